/*
 * Keeps the local licence as JSON, encrypted with DPAPI for the current Windows user, in one file
 * under local application data. Save and Load mirror each other, and Load returns null when the
 * file is absent.
 */
using System.IO;
using System.Text;
using System.Text.Json;
using System.Security.Cryptography;
using Mitenia.Edi.Models;

namespace Mitenia.Edi.Licensing;

internal static class LicenseStorage
{
    internal static LicenseLocalInfo? Load()
    {
        var filePath = GetFilePath();
        if (!File.Exists(filePath)) return null;

        var encryptedJson = File.ReadAllBytes(filePath);

        // Only the same Windows user can decrypt this, so a file saved by another user, or a
        // damaged file, makes Unprotect throw.
        var json = ProtectedData.Unprotect(encryptedJson, null, DataProtectionScope.CurrentUser);
        return JsonSerializer.Deserialize<LicenseLocalInfo>(Encoding.UTF8.GetString(json), Constants.JsonOptions);
    }

    internal static void Save(LicenseLocalInfo license)
    {
        var filePath = GetFilePath();
        // Creates the folder if needed and overwrites any previous file.
        Directory.CreateDirectory(Path.GetDirectoryName(filePath)!);

        var json = JsonSerializer.Serialize(license, Constants.JsonOptions);
        var encryptedJson = ProtectedData.Protect(Encoding.UTF8.GetBytes(json), null, DataProtectionScope.CurrentUser);
        File.WriteAllBytes(filePath, encryptedJson);
    }

    internal static void Delete()
    {
        var filePath = GetFilePath();
        if (File.Exists(filePath)) File.Delete(filePath);
    }

    /// <summary>
    /// The spelling "MiteNia.Edi" is different from the log folder's "MiteNiaEDI"; renaming
    /// either one orphans the existing files.
    /// </summary>
    private static string GetFilePath() =>
        Path.Combine(
            Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                "MiteNia.Edi"),
            "license.dat");
}
