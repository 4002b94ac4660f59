/*
 * Fills the main page and two late-invoice rows of the workbook that DeclarationRun passes in. It
 * then checks how the generated XML turns the period, activity and payment-mode labels into codes
 * and writes dates as yyyy-MM-dd.
 */
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class DelaiPaiementTests
{
    [Fact]
    public void FilledTemplateGivesTheDelaisDePaiement()
    {
        var day = DateTime.Today.AddDays(-10);
        var xml = new DeclarationRun(new DelaiPaimDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("F11").Value = "12345678";
            page.Cell("F15").Value = "Procédure collective";
            page.Cell("F17").Value = day.AddDays(-30);
            page.Cell("F20").Value = 2500000;
            page.Cell("F23").Value = "2ème trimestre";
            page.Cell("F25").Value = day.Year;

            var invoices = wb.Worksheet("FacturesHorsDelai");
            // Both rows share the identifier in A, the same amount goes into R and X, and Y holds
            // the late payment date.
            foreach (var (row, number, amount, mode) in new[] { (4, "F-001", 12000.0, "Virement"), (5, "F-002", 4800.0, "Chèque") })
            {
                invoices.Cell(row, "A").Value = "40123456";
                invoices.Cell(row, "G").Value = number;
                invoices.Cell(row, "H").Value = day.AddDays(-90);
                invoices.Cell(row, "O").Value = day.AddDays(-30);
                invoices.Cell(row, "R").Value = amount;
                invoices.Cell(row, "X").Value = amount;
                invoices.Cell(row, "Y").Value = day;
                invoices.Cell(row, "AA").Value = mode;
            }
        });

        // "2ème trimestre" in F23 becomes periode 2, and "Procédure collective" in F15 becomes
        // activite 2.
        Assert.Equal("2", (string)xml.Descendants("periode").Single());
        Assert.Equal("2", (string)xml.Descendants("activite").Single());
        Assert.Equal(day.AddDays(-30).ToString("yyyy-MM-dd"), (string)xml.Descendants("dateJugementOuvrProc").Single());
        var invoices = xml.Descendants("FactureHorsDelai").ToList();
        Assert.Equal(["F-001", "F-002"], invoices.Select(f => (string)f.Element("numFacture")!));
        // R and X hold the same amount, so this check does not show which of the two columns
        // montantFactureTtc is read from.
        Assert.Equal([12000d, 4800d], invoices.Select(f => (double)f.Element("montantFactureTtc")!));
        // "Virement" is written as 3 and "Chèque" as 2.
        Assert.Equal(["3", "2"], invoices.Select(f => (string)f.Element("modePaiement")!));
        Assert.Equal(day.ToString("yyyy-MM-dd"), (string)invoices[1].Element("datePaiementHorsDelai")!);
        // An unset date and a zero amount are left out, not written as nil or 0.
        Assert.Null(invoices[0].Element("dateLivraisonMarchandise"));
        Assert.Null(invoices[0].Element("montantObjetDeLitige"));
    }
}
