using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.Liasses;

namespace Mitenia.Edi.Declarations;

/// <summary>
/// Reads an auto-generated template.
///
/// Every fillable cell carries a defined name that bundles the scope, table id,
/// EDI code, line number, value kind and extra-field marker. This class parses
/// those names back; a cell whose code is unknown for the target liasse is skipped.
/// </summary>
/// <typeparam name="TLiasse">Liasse type (normal or simplifiee).</typeparam>
/// <typeparam name="TCodeEdi">Code enum of the target liasse.</typeparam>
/// <typeparam name="TExtraFieldCode">Extra-field enum of the target liasse.</typeparam>
public abstract class LiasseAutoDeclarationProcessorBase<TLiasse, TCodeEdi, TExtraFieldCode> : DeclarationProcessorBase
    where TLiasse : class, ILiasse, new()
    where TCodeEdi : struct, Enum
    where TExtraFieldCode : struct, Enum
{
    // SIMPL_Tab.<ediId>_Cod.<codeEdi>_Lin.<line>_Typ.<type>_Extra.<n>
    private static readonly Regex NamedCellRegex = new(
        @"^(?<kind>SIMPL)_(?<scope>Tab|Ent)\.(?<ediId>\d+)_Cod\.(?<codeEdi>\d+)_Lin\.(?<line>\d+)_Typ\.(?<type>[^_]+)_Extra\.(?<extra>\d+)$",
        RegexOptions.IgnoreCase | RegexOptions.Compiled,
        TimeSpan.FromMilliseconds(200));

    private readonly ExcelValidator Validator = new();
    private readonly Dictionary<string, string> GlobalVars = new();
    private TLiasse Declaration = null!;

    /// <summary>Liasse model code (1 = normale, 7 = simplifiee) applied to the model.</summary>
    protected abstract int ModeleId { get; }

    internal override object? DeclarationData => Declaration;

    public override IReadOnlyCollection<ExcelValidationError> Validate()
    {
        return Validator.Errors;
    }

    public override void GenerateEdi()
    {
        GenerateEdi(Declaration);
    }

    public override void ImportDataFromExcel()
    {
        // Without a selected file the previous declaration and errors are left as they were.
        if (string.IsNullOrEmpty(ImportedFilePath)) return;

        using var workbook = OpenImportedWorkbook();

        // A fresh declaration and fresh errors each import, so nothing from a previous file leaks
        // into this one.
        Declaration = new TLiasse();
        Declaration.SetModele(ModeleId);
        GlobalVars.Clear();
        Validator.Errors = new();

        var siren = string.Empty;
        DateTime periodeDu = default;
        DateTime periodeAu = default;

        if (TryGetRequiredWorksheet(workbook, Validator, "PagePrincipale", out var pagePrincipale))
        {
            // A version mismatch stops the import with the declaration created but empty; the
            // error stays in the validator.
            if (!CheckVersion(pagePrincipale, Validator.Errors)) { return; }

            // Cells are located through their defined names, with a fixed address as fallback.
            siren = Validator.GetValueOrReportError<string>(pagePrincipale,
                PageCellAddress(workbook, pagePrincipale, "SIMPL_Cell_identifiantFiscal", "F11"), isRequired: true);
            periodeDu = Validator.GetValueOrReportError<DateTime>(pagePrincipale,
                PageCellAddress(workbook, pagePrincipale, "SIMPL_Cell_exerciceFiscalDu", "F15"), isRequired: true);
            periodeAu = Validator.GetValueOrReportError<DateTime>(pagePrincipale,
                PageCellAddress(workbook, pagePrincipale, "SIMPL_Cell_exerciceFiscalAu", "F17"), isRequired: true);

            // These are formatted even when a date failed to read, in which case they hold the
            // default date.
            GlobalVars.Add("ExerciceStartDate", periodeDu.ToString("yyyy-MM-dd"));
            GlobalVars.Add("ExerciceEndDate", periodeAu.ToString("yyyy-MM-dd"));
        }

        var tableaux = ReadNamedGroups(workbook);

        // Runs even when the main sheet is missing, with an empty tax id and default dates; the
        // validator carries the error.
        Declaration.SetResultatFiscal(siren, periodeDu, periodeAu);

        foreach (var tableau in tableaux)
        {
            foreach (var cell in tableau.Cells)
                Declaration.AddCellule(tableau.Id, cell.Code, cell.Valeur, cell.NumeroLigne);

            foreach (var extra in tableau.Extras)
                Declaration.AddExtraField(tableau.Id, extra.Code, extra.Valeur);
        }
    }

    /// <summary>Address of a page defined name, relative to the page.</summary>
    private static string PageCellAddress(XLWorkbook workbook, IXLWorksheet page, string name, string fallback) =>
        workbook.DefinedNames
            .Where(n => n.Name.Equals(name, StringComparison.OrdinalIgnoreCase))
            .Select(n => n.Ranges.FirstOrDefault()?.FirstCell())
            .FirstOrDefault(c => c is not null && c.Worksheet == page)
            ?.Address.ToStringRelative()
        ?? fallback;

    private List<TableauValues> ReadNamedGroups(XLWorkbook workbook)
    {
        var groupes = new Dictionary<int, TableauValues>();

        foreach (var definedName in workbook.DefinedNames)
        {
            var match = NamedCellRegex.Match(definedName.Name);
            if (!match.Success) continue;

            if (!int.TryParse(match.Groups["ediId"].Value, out var ediId)
                || !int.TryParse(match.Groups["line"].Value, out var ligne)
                || !int.TryParse(match.Groups["extra"].Value, out var extra))
                continue;

            var codeEdi = match.Groups["codeEdi"].Value;

            // Unknown codes are skipped instead of poisoning the declaration.
            // extra group 0 is the main (non extra-field) cell.
            if (extra == 0 && !CelluleBase<TCodeEdi>.IsKnown(codeEdi)) continue;
            if (extra > 0 && !ExtraFieldBase<TExtraFieldCode>.IsKnown(codeEdi)) continue;

            var anchorCell = definedName.Ranges.FirstOrDefault()?.FirstCell();
            if (anchorCell is null) continue;

            // Cells are grouped per table id; the groups are returned in ascending id order
            // regardless of the order of defined names.
            if (!groupes.TryGetValue(ediId, out var valeursTableau))
            {
                valeursTableau = new TableauValues(ediId);
                groupes[ediId] = valeursTableau;
            }

            var valueType = ParseColumnType(match.Groups["type"].Value);

            // The scope segment decides the reading mode: "Ent" names anchor a column header,
            // anything else ("Tab") names the value cell itself.
            if (match.Groups["scope"].Value.Equals("Ent", StringComparison.OrdinalIgnoreCase))
            {
                // One anchor populates a whole column of repeated rows.
                AddMultiLineValues(valeursTableau, workbook, anchorCell, codeEdi, valueType, extra);
            }
            else
            {
                var valeur = EvaluateNamedCell(anchorCell, valueType);
                // Blank cells and a value of exactly "0" are dropped, so zero amounts never reach
                // the declaration; neither "0.00" nor "-0" can occur here because rounding prints
                // any amount that rounds to zero as "0".
                if (string.IsNullOrWhiteSpace(valeur) || valeur == "0") continue;

                if (extra > 0)
                    valeursTableau.Extras.Add(new ExtraValue(codeEdi, valeur));
                else
                    valeursTableau.Cells.Add(new CellValue(codeEdi, valeur,
                        ligne > 0 ? ligne : null));
            }
        }

        return groupes.Values.OrderBy(t => t.Id).ToList();
    }

    /// <summary>
    /// Column population (Ent scope): the rows below the anchor cell, in the
    /// same column, are read one by one and numbered from 1. The column ends at
    /// the first empty cell, at a "Total" label, or just before another SIMPL_
    /// data region.
    /// </summary>
    private void AddMultiLineValues(TableauValues valeursTableau, XLWorkbook workbook, IXLCell anchorCell,
        string code, ColumnType type, int extra)
    {
        var worksheet = anchorCell.Worksheet;
        // Reading starts on the row below the anchor, so the anchor cell (the column header) is
        // never taken as a value.
        var row = anchorCell.Address.RowNumber + 1;
        var ligne = 1;

        // Rows claimed by other named regions (labels in column A) terminate this column.
        var otherRegionRows = workbook.DefinedNames
            .Where(n => n.Name.StartsWith("SIMPL_", StringComparison.OrdinalIgnoreCase))
            .Select(n => n.Ranges.FirstOrDefault()?.FirstCell())
            .Where(c => c is not null && c.Worksheet == worksheet && c.Address.ColumnNumber == 1)
            .Select(c => c!.Address.RowNumber)
            .ToHashSet();

        while (true)
        {
            var valueCell = worksheet.Cell(row, anchorCell.Address.ColumnNumber);
            var label = worksheet.Cell(row, 1).GetString().Trim();

            // Checks run before the value is read, so a Total row or another region's first row is
            // never imported even if its value cell is filled.
            if (label.Equals("Total", StringComparison.OrdinalIgnoreCase)
                || otherRegionRows.Contains(row)
                || valueCell.IsEmpty())
                break;

            var valeur = EvaluateNamedCell(valueCell, type);
            // Zero and blank rows are skipped but still advance the line counter, so line numbers
            // stay tied to sheet rows: a zero on the second row leaves the next value numbered 3.
            if (!string.IsNullOrWhiteSpace(valeur) && valeur != "0")
            {
                if (extra > 0)
                    valeursTableau.Extras.Add(new ExtraValue(code, valeur));
                else
                    valeursTableau.Cells.Add(new CellValue(code, valeur, ligne));
            }

            row++;
            ligne++;
        }
    }

    /// <summary>Evaluates a cell using its declared value kind (the _Typ segment).</summary>
    private string EvaluateNamedCell(IXLCell cell, ColumnType type)
    {
        try
        {
            return type switch
            {
                ColumnType.Int or ColumnType.Entier => cell.GetValue<int>().ToString(),
                // Adding 0 turns a rounded -0 into 0, so it is dropped like any other zero.
                ColumnType.Double => (Math.Round(cell.GetValue<double>(), 2, MidpointRounding.AwayFromZero) + 0d)
                    .ToString(CultureInfo.InvariantCulture),
                ColumnType.Percent => (Math.Round(cell.GetValue<double>() * 100, 2, MidpointRounding.AwayFromZero) + 0d)
                    .ToString(CultureInfo.InvariantCulture),
                ColumnType.Date => cell.GetValue<DateTime?>()?.ToString("yyyy-MM-dd") ?? string.Empty,
                _ => cell.GetValue<string>() ?? string.Empty,
            };
        }
        catch
        {
            // A blank cell fails to convert too and is skipped quietly; any other conversion failure
            // (text in a numeric cell, for example) is reported and the cell is skipped instead of
            // aborting the import.
            if (!cell.IsEmpty())
                Validator.AddError(cell.Worksheet.Name, cell.Address.ToString()!,
                    $"Type invalide : {type} attendu, trouvé '{cell.GetFormattedString()}'.");
            return string.Empty;
        }
    }

    /// <summary>
    /// Parses the _Typ segment of a cell name. "Texte" is accepted as a string
    /// marker (the names use no underscore inside the segment).
    /// Unknown tokens fall back to <see cref="ColumnType.String"/>.
    /// </summary>
    private static ColumnType ParseColumnType(string value)
    {
        if (value.Equals("Texte", StringComparison.OrdinalIgnoreCase))
            return ColumnType.String;

        return Enum.TryParse<ColumnType>(value, ignoreCase: true, out var result)
            ? result
            : ColumnType.String;
    }

    protected sealed record CellValue(string Code, string Valeur, int? NumeroLigne);

    protected sealed record ExtraValue(string Code, string Valeur);

    protected sealed class TableauValues
    {
        public TableauValues(int id)
        {
            Id = id;
            Cells = new List<CellValue>();
            Extras = new List<ExtraValue>();
        }

        public int Id { get; }

        public List<CellValue> Cells { get; }

        public List<ExtraValue> Extras { get; }
    }
}
