/*
 * Checks the warnings the TVA import raises on deduction rows. The Import helper writes every row
 * for the same supplier, with invoice date equal to payment date, TTC equal to HT and zero TVA.
 * Only the payment date, amount and mode vary between rows.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Declarations;
using Mitenia.Edi.Models.Tva;

namespace Mitenia.Edi.Tests.Rules;

public class TvaRuleTests
{
    private readonly DeclarationRun _run = new(new TvaDeclarationProcessor());

    /// <summary>
    /// Imports the TVA template with one deduction row per (paid on, TTC, payment mode).
    /// </summary>
    private IReadOnlyCollection<ExcelValidationError> Import(params (DateTime Paid, double Ttc, string Mode)[] rows) =>
        _run.Import(_run.Fill(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("SMART_Cell_IF").Value = "1234567";
            page.Cell("SMART_Cell_Regime").Value = "Mensuel";
            page.Cell("SMART_Cell_Periode").Value = 1;
            page.Cell("SMART_Cell_Annee").Value = 2026;
            // Columns run from A to N starting at row 4; the payment date lands in L and the mode
            // in M.
            for (int i = 0; i < rows.Length; i++)
                DeclarationRun.Write(wb.Worksheet("Tva"), 4 + i, 1, i + 1, $"F-{i}", rows[i].Paid, "1111111", "001111111000011",
                    "Fournisseur A", "Achat", rows[i].Ttc, 0, 0, rows[i].Ttc, rows[i].Paid, rows[i].Mode, 1);
        }));

    [Fact]
    public void AnUnknownPaymentModeIsDeclaredAutresWithAWarning()
    {
        var errors = Import((DateTime.Today, 100, "Carte bancaire"));

        var warning = Assert.Single(errors);
        Assert.Equal(("M4", "Avertissement"), (warning.Cellule, warning.Level));
        var declaration = (DeclarationReleveDeduction)_run.Processor.DeclarationData!;
        // The unknown label is still declared, as Autres.
        Assert.Equal((int)PaymentMode.Autres, declaration.ReleveDeductions[0].ModePaiment.Id);
    }

    [Fact]
    public void CashOverTheDailyAndMonthlyLimitsOfOneSupplierWarns()
    {
        var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
        // All rows fall in the current month. Cash totals 6000 on the first day and 45000 on the
        // next, and the 9000 cheque is left out of the cash totals, so the monthly warning reports
        // 51000.
        var errors = Import((first, 3000, "Espèces"), (first, 3000, "Espèces"), (first.AddDays(1), 45000, "Espèces"), (first.AddDays(1), 9000, "Chèque"));

        Assert.All(errors, e => Assert.Equal("Avertissement", e.Level));
        Assert.Equal(2, errors.Count(e => e.Message.Contains("par jour")));
        Assert.Contains("montant: 51", Assert.Single(errors, e => e.Message.Contains("par mois")).Message);
    }

    [Fact]
    public void APaymentOlderThanTwelveMonthsWarns()
    {
        // A payment exactly twelve months old warns, but one eleven months old doesn't, so only
        // row 4 is flagged.
        var errors = Import((DateTime.Today.AddMonths(-12), 100, "Virement"), (DateTime.Today.AddMonths(-11), 100, "Virement"));

        var warning = Assert.Single(errors);
        Assert.Equal(("L4", "Avertissement"), (warning.Cellule, warning.Level));
    }
}
