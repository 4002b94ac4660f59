/*
 * Runs the TVA processor end to end. The callback fills the main page through the template's
 * defined names and writes two deduction rows, and Generate returns the XML the assertions read.
 * Each expected element is traced back to a cell: labels become codes, and fractions become
 * percentages.
 */
using System.Xml.Linq;
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class TvaTests
{
    [Fact]
    public void TwoDeductionsGoIntoTheEdiFile()
    {
        // Dates are relative to today, so the payments stay inside the twelve-month window that
        // TvaRuleTests checks.
        var facture = DateTime.Today.AddDays(-10);
        var paiement = DateTime.Today.AddDays(-5);
        var xml = new DeclarationRun(new TvaDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("SMART_Cell_IF").Value = "1234567";
            page.Cell("SMART_Cell_Regime").Value = "Trimestriel";
            page.Cell("SMART_Cell_Periode").Value = 2;
            page.Cell("SMART_Cell_Annee").Value = facture.Year;

            var tva = wb.Worksheet("Tva");
            object[][] rows =
            [
                [1, "F-001", facture, "1111111", "001111111000011", "Fournisseur A", "Fournitures", 1000, 0.2, 200, 1200, paiement, "Virement", 1],
                [2, "F-002", facture, "2222222", "002222222000022", "Fournisseur B", "Transport", 500, 0.14, 70, 570, paiement, "Espèces", 0.5],
            ];
            // Row 4 is the first data row, and each array fills columns A to N in order.
            for (int r = 0; r < rows.Length; r++)
                DeclarationRun.Write(tva, 4 + r, 1, rows[r]);
        });

        Assert.Equal("1234567", xml.Descendants("identifiantFiscal").First().Value);
        // The label Trimestriel is written as code 2.
        Assert.Equal("2", xml.Descendants("regime").Single().Value);
        var rds = xml.Descendants("Rd").ToList();
        Assert.Equal(2, rds.Count);
        Assert.Equal(["F-001", "F-002"], rds.Select(r => r.Element("numero")!.Value));
        Assert.Equal(facture.ToString("yyyy-MM-dd"), rds[0].Element("date")!.Value);
        Assert.Equal(paiement.ToString("yyyy-MM-dd"), rds[1].Element("datePaiement")!.Value);
        Assert.Equal(["001111111000011", "002222222000022"], rds.Select(r => r.Element("fournisseur")!.Element("ice")!.Value));
        Assert.Equal([1200d, 570d], rds.Select(r => (double)r.Element("ttc")!));
        Assert.Equal([20d, 14d], rds.Select(r => (double)r.Element("tauxTva")!));
        // A prorata of 1 gives 100 and 0.5 gives 50, the same scaling as the rates 0.2 and 0.14,
        // which give 20 and 14.
        Assert.Equal([100d, 50d], rds.Select(r => (double)r.Element("prorata")!));
        // Virement maps to mode id 4 and Espèces to 1.
        Assert.Equal([4, 1], rds.Select(r => (int)r.Element("modePaiment")!.Element("id")!));
    }
}
