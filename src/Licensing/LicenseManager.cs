/*
 * Keeps the process-wide licence context and turns a server response into one by loading the
 * signed licence with Standard.Licensing, checking expiry and signature, then applying the enabled
 * flag, email and machine-lock rules in that order. Callers build a context with BuildContext and
 * publish it with SetCurrent; HasFeature and Current read whatever was published last. Before any
 * SetCurrent the context is the inactive "missing" state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Serilog;
using Standard.Licensing;
using Standard.Licensing.Validation;

namespace Mitenia.Edi.Licensing;

internal static class LicenseManager
{
    private static LicenseContext _current = new()
    {
        IsActive = false,
        Status = "missing",
        Message = "Aucune licence active.",
        Features = Array.Empty<string>()
    };

    internal static LicenseContext Current => _current;

    internal static void SetCurrent(LicenseContext context) => _current = context;

    /// <summary>
    /// A feature counts only while the current licence is active, so a disabled or rejected context
    /// denies every feature even when its list is not empty.
    /// </summary>
    internal static bool HasFeature(string featureName) =>
        _current.IsActive &&
        !string.IsNullOrWhiteSpace(featureName) &&
        _current.Features.Contains(featureName, StringComparer.OrdinalIgnoreCase);

    internal static LicenseContext BuildContext(LicenseApiResponse response, string? requestedEmail = null)
    {
        License? parsedLicense = null;
        List<string> featureNames = new();
        string message = "Licence invalide.";
        string status = "invalid";
        DateTime? expirationDate = null;
        bool isActive = false;

        try
        {
            // When either the licence text or the public key is blank nothing is parsed, and the
            // result stays inactive with status invalid.
            if (!string.IsNullOrWhiteSpace(response.License) && !string.IsNullOrWhiteSpace(response.PUKey))
            {
                parsedLicense = License.Load(response.License);
                Standard.Licensing.Validation.IValidationFailure[] validationFailures = parsedLicense
                    .Validate()
                    .ExpirationDate()
                    .And()
                    .Signature(response.PUKey)
                    .AssertValidLicense()
                    .ToArray();

                // This early return leaves ExpirationDate, Features and License unset, so callers
                // see only the status and message.
                if (validationFailures.Length > 0)
                {
                    Log.Warning("Licence rejetée : {Failures}",
                        string.Join("; ", validationFailures.Select(failure => failure.Message)));
                    return new LicenseContext
                    {
                        Status = "invalid",
                        Message = "La licence est expirée ou sa signature est invalide."
                    };
                }

                expirationDate = parsedLicense.Expiration;
                // Only entries whose value parses as boolean true become features, and the control
                // keys Enabled and UUID are skipped; Enabled=True, UUID=x, Export=true,
                // Import=false, Audit=yes yields just Export.
                featureNames = parsedLicense.ProductFeatures?
                    .GetAll()
                    .Where(feature =>
                        !string.IsNullOrWhiteSpace(feature.Key) &&
                        !string.Equals(feature.Key, "Enabled", StringComparison.OrdinalIgnoreCase) &&
                        !string.Equals(feature.Key, "UUID", StringComparison.OrdinalIgnoreCase) &&
                        bool.TryParse(feature.Value, out bool featureEnabled) &&
                        featureEnabled)
                    .Select(feature => feature.Key)
                    .Distinct(StringComparer.OrdinalIgnoreCase)
                    .ToList()
                    ?? new List<string>();

                string? licenseUuid = parsedLicense.ProductFeatures?.Get("UUID");
                string? licenseEmail = parsedLicense.Customer?.Email?.Trim();

                // The checks run in a fixed order and the first failure wins: Enabled must read
                // True in any case, then a non-blank requestedEmail must match the licence email
                // ignoring case and outer spaces, then a non-blank UUID must equal the
                // RequestedMachineId echoed in the response. A blank email or UUID skips its
                // check, so a disabled licence locked to another machine reports disabled.
                if (!string.Equals(parsedLicense.ProductFeatures?.Get("Enabled"), "True", StringComparison.OrdinalIgnoreCase))
                {
                    message = "Licence désactivée.";
                    status = "disabled";
                }
                else if (!string.IsNullOrWhiteSpace(requestedEmail) &&
                         !string.Equals(licenseEmail, requestedEmail.Trim(), StringComparison.OrdinalIgnoreCase))
                {
                    message = "L'adresse email ne correspond pas à celle de la licence.";
                    status = "invalid_email";
                }
                else if (!string.IsNullOrWhiteSpace(licenseUuid) &&
                         !string.Equals(licenseUuid, response.RequestedMachineId, StringComparison.OrdinalIgnoreCase))
                {
                    message = "Licence déjà utilisée sur un autre ordinateur.";
                    status = "already_used";
                }
                else
                {
                    isActive = true;
                    message = "Licence valide.";
                    status = "active";
                }
            }
        }
        catch (Exception exception)
        {
            // A load or validation exception becomes an inactive context whose message is the
            // exception text.
            Mitenia.Edi.Diagnostics.AppLogging.Error(exception, "Validation de la signature ou du contenu de la licence");
            message = exception.Message;
            status = "invalid";
        }

        return new LicenseContext
        {
            IsActive = isActive,
            Status = status,
            Message = message,
            ExpirationDate = expirationDate,
            Features = featureNames,
            License = parsedLicense
        };
    }
}
