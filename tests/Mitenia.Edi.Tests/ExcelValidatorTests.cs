/*
 * Exercises GetValueOrReportError, which reads a cell by address or defined name and converts it
 * to the requested type. On failure it returns the type's default and adds an entry to Errors
 * instead of throwing.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Helpers;

namespace Mitenia.Edi.Tests;

public class ExcelValidatorTests
{
    /// <summary>
    /// xUnit builds a new instance for each test, so the validator's Errors and the sheet start
    /// empty every time.
    /// </summary>
    private readonly ExcelValidator _validator = new();
    private readonly IXLWorksheet _sheet = new XLWorkbook().AddWorksheet("Feuille");

    [Fact]
    public void ARequiredBlankCellIsReported()
    {
        // A blank required cell yields 0 and one error giving sheet, cell, message and level.
        Assert.Equal(0, _validator.GetValueOrReportError<int>(_sheet, "A1", isRequired: true));

        var error = Assert.Single(_validator.Errors);
        Assert.Equal(("Feuille", "A1", "Donnée obligatoire manquante.", "Erreur"), (error.SheetName, error.Cellule, error.Message, error.Level));
    }

    [Fact]
    public void TextInANumberOrDateCellIsATypeError()
    {
        _sheet.Cell("A1").Value = "douze";
        _sheet.Cell("A2").Value = "hier";

        Assert.Equal(0d, _validator.GetValueOrReportError<double>(_sheet, "A1"));
        Assert.Equal(default, _validator.GetValueOrReportError<DateTime>(_sheet, "A2"));

        Assert.Collection(_validator.Errors,
            e => Assert.Contains("nombre", e.Message),
            e => Assert.Contains("date", e.Message));
    }

    [Fact]
    public void NumbersAndDatesWrittenAsTextAreRead()
    {
        // French-style text is accepted: a space groups thousands and a comma marks decimals,
        // giving 1234.5. The date is read day first, giving 5 March.
        _sheet.Cell("A1").Value = "1 234,5";
        _sheet.Cell("A2").Value = "05/03/2026";

        Assert.Equal(1234.5, _validator.GetValueOrReportError<double>(_sheet, "A1"));
        Assert.Equal(new DateTime(2026, 3, 5), _validator.GetValueOrReportError<DateTime>(_sheet, "A2"));
        Assert.Empty(_validator.Errors);
    }

    [Fact]
    public void AnEnumIsReadFromItsLabelAndAnUnknownOneIsReported()
    {
        // Labels match case-insensitively, and the error for an unknown label lists the accepted
        // ones.
        _sheet.Cell("A1").Value = "trimestriel";
        _sheet.Cell("A2").Value = "Annuel";

        Assert.Equal(TvaRegime.Trimestriel, _validator.GetValueOrReportError<TvaRegime>(_sheet, "A1"));
        Assert.Equal(default, _validator.GetValueOrReportError<TvaRegime>(_sheet, "A2"));
        Assert.Contains("Mensuel, Trimestriel", Assert.Single(_validator.Errors).Message);
    }

    [Fact]
    public void ABlankNullableDateIsNull()
    {
        // A blank cell that isn't required gives null for a nullable type and no error.
        Assert.Null(_validator.GetValueOrReportError<DateTime?>(_sheet, "A1"));
        Assert.Empty(_validator.Errors);
    }

    [Fact]
    public void ANamedCellIsReadThroughItsName()
    {
        _sheet.Cell("F11").Value = "IF123";
        _sheet.Workbook.DefinedNames.Add("SMART_Cell_IF", _sheet.Range("F11"));

        Assert.Equal("IF123", _validator.GetValueOrReportError<string>(_sheet, "SMART_Cell_IF", isRequired: true));
    }
}
