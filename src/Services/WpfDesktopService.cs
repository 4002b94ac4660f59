/*
 * Implements the desktop service with WPF file dialogs, the Windows shell and message boxes, all
 * reached through the one Instance because the constructor is private.
 */
using System.Diagnostics;
using System.Windows;
using Microsoft.Win32;
using Mitenia.Edi.Activity;

namespace Mitenia.Edi.Services;

/// <summary>
/// The desktop service of the running program: WPF file dialogs, the Windows shell and message
/// boxes.
/// </summary>
public sealed class WpfDesktopService : IDesktopService
{
    public static WpfDesktopService Instance { get; } = new();

    private WpfDesktopService()
    {
    }

    public string? SelectSaveFile(string filter, string defaultName)
    {
        var dialog = new SaveFileDialog { Filter = filter, FileName = defaultName };
        // ShowDialog returns a nullable bool, so both false and null give null, and only a
        // confirmed choice returns a path.
        return dialog.ShowDialog() == true ? dialog.FileName : null;
    }

    public string? SelectOpenFile(string filter)
    {
        var dialog = new OpenFileDialog { Filter = filter };
        return dialog.ShowDialog() == true ? dialog.FileName : null;
    }

    /// <summary>
    /// Opens the file with the program the shell associates with it.
    /// </summary>
    public void OpenFile(string path)
    {
        // Disposing the returned Process releases only its handle; the started program keeps
        // running.
        using var _ = Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
    }

    public void Notify(string message, string title, NotificationKind kind)
    {
        // Error and Warning get their own icons; every other kind shows as information.
        var icon = kind switch
        {
            NotificationKind.Error => MessageBoxImage.Error,
            NotificationKind.Warning => MessageBoxImage.Warning,
            _ => MessageBoxImage.Information
        };
        MessageBox.Show(message, title, MessageBoxButton.OK, icon);
    }

    public void ShowActivityHistory(ActivityOverview overview)
    {
        // ShowDialog blocks until the history window is closed.
        new ActivityHistoryWindow
        {
            // With no current application, Owner is null and the window opens unowned.
            Owner = Application.Current?.MainWindow,
            DataContext = overview
        }.ShowDialog();
    }
}
