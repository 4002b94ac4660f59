/*
 * One validation finding: sheet, cell address, message, and a level that defaults to "Erreur".
 */
namespace Mitenia.Edi.Common;

public class ExcelValidationError
{
    public required string SheetName { get; set; }
    public required string Cellule { get; set; }
    public required string Message { get; set; }
    public string Level { get; set; } = "Erreur";
}
