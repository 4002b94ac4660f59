/*
 * Fills a monthly header from the payment's month and year, one operation in TAB1 and one royalty
 * in TAB2. It checks that each becomes its own element, with dates and rates converted.
 */
using System.Xml.Linq;
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class TvaNonResidentsTests
{
    [Fact]
    public void AnOperationAndARoyaltyGoIntoTheEdiFile()
    {
        var paiement = DateTime.Today.AddDays(-10);
        var xml = new DeclarationRun(new TvaNonResiDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("SMART_Cell_IF").Value = "1234567";
            // "Mensuel" is written out as regime 1.
            page.Cell("SMART_Cell_Regime").Value = "Mensuel";
            page.Cell("SMART_Cell_Periode").Value = paiement.Month;
            page.Cell("SMART_Cell_Annee").Value = paiement.Year;

            object[] operation = ["Société Étrangère", "10 rue de Paris, Paris", "FR123", "Prestation de services", paiement, 10000, 0.2, 2000];
            // Royalty row: name, address, identifier and payment date, then 700, 5000, rate 0.14
            // and 700 again. Since montantTva is 700 and the row holds that value twice, the test
            // does not show which column it comes from.
            object[] redevance = ["Licence Ltd", "1 Main Street, Londres", "GB456", paiement, 700, 5000, 0.14, 700];
            // Both tables are filled from row 4, column B.
            DeclarationRun.Write(wb.Worksheet("TAB1"), 4, 2, operation);
            DeclarationRun.Write(wb.Worksheet("TAB2"), 4, 2, redevance);
        });

        Assert.Equal("1", xml.Descendants("regime").Single().Value);
        var operationXml = Assert.Single(xml.Descendants("NonResident"));
        Assert.Equal("Société Étrangère", operationXml.Element("nomPrenomOuRaisonSociale")!.Value);
        Assert.Equal("Prestation de services", operationXml.Element("natureOperation")!.Value);
        Assert.Equal(paiement.ToString("yyyy-MM-dd"), operationXml.Element("datePaiement")!.Value);
        Assert.Equal(10000d, (double)operationXml.Element("baseImposableHT")!);
        // Rates are entered as fractions and written as percentages: 0.2 gives "20" and 0.14 gives
        // "14".
        Assert.Equal("20", operationXml.Element("taux")!.Value);
        Assert.Equal(2000d, (double)operationXml.Element("tvaExigible")!);

        var redevanceXml = Assert.Single(xml.Descendants("NonResidentsRedevance"));
        Assert.Equal("GB456", redevanceXml.Element("nIdentificationFiscale")!.Value);
        Assert.Equal(paiement.ToString("yyyy-MM-dd"), redevanceXml.Element("datePaiement")!.Value);
        Assert.Equal(700d, (double)redevanceXml.Element("montantTva")!);
        Assert.Equal("14", redevanceXml.Element("taux")!.Value);
    }
}
