/*
 * Lets the user pick a regional global configuration, or keep the current one, and stores that
 * choice in the application settings. Each radio button's Tag holds either a file path relative to
 * DIRECTORY or "Current". The constructor checks the button that matches the stored choice. The
 * apply handler copies the chosen file over the live global configuration, then saves the settings
 * and closes the dialog with OK.
 */
using log4net;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PicoGW_UI.UI_Main
{
    public partial class UseGlobalConfJson : Form
    {
        // Init logger
        private static readonly ILog _log = LogManager.GetLogger(typeof(UseGlobalConfJson));

        // Get default var in settings
        private string DIRECTORY = global::PicoGW_UI.Properties.Settings.Default.DIRECTORY;
        /// <summary>
        /// GLOBAL_JSON names the live configuration file that a chosen regional file is written
        /// over; DEFAULT_GLOBAL_JSON is the stored choice, which is a Tag value.
        /// </summary>
        private string GLOBAL_JSON = global::PicoGW_UI.Properties.Settings.Default.GLOBAL_JSON;
        private string DEFAULT_GLOBAL_JSON = global::PicoGW_UI.Properties.Settings.Default.DEFAULT_GLOBAL_JSON;
        private string USER_GLOBAL_JSON = string.Empty;

        public UseGlobalConfJson()
        {
            InitializeComponent();
            // The stored choice must equal exactly one radio button's Tag, because Single throws
            // when nothing matches; every radio button sits directly on the form, so Controls sees
            // all of them.
            this.Controls.OfType<RadioButton>().Where(r => r.Tag != null && r.Tag.ToString() == DEFAULT_GLOBAL_JSON).Single().Checked = true;
            this.cb_DoNotAskMeAgain.Checked = global::PicoGW_UI.Properties.Settings.Default.GlobalConf_DoNotAskMeAgain;
        }

        private void b_apply_Click(object sender, EventArgs e)
        {
            // Radio buttons on the same form are mutually exclusive and rb_current starts checked,
            // so exactly one is checked here.
            RadioButton rb_checked = this.Controls.OfType<RadioButton>().Where(r => r.Checked).Single();

            if (!String.IsNullOrEmpty(rb_checked.Tag.ToString()))
                USER_GLOBAL_JSON = rb_checked.Tag.ToString();

            // Nothing is copied when the choice equals the stored one or is "Current". Example:
            // with EU stored, the user picks US; the US file is rewritten as GLOBAL_JSON and the
            // US path is stored, so US is preselected next time.
            if (USER_GLOBAL_JSON != DEFAULT_GLOBAL_JSON && USER_GLOBAL_JSON != "Current")
            {
                // Paths are built by plain concatenation, so DIRECTORY itself must end with the
                // separator.
                if (!File.Exists(DIRECTORY + USER_GLOBAL_JSON))
                {
                    MessageBox.Show(global::PicoGW_UI.Properties.Settings.Default.DefaultGlobalConfNotFound, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    USER_GLOBAL_JSON = DEFAULT_GLOBAL_JSON;
                }
                else
                {
                    String JSonConfContent;
                    GlobalConfInfo myDefaultConfig;

                    using (StreamReader sr = new StreamReader(DIRECTORY + USER_GLOBAL_JSON))
                    {
                        JSonConfContent = sr.ReadToEnd();
                    }
                    // The file is parsed into GlobalConfInfo and written back indented, so the
                    // copy holds what that type maps rather than the exact file text.
                    myDefaultConfig = JsonConvert.DeserializeObject<GlobalConfInfo>(JSonConfContent);
                    try
                    {
                        // File.CreateText replaces any existing GLOBAL_JSON.
                        using (StreamWriter file = File.CreateText(DIRECTORY + GLOBAL_JSON))
                        {
                            JsonSerializer serializer = new JsonSerializer();
                            serializer.Formatting = Formatting.Indented;
                            serializer.Serialize(file, myDefaultConfig);
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(global::PicoGW_UI.Properties.Settings.Default.AccessDeniedGlobalConf, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        _log.Error(err.ToString());
                        USER_GLOBAL_JSON = DEFAULT_GLOBAL_JSON;
                    }
                }
            }

            // A choice whose file was missing or could not be written is not stored, so applying
            // it again copies it.
            global::PicoGW_UI.Properties.Settings.Default.DEFAULT_GLOBAL_JSON = USER_GLOBAL_JSON;
            global::PicoGW_UI.Properties.Settings.Default.GlobalConf_DoNotAskMeAgain = this.cb_DoNotAskMeAgain.Checked;
            global::PicoGW_UI.Properties.Settings.Default.Save();
            // Setting DialogResult on the modal form closes it and hands OK to the caller.
            DialogResult = DialogResult.OK;
        }


    }
}
