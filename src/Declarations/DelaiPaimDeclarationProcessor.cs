/*
 * Reads the imported Délai paiement workbook into a DeclarationDelaiPaiement and records cell
 * problems in the processor's own ExcelValidator. ImportDataFromExcel fills the header fields from
 * PagePrincipale, then adds one FactureHorsDelai for each data row of FacturesHorsDelai. Validate
 * returns the errors from that import, and GenerateEdi passes on the same Declaration object, so
 * both reflect only the last import that got past the path check. Three private mapping helpers
 * turn the text cells for activity, period and payment mode into model values.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.DelaiPaiement;

namespace Mitenia.Edi.Declarations;

public sealed class DelaiPaimDeclarationProcessor : DeclarationProcessorBase
{
    public override string Name => "07 - Délai paiement";
    public override string EdiName => "Edi_Delai_Paiement";
    public override string TemplatePath => "Gabarits/Delai_Paiement.xlsm";
    public override string FeatureName => "DELAIS_PAIEMENT";
    public override bool Enabled => base.Enabled;
    internal override object? DeclarationData => Declaration;

    /// <summary>
    /// Null until an import with a non-empty path runs; DeclarationData and GenerateEdi both read
    /// this field.
    /// </summary>
    private DeclarationDelaiPaiement? Declaration;
    private readonly ExcelValidator Validator = new();

    /// <summary>
    /// Does no checking of its own and only returns the list filled by the last import.
    /// </summary>
    public override IReadOnlyCollection<ExcelValidationError> Validate() => Validator.Errors;
    public override void GenerateEdi() => this.GenerateEdi<DeclarationDelaiPaiement>(Declaration);

    public override void ImportDataFromExcel()
    {
        // With no path, the previous Declaration and error list stay as they were.
        if (string.IsNullOrEmpty(ImportedFilePath)) return;

        using var workbook = OpenImportedWorkbook();
        Declaration = new DeclarationDelaiPaiement();
        // Both are replaced on each import, so errors and rows never pile up across runs.
        Validator.Errors = [];

        // Page principale
        if (TryGetRequiredWorksheet(workbook, Validator, "PagePrincipale", out var sheet))
        {
            // If the version check fails, the import stops here: no header field or invoice row is
            // read, and Declaration stays a fresh, mostly empty object.
            if (!CheckVersion(sheet, Validator.Errors)) return;

            Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(sheet, "F11", true);
            Declaration.Activite = GetActivity(Validator.GetValueOrReportError<string>(sheet, "F15", true));
            // The F17 date is read as required only when the F15 text isn't exactly "Normale";
            // otherwise DateJugementOuvrProc keeps its default.
            if (Declaration.Activite != DeclarationDelaiPaiementActivite.Item1)
            {
                Declaration.DateJugementOuvrProc = Validator.GetValueOrReportError<DateTime>(sheet, "F17", true);
            }
            Declaration.ChiffreAffaire = Validator.GetValueOrReportError<int>(sheet, "F20", true);
            Declaration.Periode = GetPeriode(Validator.GetValueOrReportError<string>(sheet, "F23", true));
            Declaration.Annee = Validator.GetValueOrReportError<int>(sheet, "F25", true);
        }

        // Factures hors délai
        if (TryGetRequiredWorksheet(workbook, Validator, "FacturesHorsDelai", out sheet))
        {
            // An empty sheet has no used row, so lastRow is 0 and the loop below adds nothing.
            int lastRow = sheet.LastRowUsed()?.RowNumber() ?? 0;
            Declaration.ListeFacturesHorsDelai = [];

            for (int rowIndex = 4; rowIndex <= lastRow; rowIndex++)
            {
                // Blank rows and a row whose column A reads "Total" are skipped instead of being
                // read as invoices.
                if (sheet.EmptyRow(rowIndex)) continue;

                // Only columns G and H are read as required, and columns B, C, F, W and Z are not
                // read at all; the DateTime? cells map to nullable fields.
                var item = new FactureHorsDelai
                {
                    IdentifiantFiscal = Validator.GetValueOrReportError<string>(sheet, $"A{rowIndex}"),
                    AdresseSiegeSocial = Validator.GetValueOrReportError<string>(sheet, $"D{rowIndex}"),
                    NumRC = Validator.GetValueOrReportError<string>(sheet, $"E{rowIndex}"),
                    NumFacture = Validator.GetValueOrReportError<string>(sheet, $"G{rowIndex}", true),
                    DateEmission = Validator.GetValueOrReportError<DateTime>(sheet, $"H{rowIndex}", true),
                    NatureMarchandise = Validator.GetValueOrReportError<string>(sheet, $"I{rowIndex}"),
                    DateLivraisonMarchandise = Validator.GetValueOrReportError<DateTime?>(sheet, $"J{rowIndex}"),
                    MoisTransaction = Validator.GetValueOrReportError<int>(sheet, $"K{rowIndex}"),
                    AnneeTransaction = Validator.GetValueOrReportError<int>(sheet, $"L{rowIndex}"),
                    DateConstatation = Validator.GetValueOrReportError<DateTime?>(sheet, $"M{rowIndex}"),
                    DatePrevuePaiement = Validator.GetValueOrReportError<DateTime?>(sheet, $"N{rowIndex}"),
                    DateConvenuePaiementFacture = Validator.GetValueOrReportError<DateTime>(sheet, $"O{rowIndex}"),
                    DelaiPaiementSecteurActivite = Validator.GetValueOrReportError<int>(sheet, $"P{rowIndex}"),
                    DatePrevueSelonDelaiFixeSecteur = Validator.GetValueOrReportError<DateTime?>(sheet, $"Q{rowIndex}"),
                    MontantFactureTtc = Validator.GetValueOrReportError<double>(sheet, $"R{rowIndex}"),
                    MontantObjetDeLitige = Validator.GetValueOrReportError<double>(sheet, $"S{rowIndex}"),
                    DateRecoursJudiciaire = Validator.GetValueOrReportError<DateTime?>(sheet, $"T{rowIndex}"),
                    MontantApresJugement = Validator.GetValueOrReportError<double>(sheet, $"U{rowIndex}"),
                    DateJugementDefinitif = Validator.GetValueOrReportError<DateTime?>(sheet, $"V{rowIndex}"),
                    MontantPayeHorsDelai = Validator.GetValueOrReportError<double>(sheet, $"X{rowIndex}"),
                    DatePaiementHorsDelai = Validator.GetValueOrReportError<DateTime>(sheet, $"Y{rowIndex}"),
                    ModePaiement = GetModePayment(Validator.GetValueOrReportError<string>(sheet, $"AA{rowIndex}")),
                    ReferencePaiement = Validator.GetValueOrReportError<string>(sheet, $"AB{rowIndex}"),
                    MontantNonEncorePaye = Validator.GetValueOrReportError<double>(sheet, $"AC{rowIndex}")
                };

                Declaration.ListeFacturesHorsDelai.Add(item);
            }
        }
    }

    /// <summary>
    /// Looks the text up in the shared period table; any text missing from the table maps to Item5.
    /// </summary>
    private static DeclarationDelaiPaiementPeriode GetPeriode(string str) =>
        Constants.DelaiPaiement.Periodes.TryGetValue(str, out var periode) ? periode : DeclarationDelaiPaiementPeriode.Item5;

    /// <summary>
    /// The match is exact and case-sensitive: "Normale" gives Item1, while "normale" or " Normale"
    /// gives Item2.
    /// </summary>
    private static DeclarationDelaiPaiementActivite GetActivity(string str) =>
        str == "Normale" ? DeclarationDelaiPaiementActivite.Item1 : DeclarationDelaiPaiementActivite.Item2;

    /// <summary>
    /// A payment mode missing from the shared table falls back to code 1.
    /// </summary>
    private static int GetModePayment(string str) =>
        Constants.DelaiPaiement.ModesPaiements.TryGetValue(str, out var mode) ? mode : 1;
}
