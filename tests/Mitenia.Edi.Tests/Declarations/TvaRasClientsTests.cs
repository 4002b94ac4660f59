/*
 * Fills the quarterly header and two rows of the RAS TVA sheet. It checks that each row becomes an
 * rrs element carrying client type, ICE and name, nature code, amount and rates, in row order.
 */
using System.Xml.Linq;
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class TvaRasClientsTests
{
    [Fact]
    public void TwoClientInvoicesGoIntoTheEdiFile()
    {
        var operation = DateTime.Today.AddDays(-10);
        var paiement = DateTime.Today.AddDays(-5);
        var xml = new DeclarationRun(new TvaRasClientsDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("SMART_Cell_IF").Value = "1234567";
            // "Trimestriel" comes out as regime 2.
            page.Cell("SMART_Cell_Regime").Value = "Trimestriel";
            page.Cell("SMART_Cell_Periode").Value = 1;
            page.Cell("SMART_Cell_Annee").Value = operation.Year;

            var ras = wb.Worksheet("RAS TVA");
            object[][] rows =
            [
                ["C-201", operation, "1 : État", "1111111", "001111111000011", "Ministère A", "1 : Vente de biens d'équipement", 20000, 0.2, paiement, 0.75],
                ["C-202", operation, "3 : Entreprise publique", "2222222", "002222222000022", "Office B", "2 : Vente de travaux", 8000, 0.14, paiement, 1],
            ];
            // Rows start at 4 and use columns B to J, then M and N; K and L stay empty.
            string[] columns = ["B", "C", "D", "E", "F", "G", "H", "I", "J", "M", "N"];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < columns.Length; c++)
                    ras.Cell($"{columns[c]}{4 + r}").Value = XLCellValue.FromObject(rows[r][c]);
        });

        Assert.Equal("2", xml.Descendants("regime").Single().Value);
        var releves = xml.Descendants("rrs").ToList();
        Assert.Equal(2, releves.Count);
        Assert.Equal(["C-201", "C-202"], releves.Select(r => r.Element("numFacture")!.Value));
        Assert.Equal(operation.ToString("yyyy-MM-dd"), releves[0].Element("dateOperation")!.Value);
        Assert.Equal(paiement.ToString("yyyy-MM-dd"), releves[1].Element("datePaiement")!.Value);
        // The client type keeps its leading number: "1 : État" gives 1 and "3 : Entreprise
        // publique" gives 3.
        Assert.Equal(["1", "3"], releves.Select(r => r.Element("refTypClt")!.Value));
        Assert.Equal(["001111111000011", "002222222000022"], releves.Select(r => r.Element("refF")!.Element("ice")!.Value));
        Assert.Equal(["Ministère A", "Office B"], releves.Select(r => r.Element("refF")!.Element("nom")!.Value));
        // The nature label does not keep its number: "1 : Vente de biens d'équipement" gives 4 and
        // "2 : Vente de travaux" gives 5.
        Assert.Equal(["4", "5"], releves.Select(r => r.Element("refNatOpt")!.Value));
        Assert.Equal([20000d, 8000d], releves.Select(r => (double)r.Element("montantHt")!));
        Assert.Equal(["20", "14"], releves.Select(r => r.Element("tauxTva")!.Value));
        // Withholding rates 0.75 and 1 come out as "75" and "100".
        Assert.Equal(["75", "100"], releves.Select(r => r.Element("tauxRetenu")!.Value));
    }
}
