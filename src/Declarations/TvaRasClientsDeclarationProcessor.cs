/*
 * Reads the client-side VAT withholding workbook into a DeclarationReleveRetenueSource. Problems
 * go into one ExcelValidator, whose errors Validate returns. ImportDataFromExcel checks the
 * template version, reads the header from PagePrincipale, then builds one entry per non-empty row
 * of "RAS TVA" from row 4 on. Text choices become numeric codes through normalized keys.
 * Percentage cells become enum rates, and unsupported values are reported and replaced by a
 * default. GenerateEdi passes the result to the base serializer.
 */
using System;
using System.Collections.Generic;
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.TvaRasClients;

namespace Mitenia.Edi.Declarations;

public sealed class TvaRasClientsDeclarationProcessor : DeclarationProcessorBase
{
    public override string Name => "09 - TVA R.A.S Clients (TVA Retenue à la source)";
    public override string EdiName => "Edi-Tva-Ras-Clients";
    public override string TemplatePath => "Gabarits/Tva_Ras_Clients.xlsx";
    public override string FeatureName => "TVA_RETENUE_SOURCE";

    public override bool Enabled => base.Enabled;

    /// <summary>
    /// Reused across imports; its error list is replaced at the start of each import.
    /// </summary>
    private readonly ExcelValidator Validator = new();
    private DeclarationReleveRetenueSource? Declaration;
    internal override object? DeclarationData => Declaration;

    /// <summary>
    /// Keys are whole percentages as produced by ReadPercent. A rate not listed here, such as 17 or
    /// 19, is reported as unsupported.
    /// </summary>
    private static readonly Dictionary<int, CTauxTvaType> SupportedTvaRates = new()
    {
        [8] = CTauxTvaType.Item8,
        [9] = CTauxTvaType.Item9,
        [10] = CTauxTvaType.Item10,
        [11] = CTauxTvaType.Item11,
        [12] = CTauxTvaType.Item12,
        [13] = CTauxTvaType.Item13,
        [14] = CTauxTvaType.Item14,
        [15] = CTauxTvaType.Item15,
        [16] = CTauxTvaType.Item16,
        [18] = CTauxTvaType.Item18,
        [20] = CTauxTvaType.Item20
    };

    /// <summary>
    /// Performs no checks itself; it returns what the latest ImportDataFromExcel collected.
    /// </summary>
    public override IReadOnlyCollection<ExcelValidationError> Validate()
    {
        return Validator.Errors;
    }

    public override void GenerateEdi()
    {
        GenerateEdi(Declaration);
    }

    /// <summary>
    /// Without a path this returns and keeps the previous declaration and errors. The workbook is
    /// opened before anything is reset, so a locked file also leaves the previous state in place.
    /// </summary>
    public override void ImportDataFromExcel()
    {
        if (string.IsNullOrEmpty(ImportedFilePath))
        {
            return;
        }

        using var srcWorkbook = OpenImportedWorkbook();

        // Replaced before any reading, so after a version mismatch this is a new, mostly unfilled
        // object and only the error list records the failure.
        Declaration = new DeclarationReleveRetenueSource();
        Validator.Errors = [];

        if (TryGetRequiredWorksheet(srcWorkbook, Validator, "PagePrincipale", out var pagePrincipal))
        {
            // A version mismatch stops the import before the header or any row is read.
            if (!CheckVersion(pagePrincipal, Validator.Errors))
            {
                return;
            }
            Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(pagePrincipal, "SMART_Cell_IF");
            // Only the exact text "Mensuel" gives the monthly regime; any other value gives the
            // quarterly one.
            Declaration.Regime = Validator.GetValueOrReportError<string>(pagePrincipal, "SMART_Cell_Regime") == "Mensuel" ? (int)TvaRegime.Mensuel : (int)TvaRegime.Trimestriel;
            Declaration.Periode = Validator.GetValueOrReportError<int>(pagePrincipal, "SMART_Cell_Periode");
            Declaration.Annee = Validator.GetValueOrReportError<int>(pagePrincipal, "SMART_Cell_Annee");
        }

        // Read even when PagePrincipale was missing, so errors from both sheets are reported
        // together.
        if (TryGetRequiredWorksheet(srcWorkbook, Validator, "RAS TVA", out var pageReleveRTs))
        {
            // An empty sheet gives 0, so the loop does not run and the list stays empty but
            // non-null.
            int lastRow = pageReleveRTs.LastRowUsed()?.RowNumber() ?? 0;
            Declaration.ReleveRetenuSources = new();

            // Rows above 4 are never read.
            for (int i = 4; i <= lastRow; i++)
            {
                // Empty rows are skipped, so gaps between filled rows are allowed.
                if (ExcelHelper.EmptyRow(pageReleveRTs, i))
                    continue;

                // Each cell read goes through the validator, which records failures against this
                // sheet and address. Columns K and L are not read.
                ReleveRetenuSourcesRrs entry = new()
                {
                    NumFacture = Validator.GetValueOrReportError<string>(pageReleveRTs, $"B{i}"),
                    DateOperation = Validator.GetValueOrReportError<DateTime>(pageReleveRTs, $"C{i}"),
                    RefTypClt = GetRefTypeOperation(Validator.GetValueOrReportError<string>(pageReleveRTs, $"D{i}")),
                    RefF = new()
                    {
                        IF = Validator.GetValueOrReportError<string>(pageReleveRTs, $"E{i}", false),
                        Ice = Validator.GetValueOrReportError<string>(pageReleveRTs, $"F{i}"),
                        Nom = Validator.GetValueOrReportError<string>(pageReleveRTs, $"G{i}")
                    },
                    RefNatOpt = GetRefNatureOperation(Validator.GetValueOrReportError<string>(pageReleveRTs, $"H{i}")),
                    MontantHt = Validator.GetValueOrReportError<double>(pageReleveRTs, $"I{i}"),
                    TauxTva = GetRefTva(pageReleveRTs, $"J{i}"),
                    DatePaiement = Validator.GetValueOrReportError<DateTime>(pageReleveRTs, $"M{i}"),
                    TauxRetenu = GetRefRetenu(pageReleveRTs, $"N{i}")
                };

                Declaration.ReleveRetenuSources.Add(entry);
            }
        }
    }

    /// <summary>
    /// The normalized text is compared with the listed keys. Any text that matches none of them
    /// maps to 5.
    /// </summary>
    internal static int GetRefTypeOperation(string refNature) => TextNormalizer.Key(refNature) switch
    {
        "1 : etat" => 1,
        "2 : collectivites territoriales" => 2,
        "3 : entreprise publique" => 3,
        "4 : autre organisme public" => 4,
        _ => 5
    };

    /// <summary>
    /// These codes are 4 to 6, unlike the 1 to 3 used by the supplier processor. Unmatched text
    /// maps to 6.
    /// </summary>
    internal static int GetRefNatureOperation(string refNature) => TextNormalizer.Key(refNature) switch
    {
        "1 : vente de biens d'equipement" => 4,
        "2 : vente de travaux" => 5,
        _ => 6
    };

    /// <summary>
    /// 100 gives Item100. 75 or an empty cell gives Item75 with no extra error. Any other value is
    /// reported and still gives Item75; for example, 0.5 reads as 50.
    /// </summary>
    private CTauxRetenuType GetRefRetenu(IXLWorksheet page, string address)
    {
        int rate = ReadPercent(page, address);
        if (rate == 100)
        {
            return CTauxRetenuType.Item100;
        }

        if (rate != 75 && !page.Cell(address).IsEmpty())
        {
            Validator.AddError(page.Name, address, $"Taux de retenue non pris en charge : {rate}%. Valeurs acceptées : 75% ou 100%.", "Erreur");
        }

        return CTauxRetenuType.Item75;
    }

    /// <summary>
    /// A listed rate maps directly. An empty cell falls back to Item20 with no extra error. Any
    /// other value is reported and also gives Item20; for example, 0.17 reads as 17.
    /// </summary>
    private CTauxTvaType GetRefTva(IXLWorksheet page, string address)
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

        return CTauxTvaType.Item20;
    }

    /// <summary>
    /// Treats the cell as a fraction: it multiplies by 100, rounds half away from zero and
    /// truncates to int. For example, 0.2 gives 20 and 1 gives 100, but a cell holding 20 gives
    /// 2000 and fails every lookup.
    /// </summary>
    private int ReadPercent(IXLWorksheet page, string address)
    {
        double value = Validator.GetValueOrReportError<double>(page, address);
        return (int)Math.Round(value * 100, MidpointRounding.AwayFromZero);
    }
}
