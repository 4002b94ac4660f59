/*
 * Reads the imported état de vente workbook into a LesEtatDesVentes. It takes the fiscal
 * identifier and the fiscal-year bounds from PagePrincipale, then reads each data row of
 * ETAT_DE_VENTES. Rows are sorted by client name: the two aggregate lines for miscellaneous local
 * clients and for export clients each fill a single object of their own, and every other row
 * becomes an EtatDesVentes entry. Errors go to the processor's ExcelValidator, which Validate
 * returns.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.EtatVente;

namespace Mitenia.Edi.Declarations;

public sealed class EtatVenteDeclarationProcessor : DeclarationProcessorBase
{
    public override string Name => "06 - État de vente";
    public override string EdiName => "Edi_etat_vente";
    public override string TemplatePath => "Gabarits/Etat_Vente.xlsm";
    public override string FeatureName => "ETAT_VENTES_EDI";
    public override bool Enabled => base.Enabled;
    internal override object? DeclarationData => Declaration;

    private LesEtatDesVentes? Declaration;
    private readonly ExcelValidator Validator = new();

    public override IReadOnlyCollection<ExcelValidationError> Validate() => Validator.Errors;
    public override void GenerateEdi() => this.GenerateEdi<LesEtatDesVentes>(Declaration);
    public override void ImportDataFromExcel()
    {
        // An empty path keeps the previous declaration and error list.
        if (string.IsNullOrEmpty(ImportedFilePath)) return;

        using var workbook = OpenImportedWorkbook();
        Declaration = new LesEtatDesVentes();
        Validator.Errors = [];

        // Page principale
        if (TryGetRequiredWorksheet(workbook, Validator, "PagePrincipale", out var sheet))
        {
            // A failed version check ends the import before the sales sheet is read.
            if (!CheckVersion(sheet, Validator.Errors)) return;

            Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(sheet, "F11", true);
            Declaration.ExerciceFiscalDu = Validator.GetValueOrReportError<DateTime>(sheet, "F15", true);
            Declaration.ExerciceFiscalAu = Validator.GetValueOrReportError<DateTime>(sheet, "F17", true);
        }

        // Liste des ventes
        if (TryGetRequiredWorksheet(workbook, Validator, "ETAT_DE_VENTES", out sheet))
        {
            int lastRow = sheet.LastRowUsed()?.RowNumber() ?? 0;
            Declaration.ListEtatDesVentes = [];

            // Sales rows start at row 8; an empty sheet gives lastRow 0, so the loop never runs.
            for (int rowIndex = 8; rowIndex <= lastRow; rowIndex++)
            {
                if (sheet.EmptyRow(rowIndex)) continue;

                var clientName = Validator.GetValueOrReportError<string>(sheet, $"A{rowIndex}", true);
                var ht = Validator.GetValueOrReportError<double>(sheet, $"C{rowIndex}", true);
                var ttc = Validator.GetValueOrReportError<double>(sheet, $"D{rowIndex}", true);

                // Matching uses the normalized key, so "Client à l’export" or "DIVERS  Clients
                // Locaux" still reach the branches below, and Contains also accepts longer labels
                // that include these words.
                var normalizedClientName = TextNormalizer.Key(clientName);
                if (normalizedClientName.Contains("divers clients locaux"))
                {
                    // Each matching row replaces the previous object, so only the last such row is
                    // kept.
                    Declaration.DiversClientsLocaux = new DiversClientsLocaux
                    {
                        MontantHTFacturation = ht,
                        MontantTTCFacturation = ttc
                    };
                }
                else if (normalizedClientName.Contains("client a l'export"))
                {
                    Declaration.ClientsExport = new ClientsExport
                    {
                        MontantHTFacturation = ht,
                        MontantTTCFacturation = ttc
                    };
                }
                else
                {
                    var item = new EtatDesVentes
                    {
                        NomClientOrRaisonSocial = clientName,
                        IceClient = Validator.GetValueOrReportError<string>(sheet, $"B{rowIndex}"),
                        MontantHTFacturation = ht,
                        MontantTTCFacturation = ttc
                    };

                    Declaration.ListEtatDesVentes.Add(item);
                }
            }
        }
    }
}
