using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;
using Xunit;

// The forms share one settings store, one working folder and one display: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PicoGW_UI.Tests
{
    /// <summary>
    /// Puts each test where the program runs: in its own folder (DIRECTORY is "./"), with the
    /// Europe configuration, default settings and the boards of a device list of the test's own.
    /// </summary>
    public abstract class TestEnvironment
    {
        protected static readonly string Folder = Path.GetDirectoryName(typeof(TestEnvironment).Assembly.Location);
        protected static readonly string Port = SerialPort.GetPortNames().First();
        protected const string PicoGwPnpId = @"USB\VID_0483&PID_5740\3EA5F0C2B81C";

        protected TestEnvironment()
        {
            Directory.SetCurrentDirectory(Folder);
            File.Copy(Path.Combine("Config", "default_global_conf_EU.json"), "global_conf.json", true);
            ResetUserSettings();
            UseBoards(PicoGwPnpId + ";USB Serial Device;PicoGW");
        }

        /// <summary>
        /// Gives every user setting its default value and saves it (Mono's Reset keeps the saved ones).
        /// </summary>
        private static void ResetUserSettings()
        {
            Properties.Settings settings = Properties.Settings.Default;
            foreach (SettingsProperty property in settings.Properties)
                if (property.Attributes[typeof(UserScopedSettingAttribute)] != null)
                    settings[property.Name] = TypeDescriptor.GetConverter(property.PropertyType).ConvertFromInvariantString((string)property.DefaultValue);
            settings.Save();
        }

        /// <summary>
        /// Each board is "PNP id;description;bus-reported name" on the first port of this machine.
        /// </summary>
        protected static void UseBoards(params string[] boards)
        {
            string list = Path.Combine(Folder, "devices.txt");
            File.WriteAllLines(list, boards.Select(b => Port + ";" + b));
            Environment.SetEnvironmentVariable("PICOGW_DEVICES", list);
        }

        protected static USBDeviceInfo Board()
        {
            return USBDeviceInfo.GetUSBDevices(false).Single();
        }

        protected static void SetGatewayConf(Action<JObject> change)
        {
            JObject conf = JObject.Parse(File.ReadAllText("global_conf.json"));
            change((JObject)conf["gateway_conf"]);
            File.WriteAllText("global_conf.json", conf.ToString());
        }

        /// <summary>
        /// An rxpk object whose LoRaWAN payload holds the device address and frame counter.
        /// </summary>
        protected static string Rxpk(uint deviceAddress, int frameCounter, int sf, int chan = 0)
        {
            var payload = new List<byte> { 0x40 };
            payload.AddRange(BitConverter.GetBytes(deviceAddress));
            payload.Add(0);
            payload.AddRange(BitConverter.GetBytes((ushort)frameCounter));
            payload.AddRange(new byte[] { 1, 0xA1, 0xB2, 0xC3, 0xD4 });
            return string.Format(CultureInfo.InvariantCulture,
                "{{\"tmst\":1,\"time\":\"2026-12-13T18:00:00Z\",\"chan\":{0},\"rfch\":0,\"freq\":868.1,\"stat\":1,\"modu\":\"LORA\",\"datr\":\"SF{1}BW125\",\"codr\":\"4/5\",\"rssi\":-35,\"lsnr\":5.1,\"size\":{2},\"data\":\"{3}\"}}",
                chan, sf, payload.Count, Convert.ToBase64String(payload.ToArray()));
        }

        /// <summary>
        /// Runs the action with one of the program's files missing from its folder.
        /// </summary>
        protected static void WithoutFile(string file, Action action)
        {
            File.Move(file, file + ".missing");
            try
            {
                action();
            }
            finally
            {
                File.Move(file + ".missing", file);
            }
        }

        /// <summary>
        /// Runs the action, pressing the button on each message box that it shows; gives their titles.
        /// </summary>
        protected static List<string> Answering(string button, Action action)
        {
            var titles = new List<string>();
            using (var timer = new System.Windows.Forms.Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                    {
                        titles.Add(box.Text);
                        box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
                    }
                };
                timer.Start();
                action();
            }
            return titles;
        }

        protected static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Runs the message loop until the condition holds, so that BeginInvoke'd updates land.
        /// </summary>
        protected static void WaitFor(Func<bool> condition, int seconds = 20)
        {
            DateTime end = DateTime.Now.AddSeconds(seconds);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }
    }
}
