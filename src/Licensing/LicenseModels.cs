/*
 * Plain data shapes for the licence flow: request shapes for activation, validation and migration,
 * the server reply, the record kept locally, the evaluated context held by LicenseManager and the
 * configured endpoint. Every string member defaults to empty instead of null, except the optional
 * fields of the local record.
 */
using System;
using System.Collections.Generic;
using Standard.Licensing;

namespace Mitenia.Edi.Licensing;

internal sealed class LicenseActivationRequest
{
    public string Email { get; set; } = string.Empty;

    public string ActivationKey { get; set; } = string.Empty;

    public string MachineId { get; set; } = string.Empty;
}

internal sealed class LicenseValidationRequest
{
    public string ActivationKey { get; set; } = string.Empty;

    public string MachineId { get; set; } = string.Empty;
}

internal sealed class LicenseMigrationRequest
{
    public string LegacyIdentifier { get; set; } = string.Empty;

    public string MachineId { get; set; } = string.Empty;
}

internal sealed class LicenseApiResponse
{
    public string PUKey { get; set; } = string.Empty;

    public string License { get; set; } = string.Empty;

    /// <summary>
    /// BuildContext compares this echoed machine id with the licence UUID to detect a seat used on
    /// another computer.
    /// </summary>
    public string RequestedMachineId { get; set; } = string.Empty;
}

internal sealed class LicenseLocalInfo
{
    public string Email { get; set; } = string.Empty;

    public string ActivationKey { get; set; } = string.Empty;

    public string MachineId { get; set; } = string.Empty;

    public DateTime? LastValidatedAtUtc { get; set; }

    public DateTime? ExpirationDate { get; set; }

    public string? LicenseId { get; set; }

    public string? LicenseData { get; set; }

    public string? PublicKey { get; set; }
}

internal sealed class LicenseContext
{
    /// <summary>
    /// Init-only members fix a context once built, so replacing the current licence means
    /// publishing a new instance.
    /// </summary>
    public bool IsActive { get; init; }

    public string Message { get; init; } = string.Empty;

    public string Status { get; init; } = string.Empty;

    public DateTime? ExpirationDate { get; init; }

    public IReadOnlyCollection<string> Features { get; init; } = Array.Empty<string>();

    public License? License { get; init; }
}

internal sealed class LicenseOptions
{
    public string LicenseEndpoint { get; set; } = string.Empty;
}
