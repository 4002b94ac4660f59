using System.Windows;

namespace Mitenia.Edi.Updates;

/// <summary>
/// Downloads the installer while showing its progress. When it closes, InstallerPath holds the
/// downloaded file, or Error the failure; both stay null when the user cancelled.
/// </summary>
internal partial class UpdateDownloadWindow : Window
{
    private readonly UpdateService _service;
    private readonly UpdateInfo _update;
    private readonly CancellationTokenSource _cancellation = new();

    public UpdateDownloadWindow(UpdateService service, UpdateInfo update)
    {
        _service = service;
        _update = update;
        InitializeComponent();
        StatusText.Text = $"Téléchargement de la version {update.Version}...";
        Loaded += async (_, _) => await DownloadAsync();
        // Closing the window by any means stops a download still running.
        Closed += (_, _) => _cancellation.Cancel();
    }

    public string? InstallerPath { get; private set; }

    public Exception? Error { get; private set; }

    private async Task DownloadAsync()
    {
        var progress = new Progress<double>(value =>
        {
            DownloadProgress.IsIndeterminate = false;
            DownloadProgress.Value = value;
        });

        try
        {
            InstallerPath = await _service.DownloadInstallerAsync(_update, progress, _cancellation.Token);
        }
        catch (OperationCanceledException) when (_cancellation.IsCancellationRequested)
        {
            return;
        }
        catch (Exception exception)
        {
            Error = exception;
        }

        Close();
    }

    private void OnCancelClick(object sender, RoutedEventArgs e)
    {
        _cancellation.Cancel();
        Close();
    }
}
