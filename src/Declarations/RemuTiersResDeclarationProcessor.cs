using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Models.RemuTiers;
using System;
using System.Collections.Generic;

namespace Mitenia.Edi.Declarations
{
    /// <summary>
    /// Récupération des données depuis le gabarit excel, puis validation
    /// et génération du fichier Edi au format JSON
    /// </summary>
    public sealed class RemuTiersResDeclarationProcessor : DeclarationProcessorBase
    {
        #region Private Propeties    
        private DeclarationRVT? Declaration { get; set; }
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
            if (string.IsNullOrEmpty(ImportedFilePath)) return;
            using var excelWorkbook = OpenImportedWorkbook();
            Declaration = new DeclarationRVT();
            Validator.Errors = [];

            if (TryGetRequiredWorksheet(excelWorkbook, Validator, "PagePrincipale", out IXLWorksheet page1))
            {
                if (!CheckVersion(page1, Validator.Errors)) return;
                // This template uses cells F17 and F19 for the period, unlike the normal liasse,
                // which uses F15 and F17.
                Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(page1, "F11", isRequired: true);
                Declaration.ExerciceFiscalDu = Validator.GetValueOrReportError<DateTime>(page1, "F17", isRequired: true);
                Declaration.ExerciceFiscalAu = Validator.GetValueOrReportError<DateTime>(page1, "F19", isRequired: true);
            }

            if (TryGetRequiredWorksheet(excelWorkbook, Validator, "Remunerations", out IXLWorksheet page3))
            {
                var lastUsedRow = page3.LastRowUsed()?.RowNumber() ?? 0;
                Declaration.SommesAllouees = [];
                for (int i = 5; i <= lastUsedRow; i++)
                {
                    if (Helpers.ExcelHelper.EmptyRow(page3, i)) continue;
                    var line = new SommeAllouee
                    {
                        Beneficiaire = new Beneficiaire
                        {
                            RaisonSociale = Validator.GetValueOrReportError<string>(page3, $"A{i}", isRequired: true),
                            Adresse = Validator.GetValueOrReportError<string>(page3, $"B{i}", isRequired: true),
                            Ville = Validator.GetValueOrReportError<string>(page3, $"C{i}", isRequired: true),
                            Nationalite = Validator.GetValueOrReportError<string>(page3, $"D{i}", isRequired: false),
                            Profession = Validator.GetValueOrReportError<string>(page3, $"E{i}", isRequired: false),
                            IdentifiantFiscal = Validator.GetValueOrReportError<string>(page3, $"F{i}", isRequired: false),
                            NumeroTP = Validator.GetValueOrReportError<string>(page3, $"G{i}", isRequired: false),
                            NumCNSS = Validator.GetValueOrReportError<string>(page3, $"H{i}", isRequired: false)
                        },
                        Honoraires = Validator.GetValueOrReportError<double>(page3, $"J{i}", isRequired: true),
                        Commissions = Validator.GetValueOrReportError<double>(page3, $"K{i}", isRequired: true),
                        Rabais = Validator.GetValueOrReportError<double>(page3, $"L{i}", isRequired: true),
                    };
                    Declaration.SommesAllouees.Add(line);
                }
            }
        }
        #endregion
    }
}
