/*
 * Supplier-side counterpart of the client processor. It builds VersementRetenueSources from the
 * same two sheets with the same order, early returns and error collection. The regime is always
 * monthly. Rows become Fournisseur entries with different columns, nature codes 1 to 3, and a VAT
 * rate list without 13.
 */
using System;
using System.Collections.Generic;
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.TvaRasFour;

namespace Mitenia.Edi.Declarations;

public sealed class TvaRasFoursDeclarationProcessor : DeclarationProcessorBase
{
    public override string Name => "08 - TVA R.A.S Fournissuers (TVA Retenue à la source)";
    public override string EdiName => "Edi-Tva-Ras-Fourniss";
    public override string TemplatePath => "Gabarits/Tva_Ras_Fournisseurs.xlsx";
    public override string FeatureName => "TVA_RETENUE_SOURCE";

    public override bool Enabled => base.Enabled;

    /// <summary>
    /// Reused across imports; its error list is replaced at the start of each import.
    /// </summary>
    private readonly ExcelValidator Validator = new();
    private VersementRetenueSources? Declaration;
    internal override object? DeclarationData => Declaration;

    /// <summary>
    /// Unlike the client list this has no 13, so 13% is reported here as unsupported and replaced
    /// by 20%.
    /// </summary>
    private static readonly Dictionary<int, TauxTvaType> SupportedTvaRates = new()
    {
        [8] = TauxTvaType.Item8,
        [9] = TauxTvaType.Item9,
        [10] = TauxTvaType.Item10,
        [11] = TauxTvaType.Item11,
        [12] = TauxTvaType.Item12,
        [14] = TauxTvaType.Item14,
        [15] = TauxTvaType.Item15,
        [16] = TauxTvaType.Item16,
        [18] = TauxTvaType.Item18,
        [20] = TauxTvaType.Item20
    };

    public override IReadOnlyCollection<ExcelValidationError> Validate()
    {
        return Validator.Errors;
    }

    public override void GenerateEdi()
    {
        GenerateEdi(Declaration);
    }

    /// <summary>
    /// As in the client processor, the workbook is opened before the declaration and errors are
    /// reset, so a missing path or a locked file keeps the previous state.
    /// </summary>
    public override void ImportDataFromExcel()
    {
        if (string.IsNullOrEmpty(ImportedFilePath))
        {
            return;
        }

        using var srcWorkbook = OpenImportedWorkbook();

        Declaration = new VersementRetenueSources();
        Validator.Errors = [];

        if (TryGetRequiredWorksheet(srcWorkbook, Validator, "PagePrincipale", out var pagePrincipal))
        {
            if (!CheckVersion(pagePrincipal, Validator.Errors))
            {
                return;
            }
            Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(pagePrincipal, "SMART_Cell_IF");
            // No regime cell is read; the regime is always monthly.
            Declaration.Regime = (int)TvaRegime.Mensuel;
            Declaration.Periode = Validator.GetValueOrReportError<int>(pagePrincipal, "SMART_Cell_Periode");
            Declaration.Annee = Validator.GetValueOrReportError<int>(pagePrincipal, "SMART_Cell_Annee");
        }

        // The sheet has the same name as in the client workbook. Its rows are read from row 4 up
        // to the last used row, and empty rows are skipped.
        if (TryGetRequiredWorksheet(srcWorkbook, Validator, "RAS TVA", out var pageReleveForns))
        {
            int lastRow = pageReleveForns.LastRowUsed()?.RowNumber() ?? 0;
            Declaration.Fournisseurs = new();

            for (int i = 4; i <= lastRow; i++)
            {
                if (ExcelHelper.EmptyRow(pageReleveForns, i))
                    continue;

                Fournisseur entry = new()
                {
                    NumFacture = Validator.GetValueOrReportError<string>(pageReleveForns, $"B{i}"),
                    DateOperation = Validator.GetValueOrReportError<DateTime>(pageReleveForns, $"C{i}"),
                    IfuFournisseur = Validator.GetValueOrReportError<string>(pageReleveForns, $"D{i}"),
                    RefNatOpt = GetRefNatureOperation(Validator.GetValueOrReportError<string>(pageReleveForns, $"F{i}")),
                    MontantHT = Validator.GetValueOrReportError<double>(pageReleveForns, $"G{i}"),
                    TauxTva = GetRefTva(pageReleveForns, $"H{i}"),
                    DatePaiement = Validator.GetValueOrReportError<DateTime>(pageReleveForns, $"K{i}"),
                    TauxRetenuSource = GetRefRetenu(pageReleveForns, $"L{i}")
                };

                Declaration.Fournisseurs.Add(entry);
            }
        }
    }

    /// <summary>
    /// Unmatched text, including anything that normalizes to neither listed key, maps to 3.
    /// </summary>
    internal static int GetRefNatureOperation(string refNature) => TextNormalizer.Key(refNature) switch
    {
        "1 : achat de biens d'equipement" => 1,
        "2 : achat de travaux" => 2,
        _ => 3
    };

    /// <summary>
    /// Same rules as for clients: 100 gives Item100. 75 or an empty cell gives Item75. Any other
    /// value is reported and still gives Item75.
    /// </summary>
    private TauxRetenuType GetRefRetenu(IXLWorksheet page, string address)
    {
        int rate = ReadPercent(page, address);
        if (rate == 100)
        {
            return TauxRetenuType.Item100;
        }

        if (rate != 75 && !page.Cell(address).IsEmpty())
        {
            Validator.AddError(page.Name, address, $"Taux de retenue non pris en charge : {rate}%. Valeurs acceptées : 75% ou 100%.", "Erreur");
        }

        return TauxRetenuType.Item75;
    }

    /// <summary>
    /// An empty cell silently gives Item20, and an unlisted rate is reported and also gives Item20.
    /// </summary>
    private TauxTvaType GetRefTva(IXLWorksheet page, string address)
    {
        int rate = ReadPercent(page, address);
        if (SupportedTvaRates.TryGetValue(rate, out var taxRate))
        {
            return taxRate;
        }

        if (!page.Cell(address).IsEmpty())
        {
            Validator.AddError(page.Name, address, $"Taux de TVA non pris en charge : {rate}%. Valeurs acceptées : {string.Join(", ", SupportedTvaRates.Keys)}.", "Erreur");
        }

        return TauxTvaType.Item20;
    }

    /// <summary>
    /// Converts a fraction to a whole percent, rounding half away from zero. For example, 0.14
    /// gives 14 and 0.75 gives 75.
    /// </summary>
    private int ReadPercent(IXLWorksheet page, string address)
    {
        double value = Validator.GetValueOrReportError<double>(page, address);
        return (int)Math.Round(value * 100, MidpointRounding.AwayFromZero);
    }
}
