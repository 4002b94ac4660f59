/*
 * Checks that BuildContext turns a server response into a licence context that stays inactive
 * unless a licence is present and verified.
 */
using System.Security.Cryptography;
using Mitenia.Edi.Licensing;

namespace Mitenia.Edi.Tests;

public class LicenseManagerTests
{
    [Fact]
    public void AnEmptyResponseIsNotALicence()
    {
        // A response with no licence text gives status invalid.
        var context = LicenseManager.BuildContext(new LicenseApiResponse());

        Assert.False(context.IsActive);
        Assert.Equal("invalid", context.Status);
    }

    [Fact]
    public void ALicenceWhoseSignatureDoesNotVerifyIsRefused()
    {
        using var key = ECDsa.Create(ECCurve.NamedCurves.nistP256);
        // Apart from the signature, the licence is well formed, valid for another year and carries
        // features. The refusal can therefore only come from verification against the fresh key's
        // public part, and a refused licence exposes no features.
        var license = $"""
            <License>
              <Id>{Guid.NewGuid()}</Id>
              <Expiration>{DateTime.UtcNow.AddYears(1):O}</Expiration>
              <Customer><Name>Client</Name><Email>client@example.com</Email></Customer>
              <ProductFeatures><Feature name="Enabled">True</Feature><Feature name="TVA">true</Feature></ProductFeatures>
              <Signature>{Convert.ToBase64String(new byte[70])}</Signature>
            </License>
            """;

        var context = LicenseManager.BuildContext(new LicenseApiResponse
        {
            License = license,
            PUKey = Convert.ToBase64String(key.ExportSubjectPublicKeyInfo())
        });

        Assert.False(context.IsActive);
        Assert.Empty(context.Features);
        Assert.Equal("La licence est expirée ou sa signature est invalide.", context.Message);
    }
}
