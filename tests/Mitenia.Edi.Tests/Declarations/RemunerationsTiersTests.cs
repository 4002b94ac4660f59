/*
 * Writes two beneficiaries from row 5 of Remunerations. It checks the header identifier and
 * period, then that both rows come out as SommeAllouee elements with their identity, profession
 * and nonzero amounts.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class RemunerationsTiersTests
{
    [Fact]
    public void GeneratesBothBeneficiaries()
    {
        var run = new DeclarationRun(new RemuTiersResDeclarationProcessor());

        var xml = run.Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("F11").Value = "12345678";
            page.Cell("F17").Value = new DateTime(2025, 1, 1);
            page.Cell("F19").Value = new DateTime(2025, 12, 31);
            var remunerations = wb.Worksheet("Remunerations");
            object[][] rows =
            [
                ["Cabinet Alami", "12 rue Atlas", "Rabat", "Marocaine", "Avocat", "1111111", "2222222", "3333333", "", 12000, 0, 0],
                ["Société Nour", "5 bd Zerktouni", "Casablanca", "Marocaine", "Courtier", "4444444", "", "", "", 0, 3500.75, 150],
            ];
            for (var r = 0; r < rows.Length; r++)
                DeclarationRun.Write(remunerations, 5 + r, 1, rows[r]);
        });

        // The header fields sit directly under the root element.
        Assert.Equal("12345678", xml.Root!.Element("identifiantFiscal")!.Value);
        Assert.Equal("2025-01-01", xml.Root.Element("exerciceFiscalDu")!.Value);
        Assert.Equal("2025-12-31", xml.Root.Element("exerciceFiscalAu")!.Value);

        var sommes = xml.Descendants("SommeAllouee").ToList();
        Assert.Equal(2, sommes.Count);
        Assert.Equal("Cabinet Alami", sommes[0].Descendants("raisonSociale").Single().Value);
        Assert.Equal("Avocat", sommes[0].Descendants("profession").Single().Value);
        // Amounts keep their shortest form, 12000 and 3500.75, with no padded decimals.
        Assert.Equal("12000", sommes[0].Element("honoraires")!.Value);
        Assert.Equal("Société Nour", sommes[1].Descendants("raisonSociale").Single().Value);
        Assert.Equal("Casablanca", sommes[1].Descendants("ville").Single().Value);
        Assert.Equal("3500.75", sommes[1].Element("commissions")!.Value);
        Assert.Equal("150", sommes[1].Element("rabais")!.Value);
    }
}
