/*
 * Fills the header and two supplier rows of RAS TVA. It then checks the Fournisseur elements,
 * whose names match the VersementRetenueSources model: invoice number, IFU, dates, nature, amount
 * and both rates.
 */
using System.Xml.Linq;
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class TvaRasFournisseursTests
{
    [Fact]
    public void TwoSupplierInvoicesGoIntoTheEdiFile()
    {
        var operation = DateTime.Today.AddDays(-10);
        var paiement = DateTime.Today.AddDays(-5);
        var xml = new DeclarationRun(new TvaRasFoursDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            // No regime cell is filled, yet the file carries regime 1.
            page.Cell("SMART_Cell_IF").Value = "1234567";
            page.Cell("SMART_Cell_Periode").Value = operation.Month;
            page.Cell("SMART_Cell_Annee").Value = operation.Year;

            var ras = wb.Worksheet("RAS TVA");
            object[][] rows =
            [
                ["F-101", operation, "1111111", "1 : Achat de biens d'équipement", 10000, 0.2, paiement, 0.75],
                ["F-102", operation, "2222222", "2 : Achat de travaux", 4000, 0.14, paiement, 1],
            ];
            string[] columns = ["B", "C", "D", "F", "G", "H", "K", "L"];
            for (int r = 0; r < rows.Length; r++)
                for (int c = 0; c < columns.Length; c++)
                    ras.Cell($"{columns[c]}{4 + r}").Value = XLCellValue.FromObject(rows[r][c]);
        });

        Assert.Equal("1", xml.Descendants("regime").Single().Value);
        var fournisseurs = xml.Descendants("Fournisseur").ToList();
        Assert.Equal(2, fournisseurs.Count);
        Assert.Equal(["F-101", "F-102"], fournisseurs.Select(f => f.Element("numFacture")!.Value));
        Assert.Equal(["1111111", "2222222"], fournisseurs.Select(f => f.Element("ifuFournisseur")!.Value));
        Assert.Equal(operation.ToString("yyyy-MM-dd"), fournisseurs[0].Element("dateOperation")!.Value);
        Assert.Equal(paiement.ToString("yyyy-MM-dd"), fournisseurs[1].Element("datePaiement")!.Value);
        // Here the nature label keeps its leading number: "1 : Achat de biens d'équipement" gives
        // 1 and "2 : Achat de travaux" gives 2.
        Assert.Equal(["1", "2"], fournisseurs.Select(f => f.Element("refNatOpt")!.Value));
        Assert.Equal([10000d, 4000d], fournisseurs.Select(f => (double)f.Element("montantHT")!));
        // Rates entered as fractions come out as whole percentages: 0.2 and 0.14 for VAT, and 0.75
        // and 1 for withholding.
        Assert.Equal(["20", "14"], fournisseurs.Select(f => f.Element("tauxTva")!.Value));
        Assert.Equal(["75", "100"], fournisseurs.Select(f => f.Element("tauxRetenuSource")!.Value));
    }
}
