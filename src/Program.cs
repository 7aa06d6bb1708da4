using log4net;
using log4net.Config;
using PicoGW_UI.Properties;
using PicoGW_UI.UI_Main;
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;



namespace PicoGW_UI
{
    static class Program
    {

        //Get a Logger instance for logging purpose
        private static readonly ILog _log = LogManager.GetLogger(typeof(Program));

        [DllImport("user32.dll")]
        static extern bool SetProcessDPIAware();

        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        [STAThread]
        static void Main()
        {

            //need to call before anything else
            HandleUncaughtExceptions();

            //assure la bonne lecture/ecriture du point
            //sur le controle numericUpdown
            //ex scrientific notation : 
            //Error converting received data from precision measurement to
            //32-bits floating point number 868.3e006 -> 868.3e006 but need 868.3 
            //due to numberDecimalPoint configured to ‘,' 
            //on appel c'est contrôle avec valeur formaté en ',' 
            CultureInfo ci = (CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
            // Only the decimal separator changes; the other culture rules stay. Only this thread
            // is affected, so threads created elsewhere keep the system culture.
            ci.NumberFormat.NumberDecimalSeparator = ".";
            System.Threading.Thread.CurrentThread.CurrentCulture = ci;


            //mode High DPI
            if (Environment.OSVersion.Version.Major >= 6)
            {
                // The user32 entry point exists from Windows Vista (major version 6) on. It must
                // run before any window is created.
                SetProcessDPIAware();
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //ask about using global conf
            if(Settings.Default.GlobalConf_DoNotAskMeAgain == false)
            {
                using (var usePicoGWglobalConfig = new UseGlobalConfJson())
                {
                    // If the dialog closes with anything but OK, Main returns and the main window
                    // never opens.
                    if (usePicoGWglobalConfig.ShowDialog() == DialogResult.OK)
                        Application.Run(new PicoGW_UI());
                }
            }
            else
                Application.Run(new PicoGW_UI());
        }

        private static void HandleUncaughtExceptions()
        {
            // With CatchException, UI thread exceptions come here. They are only logged, and the
            // message loop keeps running.
            Application.ThreadException += HandleUiThreadException;
            // This throws if a window already exists, which is why this method is the first call
            // in Main.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            // Exceptions from other threads arrive here. Logging them does not keep the process
            // from ending.
            AppDomain.CurrentDomain.UnhandledException += HandleCurrentDomainException;
        }

        private static void HandleCurrentDomainException(object sender, UnhandledExceptionEventArgs e)
        {

            _log.Fatal($"Fatel uncaught exception in current domain: terminating = {e.IsTerminating}, exception object = {e.ExceptionObject}");
        }

        private static void HandleUiThreadException(object sender, ThreadExceptionEventArgs e)
        {
            _log.Fatal($"Fatel uncaught exception in UI thread: {e.Exception}");
        }
    }

}
