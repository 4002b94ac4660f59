/*
 * Builds a DeclarationRVT from the resident third-party remuneration workbook for EDI output.
 * ImportDataFromExcel resets the declaration and the errors, then reads the identifier and period
 * from the main sheet. It then turns each non-empty row of the Remunerations sheet into one
 * allocated sum together with its beneficiary. Validate and GenerateEdi only expose what the last
 * import produced.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Models.RemuTiers;
using System;
using System.Collections.Generic;

namespace Mitenia.Edi.Declarations
{
    /// <summary>
    /// Récupération des données depuis le gabarit excel, puis validation
    /// et génération du fichier Edi au format XML
    /// </summary>
    public sealed class RemuTiersResDeclarationProcessor : DeclarationProcessorBase
    {
        #region Private Properties    
        /// <summary>
        /// Null until an import with a file path runs; replaced by each later one.
        /// </summary>
        private DeclarationRVT? Declaration { get; set; }
        /// <summary>
        /// Holds the errors of the current import; the list is reset at the start of
        /// ImportDataFromExcel.
        /// </summary>
        private readonly Helpers.ExcelValidator Validator = new Helpers.ExcelValidator();
        #endregion

        #region Base Class Implementation
        public override string Name => "12 - Rémunérations versées tiers résidents";
        public override string EdiName => "Edi-Rem-Tiers";
        public override string TemplatePath => "Gabarits/Remunerations_Versees_Tiers.xlsx";
        public override string FeatureName => "REMUNERATIONS_TIERS";
        public override bool Enabled => base.Enabled;
        internal override object? DeclarationData => Declaration;

        public override IReadOnlyCollection<ExcelValidationError> Validate()
            => Validator.Errors;

        public override void GenerateEdi()
            => GenerateEdi(Declaration);

        public override void ImportDataFromExcel()
        {
            // Without an imported file, the previous declaration and errors are kept.
            if (string.IsNullOrEmpty(ImportedFilePath)) return;
            using var excelWorkbook = OpenImportedWorkbook();
            Declaration = new DeclarationRVT();
            Validator.Errors = [];

            // In this template the period sits in F17 and F19, while the identifier shares F11
            // with the Liasse template.
            if (TryGetRequiredWorksheet(excelWorkbook, Validator, "PagePrincipale", out IXLWorksheet pagePrincipale))
            {
                // On a version mismatch, import stops before the Remunerations sheet is read.
                if (!CheckVersion(pagePrincipale, Validator.Errors)) return;
                Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(pagePrincipale, "F11", isRequired: true);
                Declaration.ExerciceFiscalDu = Validator.GetValueOrReportError<DateTime>(pagePrincipale, "F17", isRequired: true);
                Declaration.ExerciceFiscalAu = Validator.GetValueOrReportError<DateTime>(pagePrincipale, "F19", isRequired: true);
            }

            if (TryGetRequiredWorksheet(excelWorkbook, Validator, "Remunerations", out IXLWorksheet remunerationsPage))
            {
                // A null from LastRowUsed on an empty sheet becomes 0, leaving SommesAllouees
                // empty.
                var lastUsedRow = remunerationsPage.LastRowUsed()?.RowNumber() ?? 0;
                Declaration.SommesAllouees = [];
                // Data rows start at 5; a blank row is skipped, not treated as the end of the
                // data.
                for (int i = 5; i <= lastUsedRow; i++)
                {
                    if (Helpers.ExcelHelper.EmptyRow(remunerationsPage, i)) continue;
                    var line = new SommeAllouee
                    {
                        Beneficiaire = new Beneficiaire
                        {
                            RaisonSociale = Validator.GetValueOrReportError<string>(remunerationsPage, $"A{i}", isRequired: true),
                            Adresse = Validator.GetValueOrReportError<string>(remunerationsPage, $"B{i}", isRequired: true),
                            Ville = Validator.GetValueOrReportError<string>(remunerationsPage, $"C{i}", isRequired: true),
                            Nationalite = Validator.GetValueOrReportError<string>(remunerationsPage, $"D{i}", isRequired: false),
                            Profession = Validator.GetValueOrReportError<string>(remunerationsPage, $"E{i}", isRequired: false),
                            IdentifiantFiscal = Validator.GetValueOrReportError<string>(remunerationsPage, $"F{i}", isRequired: false),
                            NumeroTP = Validator.GetValueOrReportError<string>(remunerationsPage, $"G{i}", isRequired: false),
                            NumCNSS = Validator.GetValueOrReportError<string>(remunerationsPage, $"H{i}", isRequired: false)
                        },
                        Honoraires = Validator.GetValueOrReportError<double>(remunerationsPage, $"J{i}", isRequired: true),
                        Commissions = Validator.GetValueOrReportError<double>(remunerationsPage, $"K{i}", isRequired: true),
                        Rabais = Validator.GetValueOrReportError<double>(remunerationsPage, $"L{i}", isRequired: true),
                    };
                    // A row is added even when some of its cells reported errors.
                    Declaration.SommesAllouees.Add(line);
                }
            }
        }
        #endregion
    }
}
