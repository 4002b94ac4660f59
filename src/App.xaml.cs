using System.Windows;
using Mitenia.Edi.Diagnostics;
using Mitenia.Edi.Licensing;
using Mitenia.Edi.Updates;

namespace Mitenia.Edi
{
    /// <summary>
    /// Start-up: settings, logging, splash, licence, updates, then the main window.
    /// </summary>
    public partial class App : Application
    {
        protected override async void OnStartup(StartupEventArgs e)
        {
            base.OnStartup(e);
            AppSettingsProvider.Load();
            AppLogging.Configure(this);

            // The splash is the first window, so WPF takes it as the main window until the real
            // one replaces it below.
            var splash = new SplashWindow();
            splash.Show();

            splash.SetStatus("Vérification de la licence...");
            if (!await LicenseBootstrapper.EnsureLicenseAsync(splash))
            {
                Shutdown();
                return;
            }

            splash.SetStatus("Recherche de mises à jour...");
            // True means the installer was launched: the program closes so that it can run.
            if (await UpdateBootstrapper.CheckAndPromptAsync(splash))
            {
                Shutdown();
                return;
            }

            var mainWindow = new MainWindow();
            MainWindow = mainWindow;
            mainWindow.Show();
            splash.Close();
        }

        protected override void OnExit(ExitEventArgs e)
        {
            AppLogging.Shutdown(this);
            base.OnExit(e);
        }
    }
}
