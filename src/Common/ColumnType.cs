namespace Mitenia.Edi.Common;

/// <summary>
/// How a sheet value is read and formatted: Constant takes the configured value, Global a value
/// read from the main page.
/// </summary>
public enum ColumnType
{
    String,
    Int,
    Entier,
    Double,
    Percent,
    Date,
    Constant,
    Global
}
