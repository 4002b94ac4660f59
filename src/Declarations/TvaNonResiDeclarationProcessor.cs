/*
 * Reads a TVA non-residents workbook into a DeclarationNonResidents and gathers the validation
 * messages for it. ImportDataFromExcel replaces the Declaration and resets Validator.Errors,
 * Validate returns that list, and GenerateEdi passes the same Declaration to the base class. The
 * main sheet gives the header through named cells. TAB1 and TAB2 each fill one list with one entry
 * per non-empty row from row 4, and ToPercent turns their rates into whole percentages.
 */
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.TvaNonResidents;
using System;
using System.Collections.Generic;


namespace Mitenia.Edi.Declarations
{
    public sealed class TvaNonResiDeclarationProcessor : DeclarationProcessorBase
    {
        private readonly ExcelValidator Validator = new ExcelValidator();
        /// <summary>
        /// Null until an import with a file path runs, then rebuilt from scratch on each such
        /// import.
        /// </summary>
        private DeclarationNonResidents Declaration;

        public override string Name => "10 - TVA Non Résidents(Taxe sur la valeur ajoutée)";

        public override string EdiName => "Edi-Tva-non-residents";

        public override string TemplatePath => "Gabarits/Tva_Non_Residents.xlsx";

        public override string FeatureName => "TVA_NON_RESIDENT";

        public override bool Enabled => base.Enabled;

        internal override object DeclarationData => Declaration;

        public override IReadOnlyCollection<ExcelValidationError> Validate() => Validator.Errors;
        public override void GenerateEdi() => GenerateEdi(Declaration);
        public override void ImportDataFromExcel()
        {
            // Without a file path, the previous Declaration and errors are left untouched.
            if (string.IsNullOrEmpty(ImportedFilePath)) return;

            using var workbook = OpenImportedWorkbook();

            Declaration = new DeclarationNonResidents();
            Validator.Errors = new List<ExcelValidationError>();

            if (TryGetRequiredWorksheet(workbook, Validator, "PagePrincipale", out var pagePrincipale))
            {
                // A failed version check stops before TAB1 and TAB2 are read, so both lists stay
                // unset.
                if (!CheckVersion(pagePrincipale, Validator.Errors)) return;

                Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(
                    page: pagePrincipale,
                    address: "SMART_Cell_IF",
                    isRequired: true);
                // The TvaRegime read from the cell is stored as its integer value.
                Declaration.Regime = (int)Validator.GetValueOrReportError<TvaRegime>(
                   page: pagePrincipale,
                   address: "SMART_Cell_Regime",
                   isRequired: true);
                Declaration.Periode = Validator.GetValueOrReportError<int>(
                    page: pagePrincipale,
                    address: "SMART_Cell_Periode",
                    isRequired: true);
                Declaration.Annee = Validator.GetValueOrReportError<int>(
                    page: pagePrincipale,
                    address: "SMART_Cell_Annee",
                    isRequired: true);
            }



            // Each sheet is read independently: a missing TAB1 leaves NonResidents null, but TAB2
            // is still processed.
            if (TryGetRequiredWorksheet(workbook, Validator, "TAB1", out var TAB1))
            {
                var lastRow = TAB1.LastRowUsed()?.RowNumber() ?? 0;

                Declaration.NonResidents = new List<NonResident>();
                // Reading starts at row 4 and column A is never read; an empty sheet gives lastRow
                // 0 and no rows.
                for (int row = 4; row <= lastRow; row++)
                {

                    if (ExcelHelper.EmptyRow(TAB1, row)) continue;
                    // Column E holds the operation nature here, while TAB2 uses E for the payment
                    // date. ToPercent rounds halves away from zero, so a rate of 0.125 becomes 13,
                    // and fractional percentages are not kept.
                    var nonResident = new NonResident
                    {
                        NomPrenomOuRaisonSociale = Validator.GetValueOrReportError<string>(TAB1, $"B{row}", isRequired: true),
                        AdresseEtranger = Validator.GetValueOrReportError<string>(TAB1, $"C{row}", isRequired: false),
                        NIdentificationFiscale = Validator.GetValueOrReportError<string>(TAB1, $"D{row}", isRequired: false),
                        NatureOperation = Validator.GetValueOrReportError<string>(TAB1, $"E{row}", isRequired: true),
                        DatePaiement = Validator.GetValueOrReportError<DateTime>(TAB1, $"F{row}", isRequired: true),
                        BaseImposableHT = Validator.GetValueOrReportError<double>(TAB1, $"G{row}", isRequired: true),
                        Taux = ToPercent(Validator.GetValueOrReportError<double>(TAB1, $"H{row}", isRequired: true)),
                        TvaExigible = Validator.GetValueOrReportError<double>(TAB1, $"I{row}", isRequired: true),
                    };
                    Declaration.NonResidents.Add(nonResident);
                }
            }

            if (TryGetRequiredWorksheet(workbook, Validator, "TAB2", out var TAB2))
            {
                var lastRow = TAB2.LastRowUsed()?.RowNumber() ?? 0;

                Declaration.NonResidentsRedevances = new List<NonResidentsRedevance>();
                for (int row = 4; row <= lastRow; row++)
                {

                    if (ExcelHelper.EmptyRow(TAB2, row)) continue;
                    // Besides the required name, date, base, rate and due TVA, a TAB2 row also
                    // needs a TVA amount in column F.
                    var nonResident = new NonResidentsRedevance
                    {
                        NomPrenomOuRaisonSociale = Validator.GetValueOrReportError<string>(TAB2, $"B{row}", isRequired: true),
                        AdresseEtranger = Validator.GetValueOrReportError<string>(TAB2, $"C{row}", isRequired: false),
                        NIdentificationFiscale = Validator.GetValueOrReportError<string>(TAB2, $"D{row}", isRequired: false),
                        DatePaiement = Validator.GetValueOrReportError<DateTime>(TAB2, $"E{row}", isRequired: true),
                        MontantTva = Validator.GetValueOrReportError<double>(TAB2, $"F{row}", isRequired: true),
                        BaseImposableHT = Validator.GetValueOrReportError<double>(TAB2, $"G{row}", isRequired: true),
                        Taux = ToPercent(Validator.GetValueOrReportError<double>(TAB2, $"H{row}", isRequired: true)),
                        TvaExigible = Validator.GetValueOrReportError<double>(TAB2, $"I{row}", isRequired: true),
                    };
                    Declaration.NonResidentsRedevances.Add(nonResident);
                }
            }
        }

        // The TVA non-résident gabarit stores the rate as a fraction (0.2, 0.1, 0.14 …) but the EDI
        // schema expects a whole-number percentage (20, 10, 14). Convert and round so a valid 20 %
        // rate does not come out as 19.999999999999996.
        internal static int ToPercent(double rate) => (int)Math.Round(rate * 100d, MidpointRounding.AwayFromZero);
    }
}
