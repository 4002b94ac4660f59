/*
 * Collects ExcelValidationError entries while cells are read, and normalizes text for tolerant
 * matching. The validator's public overloads find a cell by row and column or by address, then
 * forward it with the sheet name and address to the cell-based GetValueOrReportError.
 * ValidateCellType and AddError append to the same Errors list, which callers read and reset
 * between imports.
 */
using System.Text;
using Mitenia.Edi.Common;
using ClosedXML.Excel;

namespace Mitenia.Edi.Helpers;

public partial class ExcelValidator
{
    /// <summary>
    /// Callers replace this with a new list to start an import afresh.
    /// </summary>
    public List<ExcelValidationError> Errors { get; set; } = [];

    public void ValidateCellType(IXLWorksheet sheet, int row, int col, XLDataType expectedType)
    {
        var cell = sheet.Cell(row, col);
        // Empty cells are never reported, whatever their type.
        if (cell.DataType != expectedType && !cell.IsEmpty())
        {
            Errors.Add(new ExcelValidationError
            {
                SheetName = sheet.Name,
                Cellule = cell.Address?.ToString(),
                Message = "Type invalide : Attendu " + expectedType + ", trouvé " + cell.DataType + "."
            });
        }
    }

    /// <summary>
    /// row and col are ClosedXML's 1-based indexes.
    /// </summary>
    public T GetValueOrReportError<T>(IXLWorksheet sheet, int row, int col, bool isRequired = false)
    {
        var cell = sheet.Cell(row, col);
        var sheetName = sheet.Name;
        return GetValueOrReportError<T>(cell, sheetName, cell.Address.ToString()!, isRequired);
    }

    public T GetValueOrReportError<T>(IXLWorksheet page, string address, bool isRequired = false)
    {
        var cell = page.Cell(address);
        var sheetName = page.Name;
        return GetValueOrReportError<T>(cell, sheetName, $"{cell.Address}", isRequired);
    }

    /// <summary>
    /// Gives an empty string for string and the type's default otherwise, such as 0 for int and
    /// null for DateTime?.
    /// </summary>
    private static T EmptyValue<T>() =>
        typeof(T) == typeof(string) ? (T)(object)string.Empty : default!;

    internal void AddError(string sheetName, string cellAddress, string message, string level = "Erreur")
    {
        Errors.Add(new ExcelValidationError
        {
            SheetName = sheetName,
            Cellule = cellAddress,
            Message = message,
            Level = level
        });
    }
}

/// <summary>
/// Normalise un texte pour des comparaisons tolérantes : insensible à la 
/// casse, aux accents et aux espaces multiples.
/// </summary>
internal static class TextNormalizer
{
    public static string Key(string text)
    {
        // Null, empty or whitespace-only text all give an empty key.
        if (string.IsNullOrWhiteSpace(text))
        {
            return string.Empty;
        }

        // Curly quotes become straight ones and NBSP becomes a plain space before FormD splits
        // each accented letter into a base letter plus combining marks.
        var normalized = text
            .Replace('’', '\'')
            .Replace('‘', '\'')
            .Replace('\u00A0', ' ')
            .Normalize(NormalizationForm.FormD);
        var result = new StringBuilder(normalized.Length);
        var previousWasWhitespace = false;
        foreach (var c in normalized)
        {
            // Dropping the combining marks removes the accents, so "à" ends as "a".
            if (System.Globalization.CharUnicodeInfo.GetUnicodeCategory(c)
                == System.Globalization.UnicodeCategory.NonSpacingMark)
            {
                continue;
            }

            // Runs of whitespace collapse to one space, so "Client   à l’Export" becomes "client a
            // l'export".
            if (char.IsWhiteSpace(c))
            {
                if (!previousWasWhitespace)
                {
                    result.Append(' ');
                }

                previousWasWhitespace = true;
                continue;
            }

            previousWasWhitespace = false;
            result.Append(char.ToLowerInvariant(c));
        }

        return result.ToString().Trim();
    }
}
