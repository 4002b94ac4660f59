/*
 * Splash screen showing the entry assembly version and a status line that the caller updates
 * through SetStatus.
 */
using System.Reflection;
using System.Windows;

namespace Mitenia.Edi
{
    /// <summary>
    /// Logique d'interaction pour SplashWindow.xaml
    /// </summary>
    public partial class SplashWindow : Window
    {
        public SplashWindow()
        {
            InitializeComponent();

            var version = Assembly.GetEntryAssembly()?.GetName().Version;
            VersionText.Text = version == null ? string.Empty : "v" + version.ToString(3);
        }
        public void SetStatus(string status)
        {
            StatusText.Text = status;
        }
    }
}
