using System.Diagnostics;
using System.Net.Http;
using System.Net.Http.Json;
using System.Reflection;
using System.Text.Json;
using Mitenia.Edi.Licensing;

namespace Mitenia.Edi.Updates;

internal sealed class UpdateService
{
    /// <summary>
    /// Shared like the licence service's client; the timeout bounds the manifest request, while
    /// downloads are read as a stream.
    /// </summary>
    private static readonly HttpClient SharedHttpClient = new(new SocketsHttpHandler
    {
        PooledConnectionLifetime = TimeSpan.FromMinutes(5)
    })
    {
        Timeout = TimeSpan.FromSeconds(10)
    };

    private readonly HttpClient _httpClient;

    internal UpdateService(HttpClient? httpClient = null)
    {
        _httpClient = httpClient ?? SharedHttpClient;
    }

    /// <summary>
    /// Missing components count as zero, so "1.2" equals "1.2.0.0".
    /// </summary>
    internal static Version CurrentVersion => Normalize(Assembly.GetExecutingAssembly().GetName().Version ?? new Version(1, 0));

    /// <summary>
    /// Reads the manifest at Updates.CheckEndpoint. Returns the update when its version is newer than
    /// the running one, null otherwise or when no endpoint is set. A failed request throws
    /// HttpRequestException; a manifest that cannot be read throws UpdateException.
    /// </summary>
    internal async Task<UpdateInfo?> CheckForUpdate(CancellationToken cancellationToken = default)
    {
        var endpoint = AppSettingsProvider.Current.Updates.CheckEndpoint;
        if (string.IsNullOrWhiteSpace(endpoint))
            return null;

        using var response = await _httpClient.GetAsync(endpoint, cancellationToken);
        response.EnsureSuccessStatusCode();

        UpdateInfo? update;
        try
        {
            update = await response.Content.ReadFromJsonAsync<UpdateInfo>(Constants.JsonOptions, cancellationToken);
        }
        catch (JsonException exception)
        {
            throw new UpdateException("Le fichier de mise à jour est illisible.", exception);
        }

        if (update is null || !System.Version.TryParse(update.Version, out var version)
            || !Uri.TryCreate(update.InstallerUrl, UriKind.Absolute, out _))
            throw new UpdateException("Le fichier de mise à jour est incomplet.");

        return Normalize(version) > CurrentVersion ? update : null;
    }

    /// <summary>
    /// Downloads the installer into the temporary folder and returns its path; progress goes from 0
    /// to 1 when the server gives the length.
    /// </summary>
    internal async Task<string> DownloadInstallerAsync(UpdateInfo update, IProgress<double>? progress, CancellationToken cancellationToken)
    {
        var uri = new Uri(update.InstallerUrl);
        var fileName = Path.GetFileName(uri.LocalPath);
        if (string.IsNullOrWhiteSpace(fileName))
            throw new UpdateException("L'adresse de l'installateur ne désigne aucun fichier.");

        var folder = Path.Combine(Path.GetTempPath(), "MiteNiaEDI", "Updates");
        Directory.CreateDirectory(folder);
        var path = Path.Combine(folder, fileName);

        using var response = await _httpClient.GetAsync(uri, HttpCompletionOption.ResponseHeadersRead, cancellationToken);
        response.EnsureSuccessStatusCode();
        var length = response.Content.Headers.ContentLength;

        await using (var source = await response.Content.ReadAsStreamAsync(cancellationToken))
        await using (var target = File.Create(path))
        {
            var buffer = new byte[81920];
            long received = 0;
            int read;
            while ((read = await source.ReadAsync(buffer, cancellationToken)) > 0)
            {
                await target.WriteAsync(buffer.AsMemory(0, read), cancellationToken);
                received += read;
                if (length > 0)
                    progress?.Report((double)received / length.Value);
            }

            if (received == 0)
                throw new UpdateException("L'installateur téléchargé est vide.");
        }

        return path;
    }

    internal static void LaunchInstaller(string path)
    {
        using var _ = Process.Start(new ProcessStartInfo(path) { UseShellExecute = true });
    }

    private static Version Normalize(Version version) =>
        new(version.Major, version.Minor, Math.Max(version.Build, 0), Math.Max(version.Revision, 0));
}
