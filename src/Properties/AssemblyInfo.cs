using System.Runtime.CompilerServices;

// log4net reads its configuration from the application's .config file.
[assembly: log4net.Config.XmlConfigurator(Watch = true)]
[assembly: InternalsVisibleTo("PicoGW_UI.Tests")]
