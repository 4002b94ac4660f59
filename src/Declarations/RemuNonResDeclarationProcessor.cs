/*
 * Builds a DeclarationRASnonResident from the non-resident remuneration workbook for EDI output.
 * ImportDataFromExcel reads the identifier and period from the main sheet. It then builds one
 * payment line per non-empty row of the Quitances sheet and one remuneration per non-empty row of
 * the Remunerations sheet, summing two header totals along the way. Helper methods map the month,
 * income-kind and rate cells to list values; they report unknown entries and substitute a default
 * so the row can still be built. Validate and GenerateEdi expose the state from the last import.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Models.RemuNonResid;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace Mitenia.Edi.Declarations
{
    /// <summary>
    /// Récupération des données depuis le gabarit excel, puis validation
    /// et génération du fichier Edi au format XML
    /// </summary>
    public sealed class RemuNonResDeclarationProcessor : DeclarationProcessorBase
    {
        #region Private Properties
        /// <summary>
        /// Replaced on each import that has a file path; null before the first one.
        /// </summary>
        private DeclarationRASnonResident? Declaration { get; set; }
        /// <summary>
        /// Accumulates every read error for the current import; its list is reset before any sheet
        /// is read.
        /// </summary>
        private readonly Helpers.ExcelValidator Validator = new Helpers.ExcelValidator();
        #endregion

        #region Base Class Implementation
        public override string Name => "11 - Rémunérations versées non résidents";
        public override string EdiName => "Edi-Rem-Non-Res";
        public override string TemplatePath => "Gabarits/Remunerations_Versees_Non_Residents.xlsx";
        public override string FeatureName => "REMUNERATIONS_NON_RES";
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
            Declaration = new();
            Validator.Errors = [];
            // A missing sheet goes through TryGetRequiredWorksheet with the shared validator, and
            // only that sheet's block is skipped; the later sheets are still read.
            if (TryGetRequiredWorksheet(excelWorkbook, Validator, "PagePrincipale", out IXLWorksheet pagePrincipale))
            {
                // On a version mismatch, import stops before the payment and remuneration sheets,
                // leaving the declaration empty apart from these errors.
                if (!CheckVersion(pagePrincipale, Validator.Errors)) return;
                Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(pagePrincipale, "SMART_Cell_IF", isRequired: true);
                Declaration.ExerciceFiscalDu = Validator.GetValueOrReportError<DateTime>(pagePrincipale, "SMART_Cell_Periode_Du", isRequired: true);
                Declaration.ExerciceFiscalAu = Validator.GetValueOrReportError<DateTime>(pagePrincipale, "SMART_Cell_Periode_Au", isRequired: true);
            }

            if (TryGetRequiredWorksheet(excelWorkbook, Validator, "Quitances", out IXLWorksheet quitancesPage))
            {
                // A sheet with no used row gives 0, so the loop does not run and RetenuesVersees
                // stays an empty list.
                var lastUsedRow = quitancesPage.LastRowUsed()?.RowNumber() ?? 0;
                Declaration.RetenuesVersees = [];
                // Reading starts at row 4; rows above it are never read as data.
                for (int i = 4; i <= lastUsedRow; i++)
                {
                    // Blank rows in the middle are skipped rather than ending the loop, so the
                    // data can have gaps.
                    if (Helpers.ExcelHelper.EmptyRow(quitancesPage, i)) continue;
                    var line = new RetenueVersee
                    {
                        Mois = GetMonth(quitancesPage, $"A{i}"),
                        DateVersement = Validator.GetValueOrReportError<DateTime>(quitancesPage, $"B{i}", isRequired: false),
                        NumQuittance = Validator.GetValueOrReportError<string>(quitancesPage, $"C{i}", isRequired: false),
                        MontantPrincipal = Validator.GetValueOrReportError<double>(quitancesPage, $"D{i}", isRequired: true),
                        MontantMajoration = Validator.GetValueOrReportError<double>(quitancesPage, $"E{i}", isRequired: true),
                        MontantPenalite = Validator.GetValueOrReportError<double>(quitancesPage, $"F{i}", isRequired: true)
                    };
                    // Each non-empty row is added even when some of its cells reported errors.
                    Declaration.RetenuesVersees.Add(line);
                }
            }

            if (TryGetRequiredWorksheet(excelWorkbook, Validator, "Remunerations", out IXLWorksheet remunerationsPage))
            {
                var lastUsedRow = remunerationsPage.LastRowUsed()?.RowNumber() ?? 0;
                Declaration.Remunerations = [];
                // Column K only feeds this running sum; it is not stored on the line itself.
                double totalRetenues = 0;
                for (int i = 4; i <= lastUsedRow; i++)
                {
                    if (Helpers.ExcelHelper.EmptyRow(remunerationsPage, i)) continue;
                    var line = new Remuneration
                    {
                        Beneficiaire = new Beneficiaire
                        {
                            RaisonSociale = Validator.GetValueOrReportError<string>(remunerationsPage, $"A{i}", isRequired: true),
                            Adresse = Validator.GetValueOrReportError<string>(remunerationsPage, $"B{i}", isRequired: false),
                            Ville = Validator.GetValueOrReportError<string>(remunerationsPage, $"C{i}", isRequired: true),
                            Pays = Validator.GetValueOrReportError<string>(remunerationsPage, $"D{i}", isRequired: true),
                            AdresseMaroc = Validator.GetValueOrReportError<string>(remunerationsPage, $"E{i}", isRequired: false),
                            IdentifiantFiscal = Validator.GetValueOrReportError<string>(remunerationsPage, $"F{i}", isRequired: false)
                        },
                        Convention = Validator.GetValueOrReportError<string>(remunerationsPage, $"G{i}", isRequired: false),
                        ProduitsBrutsPercus = new List<ProduitBrutPercu>
                        {
                            new ProduitBrutPercu()
                            {
                                // Each remuneration carries exactly one income kind, taken from
                                // column H.
                                Id = GetProductId(remunerationsPage, $"H{i}")
                            }
                        },
                        MontantBrutRemuneration = Validator.GetValueOrReportError<double>(remunerationsPage, $"I{i}", isRequired: true),
                        TauxApplicable = new TauxApplicable
                        {
                            Id = GetTauxId(remunerationsPage, $"J{i}")
                        },
                    };
                    // MontantRetenues (header) is the sum of the per-line amounts from Excel
                    totalRetenues += Validator.GetValueOrReportError<double>(remunerationsPage, $"K{i}", isRequired: false);
                    // As with payments, a row is added whatever errors its cells produced.
                    Declaration.Remunerations.Add(line);
                }
                // Example: K values 100.1 and 50.256 sum to 150.356, which is stored as 150.36.
                // This Math.Round uses the default to-even rule for exact midpoints.
                Declaration.MontantRetenues = Math.Round(totalRetenues, 2);
                Declaration.MontantTotalRemuneration = Math.Round(Declaration.Remunerations.Sum(a => a.MontantBrutRemuneration), 2);
            }
        }

        /// <summary>
        /// Reads the month cell and resolves it against the constant list (French month name).
        /// </summary>
        private Mois GetMonth(IXLWorksheet page, string address)
        {
            // Both the cell text and each list key pass through TextNormalizer.Key, so the match
            // ignores whatever that normalization removes.
            string raw = Validator.GetValueOrReportError<string>(page, address, isRequired: false).Trim();
            var match = Constants.RemunNonResident.MoisList.FirstOrDefault(
                m => Helpers.TextNormalizer.Key(m.Key) == Helpers.TextNormalizer.Key(raw));
            // When nothing matches, FirstOrDefault returns the default pair, and its null Key
            // marks the miss.
            if (match.Key == null)
            {
                // An empty cell gets no error here and silently becomes Janvier; only unrecognised
                // text is reported.
                if (!string.IsNullOrEmpty(raw))
                    Validator.AddError(page.Name, address,
                        $"Mois inconnu : '{raw}'.",
                        "Erreur");
                // The fallback keeps the row buildable; the error list, not this value, signals
                // the problem.
                return Mois.Janvier;
            }
            return match.Value;
        }

        /// <summary>
        /// Reads the indemnity nature cell and resolves it against the constant list.
        /// </summary>
        private int GetProductId(IXLWorksheet page, string address)
        {
            // Read with isRequired: true; below, an empty value adds no message of its own.
            string? raw = Validator.GetValueOrReportError<string>(page, address, isRequired: true);
            var match = Constants.RemunNonResident.ProductKinds.FirstOrDefault(
                p => Helpers.TextNormalizer.Key(p.Key) == Helpers.TextNormalizer.Key(raw));
            // As in GetMonth, a null Key on the default pair means no list entry matched.
            if (match.Key == null)
            {
                if (!string.IsNullOrEmpty(raw))
                    Validator.AddError(page.Name, address,
                        $"Nature de la rémunération inconnue : '{raw}'. Choisissez une valeur de la liste déroulante.",
                        "Erreur");
                // The default 1 is returned after reporting, so the row still gets an Id.
                return 1;
            }
            return match.Value;
        }

        /// <summary>
        /// Reads the applicable rate cell and maps it to the EDI tax rate identifier.
        /// </summary>
        private int GetTauxId(IXLWorksheet page, string address)
        {
            var cell = page.Cell(address);
            // Null means the cell is empty or its text is not a number.
            decimal? percent = ReadPercent(cell);
            if (percent == null)
            {
                // The message tells a blank cell apart from unreadable text.
                Validator.AddError(page.Name, address,
                    cell.IsEmpty() ? "Donnée obligatoire manquante." : $"Taux invalide : '{cell.GetString()}'.",
                    "Erreur");
                return 16;
            }
            // Lookup uses the percent rounded to two places; for example, 0.075 in a number cell
            // becomes 7.5, which must be a key of TauxByPercent.
            if (Constants.RemunNonResident.TauxByPercent.TryGetValue(percent.Value, out int taux))
            {
                return taux;
            }
            // The message lists the accepted percentages from the same dictionary keys used for
            // the lookup.
            Validator.AddError(page.Name, address,
                $"Taux applicable non pris en charge : {percent}%. Valeurs acceptées : {string.Join(", ", Constants.RemunNonResident.TauxByPercent.Keys)}%.",
                "Erreur");
            return 16;
        }

        /// <summary>
        /// Reads a percentage cell, whether it is stored as a number (0.05) or as text
        /// ("5%" or "5"), and returns the value in percent points (e.g. 5).
        /// </summary>
        internal static decimal? ReadPercent(IXLCell cell)
        {
            if (cell.IsEmpty()) return null;
            // Number cells are read as fractions and scaled by 100, so a numeric 5 means 500
            // percent, while the text "5" means 5 percent.
            if (cell.DataType == XLDataType.Number)
            {
                decimal raw = (decimal)cell.GetDouble(); // 0.075
                return Math.Round(raw * 100, 2);         // 7.5
            }
            // Text such as "7,5 %" becomes "7.5" once the sign is removed and the comma swapped,
            // then parses to 7.5; unparsable text returns null.
            if (!decimal.TryParse(cell.GetString().Replace("%", string.Empty).Replace(',', '.').Trim(),
                    NumberStyles.Float, CultureInfo.InvariantCulture, out decimal value))
                return null;
            return Math.Round(value, 2);
        }
        #endregion
    }
}
