/*
 * Reads a filled Taxe professionnelle workbook into a DecElementImposable and collects the cell
 * problems found along the way. ImportDataFromExcel must run first: it replaces the Declaration
 * field and resets Validator.Errors. After that, Validate returns that list and GenerateEdi hands
 * the same Declaration to the base class. The main sheet supplies the header fields, and the
 * sheets TAB01, TAB02 and TAB03 each fill one list with one object per non-empty row from row 7
 * on. Columns holding drop-down labels go through GetRefCode, which turns a label into its code
 * via Constants.TaxPro.RefCodes and reports labels it cannot match.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.TaxePro;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Mitenia.Edi.Declarations
{
    public sealed class TaxeProDeclarationProcessor : DeclarationProcessorBase
    {
        /// <summary>
        /// One validator lives as long as the processor; its Errors list is replaced at each
        /// import, so Validate reflects only the latest import.
        /// </summary>
        private readonly ExcelValidator Validator = new ExcelValidator();
        /// <summary>
        /// Null until ImportDataFromExcel runs with a file path, then rebuilt from scratch on every
        /// such import and exposed through DeclarationData and GenerateEdi.
        /// </summary>
        private DecElementImposable Declaration;

        public override string Name => "05 - Taxe professionnelle";

        public override string EdiName => "Edi_Taxe_Pro";

        public override string TemplatePath => "Gabarits/Gabarit_Taxe_Pro.xlsx";

        public override string FeatureName => "TAXE_PROFESSIONNELLE";

        public override bool Enabled => base.Enabled;

        internal override object DeclarationData => Declaration;

        /// <summary>
        /// No new checks run here; this returns whatever the last import collected.
        /// </summary>
        public override IReadOnlyCollection<ExcelValidationError> Validate() => Validator.Errors;

        public override void GenerateEdi() => GenerateEdi(Declaration);

        public override void ImportDataFromExcel()
        {
            // With no file chosen nothing is reset, so the previous Declaration and error list
            // stay in place.
            if (string.IsNullOrEmpty(ImportedFilePath)) return;

            using var workbook = OpenImportedWorkbook();

            // Fresh objects are created before any sheet is read, so values and errors from an
            // earlier import never mix with this one.
            Declaration = new DecElementImposable();
            Validator.Errors = new List<ExcelValidationError>();

            if (TryGetRequiredWorksheet(workbook, Validator, "PagePrincipale", out var pagePrincipale))
            {
                // A failed version check ends the import here, before any TAB sheet is read, so
                // the list properties of Declaration stay unset.
                if (!CheckVersion(pagePrincipale, Validator.Errors)) return;

                // Fixed cell addresses tie this code to the layout of the template in
                // TemplatePath; moving a header cell in the template means changing its address
                // here.
                Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(
                    page: pagePrincipale,
                    address: "F11",
                    isRequired: true);
                Declaration.ExerciceFiscalDu = Validator.GetValueOrReportError<DateTime>(
                   page: pagePrincipale,
                   address: "F19",
                   isRequired: true);
                Declaration.ExerciceFiscalAu = Validator.GetValueOrReportError<DateTime>(
                    page: pagePrincipale,
                    address: "F21",
                    isRequired: true);
                Declaration.Annee = Validator.GetValueOrReportError<int>(
                    page: pagePrincipale,
                    address: "F23",
                    isRequired: true);
                Declaration.NumTPLocaleDec = Validator.GetValueOrReportError<string>(
                    page: pagePrincipale,
                    address: "F15",
                    isRequired: true);
                Declaration.NumTSCLocaleDec = Validator.GetValueOrReportError<string>(
                    page: pagePrincipale,
                    address: "F17",
                    isRequired: true);
                Declaration.AdressLocaleDec = Validator.GetValueOrReportError<string>(
                    page: pagePrincipale,
                    address: "F25",
                    isRequired: true);
            }


            // Each TAB sheet is handled on its own: a missing sheet leaves its list null but does
            // not stop the other sheets from being read.
            if (TryGetRequiredWorksheet(workbook, Validator, "TAB01", out var Tab01))
            {
                // A sheet with no used row gives lastRow 0, so the loop below never runs and the
                // list stays empty.
                var lastRow = Tab01.LastRowUsed()?.RowNumber() ?? 0;

                Declaration.ListAcquisitionOuLocationTerrain = new List<AcquisitionOuLocationTerrain>();
                // Rows 1 to 6 are skipped; reading runs from row 7 to the last used row, so blank
                // rows inside the table are allowed.
                for (int row = 7; row <= lastRow; row++)
                {

                    // Rows that ExcelHelper.EmptyRow flags are skipped without an error, so
                    // clearing a row's contents simply drops it from the list.
                    if (ExcelHelper.EmptyRow(Tab01, row)) continue;
                    // EstImmatricule becomes 1 only when column B reads exactly Oui; an empty
                    // cell, lower-case oui or any other text gives 0. The reference columns A and
                    // G are required and go through GetRefCode, while the other columns are
                    // optional.
                    var acq = new AcquisitionOuLocationTerrain
                    {
                        RefNatureAcquision = new RefNatureAcquision
                        {
                            Code = GetRefCode(Tab01, $"A{row}", isRequired: true)
                        },
                        EstImmatricule = Validator.GetValueOrReportError<string>(Tab01, $"B{row}", isRequired: false) == "Oui" ? 1 : 0,
                        NumTSC = Validator.GetValueOrReportError<string>(Tab01, $"C{row}", isRequired: false),
                        NumTF = Validator.GetValueOrReportError<string>(Tab01, $"D{row}", isRequired: false),
                        Consistance = Validator.GetValueOrReportError<string>(Tab01, $"E{row}", isRequired: false),
                        Superficie = Validator.GetValueOrReportError<double>(Tab01, $"F{row}", isRequired: false),
                        RefStatutPatrimonial = new RefStatutPatrimonial
                        {
                            Code = GetRefCode(Tab01, $"G{row}", isRequired: true)
                        },
                        PrixAcquision = Validator.GetValueOrReportError<double>(Tab01, $"H{row}", isRequired: false),
                        DateAcquisition = Validator.GetValueOrReportError<DateTime>(Tab01, $"I{row}", isRequired: false)
                    };
                    Declaration.ListAcquisitionOuLocationTerrain.Add(acq);
                }
            }

            if (TryGetRequiredWorksheet(workbook, Validator, "TAB02", out var Tab02))
            {
                var lastRow = Tab02.LastRowUsed()?.RowNumber() ?? 0;

                Declaration.ListAcquisitionOuLocationMateriel = new List<AcquisitionOuLocationMateriel>();
                for (int row = 7; row <= lastRow; row++)
                {

                    if (ExcelHelper.EmptyRow(Tab02, row)) continue;
                    // Unlike TAB01, every column of a TAB02 row is required: the three reference
                    // labels in A to C, plus the two dates and the price in D to F.
                    var acq = new AcquisitionOuLocationMateriel
                    {
                        RefDesignationMat = new RefDesignationMat
                        {
                            Code = GetRefCode(Tab02, $"A{row}", isRequired: true)
                        },
                        RefEtatAcquision = new RefEtatAcquision
                        {
                            Code = GetRefCode(Tab02, $"B{row}", isRequired: true)
                        },
                        RefStatutPatrimonial = new RefStatutPatrimonial
                        {
                            Code = GetRefCode(Tab02, $"C{row}", isRequired: true)
                        },
                        DateAcquisition = Validator.GetValueOrReportError<DateTime>(Tab02, $"D{row}", isRequired: true),
                        DateMiseEnService = Validator.GetValueOrReportError<DateTime>(Tab02, $"E{row}", isRequired: true),
                        PrixAcquisition = Validator.GetValueOrReportError<double>(Tab02, $"F{row}", isRequired: true),
                    };
                    Declaration.ListAcquisitionOuLocationMateriel.Add(acq);
                }
            }

            if (TryGetRequiredWorksheet(workbook, Validator, "TAB03", out var Tab03))
            {
                var lastRow = Tab03.LastRowUsed()?.RowNumber() ?? 0;

                Declaration.ListRetraits = new List<Retraits>();
                for (int row = 7; row <= lastRow; row++)
                {

                    if (ExcelHelper.EmptyRow(Tab03, row)) continue;
                    // Columns C and D and the sale price in F are optional; the other columns are
                    // required, with A and B mapped through GetRefCode.
                    var retrait = new Retraits
                    {
                        DesignationRetrait = new DesignationRetrait
                        {
                            Code = GetRefCode(Tab03, $"A{row}", isRequired: true)
                        },
                        NatureOperationRetrait = new NatureOperationRetrait
                        {
                            Code = GetRefCode(Tab03, $"B{row}", isRequired: true)
                        },
                        NumTSC = Validator.GetValueOrReportError<string>(Tab03, $"C{row}", isRequired: false),
                        NumTF = Validator.GetValueOrReportError<string>(Tab03, $"D{row}", isRequired: false),
                        PrixAcquisition = Validator.GetValueOrReportError<double>(Tab03, $"E{row}", isRequired: true),
                        PrixCession = Validator.GetValueOrReportError<double>(Tab03, $"F{row}", isRequired: false),
                        DateAcquisition = Validator.GetValueOrReportError<DateTime>(Tab03, $"G{row}", isRequired: true),
                        DateRetrait = Validator.GetValueOrReportError<DateTime>(Tab03, $"H{row}", isRequired: true),
                    };
                    Declaration.ListRetraits.Add(retrait);
                }
            }

        }


        /// <summary>
        /// Turns the drop-down label in one cell into its reference code. A blank cell returns an
        /// empty string without any lookup; whether the blank is reported depends on isRequired.
        /// Otherwise the label is compared with every RefCodes key after both pass through
        /// TextNormalizer.Key, and the value of the first matching key is returned.
        /// </summary>
        private string GetRefCode(IXLWorksheet page, string address, bool isRequired)
        {
            var label = Validator.GetValueOrReportError<string>(page, address, isRequired);
            if (string.IsNullOrWhiteSpace(label)) return string.Empty;

            // FirstOrDefault yields the default entry when no key matches, and the next check
            // detects that case by its null Key.
            var match = Constants.TaxPro.RefCodes.FirstOrDefault(r => TextNormalizer.Key(r.Key) == TextNormalizer.Key(label));
            if (match.Key == null)
            {
                // An unrecognized label is reported on the same sheet and cell with severity
                // Erreur, and the row still gets an empty code.
                Validator.AddError(page.Name, address, "Valeur non reconnue : '" + label + "'. Choisissez une valeur de la liste déroulante.", "Erreur");
                return string.Empty;
            }

            return match.Value;
        }
    }
}
