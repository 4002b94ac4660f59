/*
 * Fills one withholding payment and two non-resident payees. It then checks the period, the
 * totals, the payment month and date, and how each payee's product and rate labels turn into ids.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class RemunerationsNonResidentsTests
{
    [Fact]
    public void GeneratesTheRowsCodesAndTotals()
    {
        var run = new DeclarationRun(new RemuNonResDeclarationProcessor());

        var xml = run.Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("SMART_Cell_IF").Value = "12345678";
            page.Cell("SMART_Cell_Periode_Du").Value = new DateTime(2025, 1, 1);
            page.Cell("SMART_Cell_Periode_Au").Value = new DateTime(2025, 12, 31);
            var quitances = wb.Worksheet("Quitances");
            // Month names are turned into numbers: "Février" gives mois 2.
            quitances.Cell("A4").Value = "Février";
            quitances.Cell("B4").Value = new DateTime(2025, 3, 10);
            quitances.Cell("C4").Value = "Q-001";
            quitances.Cell("D4").Value = 750;
            quitances.Cell("E4").Value = 0;
            quitances.Cell("F4").Value = 0;
            var remunerations = wb.Worksheet("Remunerations");
            object[][] rows =
            [
                ["Acme Ltd", "1 Main St", "Londres", "Royaume-Uni", "", "GB123", "Oui", "Assistance technique", 10000, "7,5 %", 750],
                ["Beta GmbH", "2 Hauptstr.", "Berlin", "Allemagne", "", "DE456", "Oui", "Redevances", 2000.5, "10 %", 200.05],
            ];
            for (var r = 0; r < rows.Length; r++)
                DeclarationRun.Write(remunerations, 4 + r, 1, rows[r]);
        });

        Assert.Equal("2025-01-01", xml.Descendants("exerciceFiscalDu").Single().Value);
        // 950.05 equals 750 + 200.05, the K values of the two rows.
        Assert.Equal("950.05", xml.Descendants("montantRetenues").Single().Value);
        // 12000.5 is the sum of the gross amounts in I, 10000 + 2000.5.
        Assert.Equal("12000.5", xml.Descendants("montantTotalRemuneration").Single().Value);

        var retenue = xml.Descendants("RetenueVersee").Single();
        Assert.Equal("2", retenue.Element("mois")!.Value);
        Assert.Equal("2025-03-10", retenue.Element("dateVersement")!.Value);

        var remus = xml.Descendants("Remuneration").ToList();
        Assert.Equal(2, remus.Count);
        Assert.Equal("Acme Ltd", remus[0].Descendants("raisonSociale").Single().Value);
        // "Assistance technique" gives product id 3 and "7,5 %" gives rate id 15. For Beta,
        // "Redevances" gives 1 and "10 %" gives 16.
        Assert.Equal("3", remus[0].Descendants("ProduitBrutPercu").Single().Element("id")!.Value);
        Assert.Equal("15", remus[0].Element("tauxApplicable")!.Element("id")!.Value);
        Assert.Equal("Beta GmbH", remus[1].Descendants("raisonSociale").Single().Value);
        Assert.Equal("2000.5", remus[1].Element("montantBrutRemuneration")!.Value);
        Assert.Equal("1", remus[1].Descendants("ProduitBrutPercu").Single().Element("id")!.Value);
        Assert.Equal("16", remus[1].Element("tauxApplicable")!.Element("id")!.Value);
    }
}
