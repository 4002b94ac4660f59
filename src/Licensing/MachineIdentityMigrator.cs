using Serilog;
using Mitenia.Edi.Diagnostics;

namespace Mitenia.Edi.Licensing;

/// <summary>
/// Moves a stored licence from the legacy machine fingerprint to the current machine id. Only the
/// local record changes: the server still decides whether the licence is valid.
/// </summary>
internal static class MachineIdentityMigrator
{
    /// <summary>
    /// Returns the current machine id. A failure while reading or rewriting the stored licence is
    /// logged and start-up goes on.
    /// </summary>
    internal static string ResolveAndPersistMachineId()
    {
        string machineId = MachineIdProvider.GetMachineId();

        try
        {
            LicenseLocalInfo? stored = LicenseStorage.Load();
            if (stored is not null &&
                !string.IsNullOrWhiteSpace(stored.MachineId) &&
                string.Equals(stored.MachineId, LegacyFingerPrint.GetIdentifier(), StringComparison.OrdinalIgnoreCase))
            {
                stored.MachineId = machineId;
                LicenseStorage.Save(stored);
                Log.Information("Identifiant machine de la licence enregistrée mis à jour");
            }
        }
        catch (Exception exception)
        {
            AppLogging.Error(exception, "Mise à jour de l'identifiant machine de la licence");
        }

        return machineId;
    }
}
