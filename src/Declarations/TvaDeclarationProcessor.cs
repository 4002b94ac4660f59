/*
 * Reads a TVA deduction workbook into a DeclarationReleveDeduction and gathers validation messages
 * about it. ImportDataFromExcel replaces the Declaration and resets Validator.Errors; Validate
 * then returns those errors, and GenerateEdi passes the same Declaration to the base class. The
 * main sheet gives the header through named cells, and the Tva sheet gives one Rd per non-empty
 * row from row 4. Each row is checked for an old payment date and an unknown payment mode. After
 * all rows are read, ControlMoneyExceed adds warnings when cash payments to one supplier pass a
 * daily or monthly total.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Models.Tva;
using System;
using System.Collections.Generic;
using System.Linq;


namespace Mitenia.Edi.Declarations
{
    public sealed class TvaDeclarationProcessor : DeclarationProcessorBase
    {
        private readonly ExcelValidator Validator = new ExcelValidator();
        /// <summary>
        /// Rebuilt on every import that has a file path; null before the first one.
        /// </summary>
        private DeclarationReleveDeduction Declaration;

        public override string Name => "01 - TVA (Taxe sur la valeur ajoutée)";

        public override string EdiName => "Edi-Tva";

        public override string TemplatePath => "Gabarits/Declaration_TVA.xlsx";

        public override string FeatureName => "TVA";

        public override bool Enabled => base.Enabled;

        internal override object DeclarationData => Declaration;

        public override IReadOnlyCollection<ExcelValidationError> Validate() => Validator.Errors;
        public override void GenerateEdi() => GenerateEdi(Declaration);

        public override void ImportDataFromExcel()
        {
            // With no file chosen nothing is reset, so the previous Declaration and errors remain.
            if (string.IsNullOrEmpty(ImportedFilePath)) return;

            using var workbook = OpenImportedWorkbook();

            Declaration = new DeclarationReleveDeduction();
            Validator.Errors = new List<ExcelValidationError>();

            if (TryGetRequiredWorksheet(workbook, Validator, "PagePrincipale", out var pagePrincipale))
            {
                // A failed version check returns before the Tva sheet and before
                // ControlMoneyExceed, so ReleveDeductions stays unset.
                if (!CheckVersion(pagePrincipale, Validator.Errors)) return;

                // Header cells are addressed by name rather than by A1 references.
                Declaration.IdentifiantFiscal = Validator.GetValueOrReportError<string>(
                    page: pagePrincipale,
                    address: "SMART_Cell_IF",
                    isRequired: true);
                // The regime cell is read as a TvaRegime value and stored as its integer.
                Declaration.Regime = (int?)Validator.GetValueOrReportError<TvaRegime>(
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

            if (TryGetRequiredWorksheet(workbook, Validator, "Tva", out var tvaPage))
            {
                var lastRow = tvaPage.LastRowUsed()?.RowNumber() ?? 0;

                Declaration.ReleveDeductions = new List<Rd>();
                // Rows 1 to 3 are skipped; for an empty sheet lastRow is 0 and no row is read.
                for (int row = 4; row <= lastRow; row++)
                {

                    if (ExcelHelper.EmptyRow(tvaPage, row)) continue;
                    // The raw label is kept because it is used twice: once to resolve the mode id
                    // and once to warn when it does not map.
                    var mode = Validator.GetValueOrReportError<string>(tvaPage, $"M{row}", isRequired: true);
                    var releveDeduction = new Rd
                    {
                        Ordre = Validator.GetValueOrReportError<int>(tvaPage, $"A{row}", isRequired: true),
                        Numero = Validator.GetValueOrReportError<string>(tvaPage, $"B{row}", isRequired: true),
                        Date = Validator.GetValueOrReportError<DateTime>(tvaPage, $"C{row}", isRequired: true),

                        Fournisseur = new Fournisseurd
                        {
                            IdentifiantFiscale = Validator.GetValueOrReportError<string>(tvaPage, $"D{row}", isRequired: false),
                            Nom = Validator.GetValueOrReportError<string>(tvaPage, $"F{row}", isRequired: true),
                            ICE = Validator.GetValueOrReportError<string>(tvaPage, $"E{row}", isRequired: true),
                        },

                        Designation = Validator.GetValueOrReportError<string>(tvaPage, $"G{row}", isRequired: false),
                        Montant = Validator.GetValueOrReportError<double>(tvaPage, $"H{row}", isRequired: true),
                        TauxTva = Math.Round(100 * Validator.GetValueOrReportError<double>(tvaPage, $"I{row}", isRequired: true), 2),
                        Tva = Validator.GetValueOrReportError<double>(tvaPage, $"J{row}", isRequired: true),
                        TTC = Validator.GetValueOrReportError<double>(tvaPage, $"K{row}", isRequired: true),

                        DatePaiement = Validator.GetValueOrReportError<DateTime>(tvaPage, $"L{row}", isRequired: true),
                        ModePaiment = new ModePaiment
                        {
                            Id = ResolvePaymentMode(mode),
                        },
                        Prorata = Math.Round(100 * Validator.GetValueOrReportError<double>(tvaPage, $"N{row}", isRequired: true), 2)
                    };

                    // Months are counted by calendar month, ignoring the day. A payment in January
                    // checked in December of the same year gives 11 and passes, while January of
                    // the next year gives 12 and triggers the warning. The warning does not stop
                    // the row from being added.
                    if (GetMonthsApart(releveDeduction.DatePaiement, DateTime.Today) > 11)
                    {
                        Validator.AddError(tvaPage.Name, $"L{row}", "La période entre la date de paiement et la date actuelle ne doit pas dépasser 12 mois. (Fac N° " + releveDeduction.Numero + ")", "Avertissement");
                    }

                    // A payment mode the EDI cannot map falls back to "Autres".
                    if (!string.IsNullOrWhiteSpace(mode) && !TryResolvePaymentMode(mode, out _))
                        Validator.AddError(tvaPage.Name, $"M{row}",
                            $"Mode de paiement inconnu '{mode}' : il sera déclaré en \"Autres\". (Fac N° {releveDeduction.Numero})",
                            "Avertissement");

                    Declaration.ReleveDeductions.Add(releveDeduction);
                }
            }

            // This runs after all rows are collected because the limits apply to totals across
            // rows, not to single invoices.
            ControlMoneyExceed();
        }

        // Maps the French payment-mode label from the Excel template to the EDI mode id.
        internal static int ResolvePaymentMode(string str)
            => TryResolvePaymentMode(str, out var id) ? id : (int)PaymentMode.Autres;

        // True only when the label maps to a known EDI mode. Labels that do not map
        // still resolve to "Autres", but are reported so the filer can choose the right mode.
        internal static bool TryResolvePaymentMode(string str, out int id)
        {
            // The label is normalized before matching, and both singular and plural forms of effet
            // and autre are accepted. Any other normalized text yields 0, which serves as the
            // not-found marker.
            id = TextNormalizer.Key(str) switch
            {
                "especes" => (int)PaymentMode.Especes,
                "cheque" => (int)PaymentMode.Cheque,
                "prelevement" => (int)PaymentMode.Prelevement,
                "virement" => (int)PaymentMode.Virement,
                "effets" or "effet" => (int)PaymentMode.Effet,
                "compensation" => (int)PaymentMode.Compensation,
                "autres" or "autre" => (int)PaymentMode.Autres,
                _ => 0,
            };
            // A miss is stored as Autres so the out value is always usable, while the false result
            // lets the caller add its warning.
            if (id == 0)
            {
                id = (int)PaymentMode.Autres;
                return false;
            }
            return true;
        }

        /// <summary>
        /// Gives the difference in whole calendar months from startDate to endDate; the day of the
        /// month is ignored, and a startDate after endDate gives a negative count.
        /// </summary>
        private static int GetMonthsApart(DateTime startDate, DateTime endDate)
        {
            return (endDate.Year - startDate.Year) * 12 + endDate.Month - startDate.Month;
        }

        /// <summary>
        /// Raises warnings only, never errors. When no Tva sheet was read, ReleveDeductions is
        /// null, espece is null and nothing happens.
        /// </summary>
        private void ControlMoneyExceed()
        {
            // Only TTC amounts of cash rows count toward the limits.
            var espece = Declaration?.ReleveDeductions?.Where(a => a.ModePaiment.Id == (int)PaymentMode.Especes).ToList();
            if (espece?.Count > 0)
            {
                // Grouping uses the ICE and the full payment DateTime, so two rows share a group
                // only when their whole DateTime values are equal. For example, cash invoices of
                // 3000 and 2500 TTC to one ICE at the same payment date total 5500, which is above
                // 5000 and gives one warning.
                var dayExceed = espece
                    .GroupBy(a => new { a.Fournisseur.ICE, a.DatePaiement })
                    .Select(a => new { a.Key.ICE, a.Key.DatePaiement, Amount = a.Sum(b => b.TTC) })
                    .Where(a => a.Amount > 5000);

                if (dayExceed.Any())
                {
                    foreach (var item in dayExceed)
                    {
                        // Each message is tied to sheet TVA, column K (the TTC column), rather
                        // than to a single row.
                        Validator.AddError("TVA", "K", $"Vous avez dépassé 5000,00 DH par jour au fournisseur ICE : {item.ICE}, montant: {item.Amount:N2}", "Avertissement");
                    }
                }

                // Monthly totals are grouped by ICE, year and month, so the same month in two
                // years stays separate; only totals strictly above 50000 are reported.
                var monthExceed = espece
                    .GroupBy(a => new { a.Fournisseur.ICE, a.DatePaiement.Year, a.DatePaiement.Month })
                    .Select(a => new { a.Key.ICE, a.Key.Year, a.Key.Month, Amount = a.Sum(b => b.TTC) })
                    .Where(a => a.Amount > 50000);

                if (monthExceed.Any())
                {
                    foreach (var item in monthExceed)
                    {
                        Validator.AddError("TVA", "K", $"Vous avez dépassé 50 000,00 DH par mois ({item.Month:00}/{item.Year}) au fournisseur ICE : {item.ICE}, montant: {item.Amount:N2}", "Avertissement");
                    }
                }
            }
        }
    }
}
