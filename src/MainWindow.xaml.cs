/*
 * Main window that binds a view model and, while open, refreshes its activity once a minute and on
 * each activation. The refresh is skipped whenever the view model reports that a declaration
 * cannot be selected. It also opens the license details as a modal child.
 */
using Mitenia.Edi.Licensing;
using System.Windows;
using System.Windows.Threading;

namespace Mitenia.Edi
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow() : this(new MainViewModel())
        {
        }

        private readonly DispatcherTimer _activityTimer = new DispatcherTimer
        {
            Interval = System.TimeSpan.FromMinutes(1)
        };

        public MainWindow(MainViewModel viewModel)
        {
            InitializeComponent();
            DataContext = viewModel;
            _activityTimer.Tick += RefreshActivity;
            Activated += RefreshActivity;
            Loaded += (_, _) => _activityTimer.Start();
            Closed += (_, _) => _activityTimer.Stop();
        }

        private void RefreshActivity(object sender, System.EventArgs e)
        {
            // DataContext is re-read on each call, so a null or replaced context simply skips the
            // refresh.
            if (DataContext is MainViewModel viewModel && viewModel.CanSelectDeclaration)
            {
                viewModel.RefreshActivity();
            }
        }

        private void ShowLicenseDetails(object sender, RoutedEventArgs e)
        {
            new LicenseDetailsWindow { Owner = this }.ShowDialog();
        }
    }
}
