// Stand-in for the Standard.Licensing package, which NuGet does not serve here.
using System.Security.Cryptography;

namespace Standard.Licensing.Validation;

/// <summary>
/// This stub's failure carries only Message; the Standard.Licensing interface also has
/// HowToResolve.
/// </summary>
public interface IValidationFailure
{
    string Message { get; }
}

public interface IStartValidationChain
{
    IValidationChain ExpirationDate();

    IValidationChain Signature(string publicKey);
}

public interface IValidationChain
{
    IStartValidationChain And();

    /// <summary>Runs every check in the chain and returns the failures; empty when the licence is valid.</summary>
    IEnumerable<IValidationFailure> AssertValidLicense();
}

internal sealed class ValidationFailure(string message) : IValidationFailure
{
    public string Message { get; } = message;

    public override string ToString() => Message;
}

internal sealed class ValidationChain(License license) : IStartValidationChain, IValidationChain
{
    // Named curve OID of NIST P-256 (secp256r1), and the names platforms give it.
    private const string P256Oid = "1.2.840.10045.3.1.7";
    private static readonly string[] P256Names = { "nistP256", "ECDSA_P256", "secp256r1", "prime256v1" };

    private readonly List<Func<IValidationFailure?>> _checks = new();

    public IValidationChain ExpirationDate()
    {
        _checks.Add(() => license.Expiration < DateTime.UtcNow
            ? new ValidationFailure("The licence has expired.")
            : null);
        return this;
    }

    public IValidationChain Signature(string publicKey)
    {
        _checks.Add(() => CheckSignature(publicKey));
        return this;
    }

    public IStartValidationChain And() => this;

    public IEnumerable<IValidationFailure> AssertValidLicense()
    {
        List<IValidationFailure> failures = new();
        foreach (Func<IValidationFailure?> check in _checks)
        {
            IValidationFailure? failure = check();
            if (failure != null)
                failures.Add(failure);
        }
        return failures;
    }

    private IValidationFailure? CheckSignature(string publicKey)
    {
        if (string.IsNullOrWhiteSpace(license.Signature))
            return new ValidationFailure("The licence is not signed.");
        if (string.IsNullOrWhiteSpace(publicKey))
            return new ValidationFailure("No public key was given to check the licence signature.");

        try
        {
            using ECDsa key = ECDsa.Create();
            key.ImportSubjectPublicKeyInfo(Convert.FromBase64String(publicKey.Trim()), out _);
            if (!IsP256(key.ExportParameters(false).Curve))
                return new ValidationFailure("The public key is not an ECDSA P-256 key.");

            byte[] signature = Convert.FromBase64String(license.Signature.Trim());
            bool valid = key.VerifyData(
                license.GetSignedBytes(),
                signature,
                HashAlgorithmName.SHA256,
                DSASignatureFormat.Rfc3279DerSequence);
            return valid ? null : new ValidationFailure("The licence signature is invalid.");
        }
        catch (Exception exception)
        {
            // A malformed key or signature is reported as a failure, never thrown to the caller.
            return new ValidationFailure("The licence signature could not be checked: " + exception.Message);
        }
    }

    private static bool IsP256(ECCurve curve) =>
        curve.IsNamed &&
        (curve.Oid.Value == P256Oid ||
         P256Names.Contains(curve.Oid.FriendlyName, StringComparer.OrdinalIgnoreCase));
}
