/*
 * Fills two sales rows and the period on the main page. It then checks that each row becomes an
 * EtatDesVentes element carrying the client name, ICE and both amounts, in row order.
 */
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class EtatVenteTests
{
    [Fact]
    public void FilledTemplateGivesTheEtatDesVentes()
    {
        var day = DateTime.Today.AddDays(-10);
        var xml = new DeclarationRun(new EtatVenteDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("F11").Value = "12345678";
            page.Cell("F15").Value = day.AddMonths(-1);
            page.Cell("F17").Value = day;

            var sales = wb.Worksheet("ETAT_DE_VENTES");
            // Row 8 is the first data row here: A goes to the client name, B to the ICE, C to
            // montantHTFacturation and D to montantTTCFacturation.
            sales.Cell("A8").Value = "Atlas Distribution";
            sales.Cell("B8").Value = "001525478000012";
            sales.Cell("C8").Value = 10000;
            sales.Cell("D8").Value = 12000;
            sales.Cell("A9").Value = "Sud Négoce SARL";
            sales.Cell("B9").Value = "002147859000045";
            sales.Cell("C9").Value = 2500.5;
            sales.Cell("D9").Value = 3000.6;
        });

        var sales = xml.Descendants("EtatDesVentes").ToList();
        Assert.Equal(["Atlas Distribution", "Sud Négoce SARL"], sales.Select(s => (string)s.Element("nomClientOrRaisonSocial")!));
        Assert.Equal(["001525478000012", "002147859000045"], sales.Select(s => (string)s.Element("iceClient")!));
        // Fractional amounts such as 2500.5 come through unrounded.
        Assert.Equal([10000d, 2500.5], sales.Select(s => (double)s.Element("montantHTFacturation")!));
        Assert.Equal([12000d, 3000.6], sales.Select(s => (double)s.Element("montantTTCFacturation")!));
        Assert.Equal("12345678", (string)xml.Descendants("identifiantFiscal").Single());
        // The period end entered in F17 is written as exerciceFiscalAu in yyyy-MM-dd form.
        Assert.Equal(day.ToString("yyyy-MM-dd"), (string)xml.Descendants("exerciceFiscalAu").Single());
    }
}
