/*
 * Drives LicenseService, UpdateService and UpdateBootstrapper through HttpClient instances built
 * on StubHandler, setting the endpoint in the shared AppSettingsProvider.Current before each call.
 * The services handle failure differently: a licence request throws, while an update check that
 * gets no usable manifest returns null.
 */
using System.Net;
using System.Net.Http;
using Mitenia.Edi.Licensing;
using Mitenia.Edi.Updates;

namespace Mitenia.Edi.Tests;

/// <summary>
/// The licence and update services against a handler that answers as the server stand-in does.
/// </summary>
public class ServerTests
{
    /// <summary>
    /// Records each request URI so tests can check how many calls were made and to which address. A
    /// delegate that throws makes HttpClient surface that exception as a network failure.
    /// </summary>
    private sealed class StubHandler(Func<HttpRequestMessage, HttpResponseMessage> answer) : HttpMessageHandler
    {
        public List<Uri?> Requests { get; } = [];

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            Requests.Add(request.RequestUri);
            return Task.FromResult(answer(request));
        }
    }

    /// <summary>
    /// Returns a 200 response with a JSON content type, whatever the body holds.
    /// </summary>
    private static HttpResponseMessage Json(string body) =>
        new(HttpStatusCode.OK) { Content = new StringContent(body, System.Text.Encoding.UTF8, "application/json") };

    [Fact]
    public async Task ARefusedActivationSurfacesItsStatus()
    {
        AppSettingsProvider.Current.Licensing.LicenseEndpoint = "http://localhost:5080/licenses";
        var handler = new StubHandler(_ => new HttpResponseMessage(HttpStatusCode.Forbidden));

        var error = await Assert.ThrowsAsync<HttpRequestException>(
            () => new LicenseService(new HttpClient(handler)).GetLicenseAsync("KEY", "MACHINE"));

        Assert.Equal(HttpStatusCode.Forbidden, error.StatusCode);
        // The key and machine id are appended to the configured endpoint as path segments.
        Assert.Equal("http://localhost:5080/licenses/KEY/MACHINE", Assert.Single(handler.Requests)!.ToString());
    }

    [Fact]
    public async Task ABlankLicenceEndpointIsReported()
    {
        AppSettingsProvider.Current.Licensing.LicenseEndpoint = " ";

        var error = await Assert.ThrowsAsync<InvalidOperationException>(
            () => new LicenseService(new HttpClient(new StubHandler(_ => throw new InvalidOperationException()))).GetLicenseAsync("KEY", "MACHINE"));

        Assert.Contains("n'est pas configurée", error.Message);
    }

    [Theory]
    [InlineData("refused")]
    [InlineData("unreachable")]
    [InlineData("unreadable")]
    public async Task AServerThatGivesNoManifestMeansNoUpdate(string answer)
    {
        AppSettingsProvider.Current.Updates.CheckEndpoint = "http://localhost:5080/updates/manifest.json";
        var handler = new StubHandler(_ => answer switch
        {
            "refused" => new HttpResponseMessage(HttpStatusCode.Forbidden),
            "unreachable" => throw new HttpRequestException("Connection refused"),
            _ => Json("<html>pas un manifeste</html>")
        });

        Assert.Null(await UpdateBootstrapper.CheckForUpdateAsync(new UpdateService(new HttpClient(handler)), _ => { }));
        // There is one request in every case; the check does not retry.
        Assert.Single(handler.Requests);
    }

    [Theory]
    [InlineData(1, true)]
    [InlineData(0, false)]
    public async Task OnlyANewerVersionIsOffered(int increment, bool offered)
    {
        var current = UpdateService.CurrentVersion;
        // Build plus one is newer and is offered, while the same version is not.
        var version = new Version(current.Major, current.Minor, current.Build + increment);
        AppSettingsProvider.Current.Updates.CheckEndpoint = "http://localhost:5080/updates/manifest.json";
        var handler = new StubHandler(_ => Json(
            $$"""{ "version": "{{version}}", "changelog": "Corrections.", "installerUrl": "http://localhost:5080/updates/setup.exe" }"""));

        var update = await UpdateBootstrapper.CheckForUpdateAsync(new UpdateService(new HttpClient(handler)), _ => { });

        Assert.Equal(offered, update is not null);
        if (offered)
            Assert.Equal("http://localhost:5080/updates/setup.exe", update!.InstallerUrl);
    }
}
