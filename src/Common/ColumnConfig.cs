/*
 * Settings for one spreadsheet column. IsList is true only when Count is set and above zero, so a
 * null or zero Count counts as a single value.
 */
namespace Mitenia.Edi.Common;

internal class ColumnConfig
{
    public string? Name { get; set; }
    public string? Address { get; set; }
    public string? CodeEdi { get; set; }
    public string? Value { get; set; }
    public int? Count { get; set; }
    public bool IsList => Count > 0;
    public ColumnType Type { get; set; } = ColumnType.String;
}
