// Stand-in for the Standard.Licensing package, which NuGet does not serve here.
using System.Globalization;
using System.Xml.Linq;
using Standard.Licensing.Validation;

namespace Standard.Licensing;

/// <summary>
/// A licence read from this stand-in's plain XML format:
/// <code>
/// &lt;License&gt;
///   &lt;Id&gt;guid&lt;/Id&gt;
///   &lt;Expiration&gt;2030-12-31T23:59:59Z&lt;/Expiration&gt;
///   &lt;Customer&gt;&lt;Name&gt;…&lt;/Name&gt;&lt;Email&gt;…&lt;/Email&gt;&lt;/Customer&gt;
///   &lt;ProductFeatures&gt;&lt;Feature name="Enabled"&gt;True&lt;/Feature&gt;…&lt;/ProductFeatures&gt;
///   &lt;Signature&gt;base64 DER ECDSA P-256/SHA-256 signature&lt;/Signature&gt;
/// &lt;/License&gt;
/// </code>
/// The signature covers the UTF-8 bytes of the root element, as parsed by <see cref="XElement.Parse(string)"/>,
/// with its <c>Signature</c> child removed, serialised with <see cref="SaveOptions.DisableFormatting"/>.
/// This type only reads and checks licences; it cannot create or sign one.
/// </summary>
public sealed class License
{
    private readonly XElement _root;

    private License(XElement root)
    {
        _root = root;
        Id = Guid.TryParse(root.Element("Id")?.Value, out Guid id) ? id : Guid.Empty;
        // A missing or unreadable date counts as already expired.
        Expiration = DateTime.TryParse(
            root.Element("Expiration")?.Value,
            CultureInfo.InvariantCulture,
            DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal,
            out DateTime expiration)
            ? expiration
            : DateTime.MinValue;

        XElement? customer = root.Element("Customer");
        if (customer != null)
            Customer = new Customer(customer.Element("Name")?.Value, customer.Element("Email")?.Value);

        XElement? features = root.Element("ProductFeatures");
        if (features != null)
            ProductFeatures = new LicenseAttributes(features.Elements("Feature")
                .Select(feature => new KeyValuePair<string, string>(
                    (string?)feature.Attribute("name") ?? string.Empty, feature.Value)));
    }

    public Guid Id { get; }

    /// <summary>Expiry instant, in UTC.</summary>
    public DateTime Expiration { get; }

    public Customer? Customer { get; }

    public LicenseAttributes? ProductFeatures { get; }

    /// <summary>Base64 signature text, or null when the licence carries none.</summary>
    public string? Signature => _root.Element("Signature")?.Value;

    /// <summary>Parses a licence document; throws when the text is not XML with a <c>License</c> root.</summary>
    public static License Load(string xml)
    {
        XElement root = XElement.Parse(xml);
        if (root.Name != "License")
            throw new FormatException("The licence document has no License root element.");
        return new License(root);
    }

    public IStartValidationChain Validate() => new ValidationChain(this);

    /// <summary>The exact bytes the signature covers.</summary>
    internal byte[] GetSignedBytes()
    {
        XElement copy = new(_root);
        copy.Elements("Signature").Remove();
        return System.Text.Encoding.UTF8.GetBytes(copy.ToString(SaveOptions.DisableFormatting));
    }
}

public sealed class Customer
{
    internal Customer(string? name, string? email)
    {
        Name = name;
        Email = email;
    }

    public string? Name { get; }

    public string? Email { get; }
}

/// <summary>Named string values of a licence, such as product features.</summary>
public sealed class LicenseAttributes
{
    private readonly List<KeyValuePair<string, string>> _items;

    internal LicenseAttributes(IEnumerable<KeyValuePair<string, string>> items) => _items = items.ToList();

    public IEnumerable<KeyValuePair<string, string>> GetAll() => _items;

    /// <summary>Value of the first entry with that name (ordinal match), or null.</summary>
    public string? Get(string key) =>
        _items.Where(item => item.Key == key).Select(item => (string?)item.Value).FirstOrDefault();
}
