namespace Mitenia.Edi.Updates;

/// <summary>
/// The update manifest published beside the installer: { "version", "changelog", "installerUrl" }.
/// </summary>
internal sealed class UpdateInfo
{
    public string Version { get; set; } = string.Empty;

    public string? Changelog { get; set; }

    public string InstallerUrl { get; set; } = string.Empty;
}

/// <summary>
/// The update manifest or the downloaded installer was rejected.
/// </summary>
internal sealed class UpdateException : Exception
{
    public UpdateException(string message, Exception? innerException = null)
        : base(message, innerException)
    {
    }
}
