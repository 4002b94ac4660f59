/*
 * Holds the application settings read from appsettings.json in the executable's base directory,
 * exposed through a static Current that keeps default values until Load runs.
 */
using System;
using System.IO;
using System.Text.Json;

namespace Mitenia.Edi.Licensing;

internal sealed class AppSettings
{
    public LicenseOptions Licensing { get; set; } = new();

    public UpdateOptions Updates { get; set; } = new();
}

/// <summary>
/// Update check configuration.
/// </summary>
internal sealed class UpdateOptions
{
    public string CheckEndpoint { get; set; } = string.Empty;
}

internal static class AppSettingsProvider
{
    private static AppSettings _current = new();

    internal static AppSettings Current => _current;

    internal static void Load()
    {
        string settingsPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appsettings.json");
        if (!File.Exists(settingsPath))
        {
            _current = new AppSettings();
            return;
        }

        string content = File.ReadAllText(settingsPath);
        // A missing file or a JSON null leaves every option at its empty default, while malformed
        // JSON makes the deserializer throw out of Load.
        _current = JsonSerializer.Deserialize<AppSettings>(content, Constants.JsonOptions) ?? new AppSettings();
    }
}
