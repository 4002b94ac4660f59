/*
 * Reads a serial left in the per-user registry and asks the licence service to move it to this
 * machine, returning the validated context together with the record to persist. ReadLegacySerial
 * and TryMigrateAsync both catch every exception, log it and return null, so a caller only tests
 * for null and falls through to its other activation paths. Nothing is saved or made current here;
 * the caller does both with the returned pair.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Win32;
using Serilog;
using Mitenia.Edi.Diagnostics;

namespace Mitenia.Edi.Licensing;

/// <summary>
/// Re-imports the licence of the previous version so that existing customers are not prompted to
/// enter their activation key again.
///
/// <para>
/// The legacy version stored the activation serial number under
/// <c>HKCU\Software\Smart Mill\EDI</c> (value <c>Serial</c>). That serial is used as the licence
/// activation key. The migration replays that serial against the server with the legacy machine
/// fingerprint; if the server still recognises it, the licence is moved to the current software.
/// </para>
/// </summary>
internal static class LegacyLicenseMigrator
{
    /// <summary>Registry key path used by the legacy version (per-user key).</summary>
    internal const string LegacyRegistryPath = @"Software\Smart Mill\EDI";

    /// <summary>
    /// Name of the value holding the activation serial number.
    /// </summary>
    internal const string LegacySerialValueName = "Serial";

    /// <summary>
    /// Reads the legacy activation serial from the current user's registry.
    /// </summary>
    /// <returns>The serial number or <c>null</c> when there is none.</returns>
    internal static string? ReadLegacySerial()
    {
        try
        {
            using RegistryKey? key = Registry.CurrentUser.OpenSubKey(LegacyRegistryPath);
            // The value is kept only when it is stored as a string; a missing key, a missing value
            // or a value of another registry type yields null.
            string? serial = key?.GetValue(LegacySerialValueName) as string;
            // Blank values count as absent and surrounding whitespace is removed, so "  ABC  "
            // comes back as "ABC".
            return string.IsNullOrWhiteSpace(serial) ? null : serial.Trim();
        }
        catch (Exception exception)
        {
            AppLogging.Error(exception, "Lecture de la licence de l'ancienne version");
            return null;
        }
    }

    /// <summary>
    /// Tries to migrate the legacy licence onto the current machine.
    /// </summary>
    /// <param name="service">Licence service.</param>
    /// <param name="legacySerial">Activation serial from the legacy version.</param>
    /// <param name="machineId">Fingerprint of the current machine.</param>
    /// <returns>An active licence, or <c>null</c> when the legacy one cannot be migrated.</returns>
    internal static async Task<(LicenseContext Context, LicenseLocalInfo LocalInfo)?> TryMigrateAsync(
        LicenseService service,
        string legacySerial,
        string machineId)
    {
        try
        {
            // The legacy identifier and the current machine id both go to MigrateLicenseAsync, and
            // any exception from either call reaches the catch below and yields null.
            string legacyIdentifier = LegacyFingerPrint.GetIdentifier();
            LicenseApiResponse response = await service
                .MigrateLicenseAsync(legacySerial, legacyIdentifier, machineId);

            // No email is submitted here: the migration does not know which customer the legacy
            // serial belongs to, so the email-match check is skipped. The other checks (signature,
            // expiry, enabled flag, seat lock) still apply.
            LicenseContext context = LicenseManager.BuildContext(response, null);

            // Any status other than active (disabled, invalid signature or expiry, seat already
            // used) ends the migration with null, so the caller goes on to prompting.
            if (!context.IsActive)
            {
                Log.Warning("Migration de la licence de l'ancienne version refusée : {Status}",
                    context.Status);
                return null;
            }

            Log.Information("Licence de l'ancienne version migrée automatiquement");

            // The email is taken from the licence itself because none was entered; with no
            // customer email on the licence it is stored as an empty string.
            LicenseLocalInfo localInfo = new()
            {
                // The legacy serial doubles as the activation key for the current server.
                Email = context.License?.Customer?.Email?.Trim() ?? string.Empty,
                ActivationKey = legacySerial,
                MachineId = machineId,
                LastValidatedAtUtc = DateTime.UtcNow,
                ExpirationDate = context.ExpirationDate,
                LicenseId = context.License?.Id.ToString(),
                LicenseData = response.License,
                PublicKey = response.PUKey
            };

            return (context, localInfo);
        }
        catch (Exception exception)
        {
            AppLogging.Error(exception, "Migration de la licence de l'ancienne version");
            return null;
        }
    }
}
