/*
 * Settings for one spreadsheet table: its name, whether its rows repeat, its first row, its EDI
 * identifier, and three column lists that start empty.
 */
namespace Mitenia.Edi.Common;

internal class TableConfig
{
    public string? Name { get; set; }
    public bool IsList { get; set; }
    public int RowStart { get; set; }
    public int EdiId { get; set; }
    public List<ColumnConfig> Columns { get; set; } = [];
    public List<ColumnConfig> ExtraColumns { get; set; } = [];
    public List<ColumnConfig> TotalColumns { get; set; } = [];
}
