// Stand-in for the maker's licence and update server: it refuses every licence request (HTTP 403,
// never a licence) and serves the files placed in its updates/ folder.
using Microsoft.AspNetCore.StaticFiles;

var builder = WebApplication.CreateBuilder(args);
var app = builder.Build();

FileExtensionContentTypeProvider contentTypes = new();
string updatesFolder = Path.GetFullPath(Path.Combine(app.Environment.ContentRootPath, "updates"));

// Licence lookup and legacy migration, as called by the app's LicenseService: always refused.
app.MapGet("/licenses/{activationKey}/{machineId}",
    (string activationKey, string machineId) => Results.StatusCode(StatusCodes.Status403Forbidden));
app.MapPost("/licenses/{activationKey}/migrate",
    (string activationKey) => Results.StatusCode(StatusCodes.Status403Forbidden));

// Update files: only a plain file directly inside updates/ is served.
app.MapGet("/updates/{file}", (string file) =>
{
    if (string.IsNullOrWhiteSpace(file) ||
        file.StartsWith('.') ||
        file.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 ||
        file.Contains('/') || file.Contains('\\') ||
        !string.Equals(Path.GetFileName(file), file, StringComparison.Ordinal))
        return Results.NotFound();

    string path = Path.GetFullPath(Path.Combine(updatesFolder, file));
    if (!string.Equals(Path.GetDirectoryName(path), updatesFolder, StringComparison.Ordinal))
        return Results.NotFound();

    FileInfo info = new(path);
    if (!info.Exists || info.Attributes.HasFlag(FileAttributes.Directory) || info.LinkTarget != null)
        return Results.NotFound();

    if (!contentTypes.TryGetContentType(path, out string? contentType))
        contentType = "application/octet-stream";
    return Results.File(path, contentType, enableRangeProcessing: true);
});

app.Run();
