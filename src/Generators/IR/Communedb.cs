namespace Mitenia.Edi.Generators.IR;

/// <summary>
/// One commune of Gabarits/communes.xml, read with XmlSerializer as a List&lt;Communedb&gt;.
/// </summary>
public class Communedb
{
    public string Name { get; set; } = string.Empty;

    public string Code { get; set; } = string.Empty;
}
