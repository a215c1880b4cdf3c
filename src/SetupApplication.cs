using System.Windows;
using Microsoft.Tools.WindowsInstallerXml.Bootstrapper;
using ZalreBex;

[assembly: BootstrapperApplication(typeof(PCCWPFBootstrapper.SetupApplication))]

namespace PCCWPFBootstrapper
{
    /// <summary>
    /// The class that Burn calls: shows the setup pages in one window.
    /// </summary>
    public class SetupApplication : BootstrapperApplication
    {
        /// <summary>
        /// Detects the bundle, shows the error page or the splash, steps through the pages, and
        /// quits once the window has closed.
        /// </summary>
        protected override void Run()
        {
            var window = new Window();
            var splash = new SplashControl();
            var envError = new ShowEnvErrorControl();
            var database = new AddDatabaseConnectionString();

            splash.btnNext.Click += (s, e) => window.Content = database;
            database.btnBack.Click += (s, e) => window.Content = splash;
            database.btnCancel.Click += (s, e) => window.Close();
            database.btnNext.Click += (s, e) => window.Close();
            envError.btnNext.Click += (s, e) => window.Close();

            // Burn raises DetectComplete on its own thread, so the page is set on the window's.
            DetectComplete += (s, e) => window.Dispatcher.Invoke(() =>
                window.Content = e.Status < 0 ? (UIElement)envError : splash);

            Engine.Detect();
            window.ShowDialog();
            Engine.Quit(0);
        }
    }
}
