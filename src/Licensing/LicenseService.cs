/*
 * Requests a licence from the configured licence server over HTTP, either by activation key and
 * machine id or by migrating from an older identifier. Both calls read the endpoint from the
 * current settings each time and send their request. They share ReadResponseAsync, which turns an
 * error status into an exception. Each then stamps the machine id it sent on the result.
 */
using System.Net.Http;
using System.Net.Http.Json;

namespace Mitenia.Edi.Licensing;

internal sealed class LicenseService
{
    /// <summary>
    /// Every instance created without its own client shares this one; pooled connections are
    /// recycled every 5 minutes so DNS changes take effect, and any request longer than 10 seconds
    /// is cancelled.
    /// </summary>
    private static readonly HttpClient SharedHttpClient = new(new SocketsHttpHandler
    {
        PooledConnectionLifetime = TimeSpan.FromMinutes(5)
    })
    {
        Timeout = TimeSpan.FromSeconds(10)
    };

    private readonly HttpClient _httpClient;

    internal LicenseService(HttpClient? httpClient = null)
    {
        _httpClient = httpClient ?? SharedHttpClient;
    }

    internal async Task<LicenseApiResponse> GetLicenseAsync(
        string activationKey,
        string machineId,
        CancellationToken cancellationToken = default)
    {
        var endpoint = AppSettingsProvider.Current.Licensing.LicenseEndpoint;
        if (string.IsNullOrWhiteSpace(endpoint))
            throw new InvalidOperationException(
                "L'adresse du serveur de licence n'est pas configurée dans appsettings.json.");

        // Both values go into the path exactly as given.
        var url = $"{endpoint}/{activationKey}/{machineId}";

        using var response = await _httpClient.GetAsync(url, cancellationToken);
        var license = await ReadResponseAsync(response, cancellationToken);
        license.RequestedMachineId = machineId;
        return license;
    }

    internal async Task<LicenseApiResponse> MigrateLicenseAsync(
        string activationKey,
        string legacyIdentifier,
        string machineId,
        CancellationToken cancellationToken = default)
    {
        var endpoint = AppSettingsProvider.Current.Licensing.LicenseEndpoint;
        if (string.IsNullOrWhiteSpace(endpoint))
            throw new InvalidOperationException(
                "L'adresse du serveur de licence n'est pas configurée dans appsettings.json.");

        // Only the activation key is escaped here; the body carries the legacy identifier and the
        // machine id as JSON.
        var url = endpoint + "/" + Uri.EscapeDataString(activationKey) + "/migrate";
        var request = new LicenseMigrationRequest
        {
            LegacyIdentifier = legacyIdentifier,
            MachineId = machineId
        };
        using var response = await _httpClient.PostAsJsonAsync(url, request, cancellationToken);
        var license = await ReadResponseAsync(response, cancellationToken);
        license.RequestedMachineId = machineId;
        return license;
    }

    private static async Task<LicenseApiResponse> ReadResponseAsync(
        HttpResponseMessage response, CancellationToken cancellationToken)
    {
        // A success whose body is JSON null yields an empty response object; any other status
        // throws with the status code, and the body is not read.
        if (response.IsSuccessStatusCode)
            return await response.Content.ReadFromJsonAsync<LicenseApiResponse>(cancellationToken)
                ?? new LicenseApiResponse();

        throw new HttpRequestException(
            $"Erreur du serveur de licence (HTTP {(int)response.StatusCode}).",
            null,
            response.StatusCode);
    }
}
