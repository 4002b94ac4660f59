/*
 * Decides at start-up whether the application may run, trying three sources in order: the stored
 * licence revalidated online for this machine, a serial left by the legacy version, then a dialog
 * that loops until activation succeeds or the user gives up. Each success makes the new context
 * current through LicenseManager and saves a refreshed LicenseLocalInfo through LicenseStorage
 * before returning true. False comes only from the user cancelling the dialog or declining a
 * retry.
 */
using System;
using System.Threading.Tasks;
using System.Windows;
using Serilog;
using Mitenia.Edi.Diagnostics;

namespace Mitenia.Edi.Licensing;

internal static class LicenseBootstrapper
{
    internal static async Task<bool> EnsureLicenseAsync(Window owner)
    {
        LicenseService service = new();
        string machineId = MachineIdProvider.GetMachineId();
        MachineIdentityMigrator.ResolveAndPersistMachineId();
        LicenseLocalInfo? localLicense = LicenseStorage.Load();

        // The stored licence is revalidated only when every field is present and it was saved for
        // this same machine id, compared ignoring case; otherwise control goes straight to the
        // legacy and prompt paths.
        if (localLicense is not null &&
            !string.IsNullOrWhiteSpace(localLicense.LicenseData) &&
            !string.IsNullOrWhiteSpace(localLicense.PublicKey) &&
            !string.IsNullOrWhiteSpace(localLicense.MachineId) &&
            string.Equals(localLicense.MachineId, machineId, StringComparison.OrdinalIgnoreCase) &&
            !string.IsNullOrWhiteSpace(localLicense.Email) &&
            !string.IsNullOrWhiteSpace(localLicense.ActivationKey))
        {
            try
            {
                LicenseApiResponse response = await service.GetLicenseAsync(
                    localLicense.ActivationKey,
                    machineId);
                // Passing the stored email makes BuildContext also reject a licence whose customer
                // email no longer matches.
                LicenseContext context = LicenseManager.BuildContext(response, localLicense.Email);

                if (context.IsActive)
                {
                    LicenseManager.SetCurrent(context);

                    // A fresh validation timestamp and the latest licence text and public key from
                    // the server replace the saved copy.
                    LicenseLocalInfo refreshedInfo = new()
                    {
                        Email = localLicense.Email,
                        ActivationKey = localLicense.ActivationKey,
                        MachineId = machineId,
                        LastValidatedAtUtc = DateTime.UtcNow,
                        ExpirationDate = context.ExpirationDate,
                        LicenseId = context.License?.Id.ToString(),
                        LicenseData = response.License,
                        PublicKey = response.PUKey
                    };
                    LicenseStorage.Save(refreshedInfo);

                    return true;
                }

                // An inactive result is still made current so its status and message are visible,
                // then control falls through to migration and prompting.
                LicenseManager.SetCurrent(context);
            }
            catch (Exception exception)
            {
                // Failures are logged and swallowed; the cached licence alone never lets the
                // application run, so control moves on to the next source.
                AppLogging.Error(exception, "Revalidation de la licence enregistrée");
            }
        }

        // Migration transparente de la licence de l'ancienne version : elle stockait
        // la clé d'activation dans le HKCU du poste. Si elle existe et que le serveur la reconnaît,
        // la licence existante suit le nouveau logiciel et aucune saisie n'est demandée.
        string? legacySerial = LegacyLicenseMigrator.ReadLegacySerial();
        if (!string.IsNullOrWhiteSpace(legacySerial))
        {
            (LicenseContext Context, LicenseLocalInfo LocalInfo)? migrated =
                await LegacyLicenseMigrator.TryMigrateAsync(service, legacySerial, machineId);

            if (migrated is not null)
            {
                LicenseManager.SetCurrent(migrated.Value.Context);
                LicenseStorage.Save(migrated.Value.LocalInfo);
                return true;
            }
        }

        // Stored values prefill the dialog even when revalidation failed, so the user only
        // corrects what changed.
        return await PromptForLicenseUntilSuccessAsync(
            owner,
            service,
            machineId,
            localLicense?.Email ?? string.Empty,
            localLicense?.ActivationKey ?? string.Empty);
    }

    private static async Task<bool> PromptForLicenseUntilSuccessAsync(
        Window owner,
        LicenseService service,
        string machineId,
        string initialEmail,
        string initialActivationKey)
    {
        // These locals carry the last entry from one pass to the next, so a rejected attempt
        // reopens the dialog with what was typed.
        string email = initialEmail;
        string activationKey = initialActivationKey;

        while (true)
        {
            LicenseActivationWindow dialog = new(email, activationKey)
            {
                Owner = owner
            };

            // Closing or cancelling the dialog ends activation with false, leaving whatever
            // context was last set as current.
            if (dialog.ShowDialog() != true)
                return false;

            email = dialog.Email;
            activationKey = dialog.ActivationKey;

            try
            {
                LicenseApiResponse response = await service.GetLicenseAsync(
                    activationKey,
                    machineId);
                LicenseContext context = LicenseManager.BuildContext(response, email);

                MessageBoxImage icon = context.IsActive ? MessageBoxImage.Information : MessageBoxImage.Warning;
                MessageBox.Show(
                    context.Message,
                    "Activation licence",
                    MessageBoxButton.OK,
                    icon);

                if (context.IsActive)
                {
                    LicenseManager.SetCurrent(context);

                    LicenseLocalInfo localInfo = new()
                    {
                        Email = email,
                        ActivationKey = activationKey,
                        MachineId = machineId,
                        LastValidatedAtUtc = DateTime.UtcNow,
                        ExpirationDate = context.ExpirationDate,
                        LicenseId = context.License?.Id.ToString(),
                        LicenseData = response.License,
                        PublicKey = response.PUKey
                    };
                    LicenseStorage.Save(localInfo);

                    return true;
                }

                // A rejected licence is made current and the loop reopens the dialog; only a
                // cancel or a declined retry stops it.
                LicenseManager.SetCurrent(context);
                continue;
            }
            catch (Exception exception)
            {
                AppLogging.Error(exception, "Activation de la licence");
                MessageBoxResult retry = MessageBox.Show(
                    $"Erreur lors de l'activation : {exception.Message}\n\nVoulez-vous réessayer ?",
                    "Activation licence",
                    MessageBoxButton.YesNo,
                    MessageBoxImage.Warning);

                // Answering No after an exception returns false, while Yes reopens the dialog with
                // the same values.
                if (retry != MessageBoxResult.Yes)
                    return false;
            }
        }
    }
}
