using Mitenia.Edi.Activity;

namespace Mitenia.Edi.Services;

/// <summary>
/// The dialogs, shell and message boxes that the processors and the view model use, so that they
/// can run without a window.
/// </summary>
public interface IDesktopService
{
    /// <summary>Returns the chosen path, or null when the dialog is cancelled.</summary>
    string? SelectSaveFile(string filter, string defaultName);

    /// <summary>Returns the chosen path, or null when the dialog is cancelled.</summary>
    string? SelectOpenFile(string filter);

    void OpenFile(string path);

    void Notify(string message, string title, NotificationKind kind);

    void ShowActivityHistory(ActivityOverview overview);
}
