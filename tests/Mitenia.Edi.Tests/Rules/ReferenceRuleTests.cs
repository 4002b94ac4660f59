/*
 * Each test fills one row of a processor's template with a label or rate outside that processor's
 * mapping and checks the error lands on that cell. The last test covers ReadPercent, the rate
 * parser for non-resident payments.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Rules;

/// <summary>
/// Drop-down labels and rates that the code does not map.
/// </summary>
public class ReferenceRuleTests
{
    [Fact]
    public void AnUnknownTaxeProReferenceIsReported()
    {
        var run = new DeclarationRun(new TaxeProDeclarationProcessor());
        var errors = run.Import(run.Fill(wb =>
            DeclarationRun.Write(wb.Worksheet("TAB01"), 7, 1, "Donation", "Non", "", "", "", 0, "Propriétaire")));

        // Other sheets may report errors too; only TAB01 must hold exactly one.
        var error = Assert.Single(errors, e => e.SheetName == "TAB01");
        Assert.Equal(("A7", "Erreur"), (error.Cellule, error.Level));
        Assert.StartsWith("Valeur non reconnue", error.Message);
    }

    [Fact]
    public void UnsupportedWithholdingAndTvaRatesAreErrors()
    {
        var clients = new DeclarationRun(new TvaRasClientsDeclarationProcessor());
        var clientErrors = clients.Import(clients.Fill(wb =>
            DeclarationRun.Write(wb.Worksheet("RAS TVA"), 4, 2, "C-1", DateTime.Today, "1 : État", "", "ICE", "Client",
                "2 : Vente de travaux", 1000, 0.07, 0, 0, DateTime.Today, 0.5)));
        var suppliers = new DeclarationRun(new TvaRasFoursDeclarationProcessor());
        var supplierErrors = suppliers.Import(suppliers.Fill(wb =>
            DeclarationRun.Write(wb.Worksheet("RAS TVA"), 4, 2, "F-1", DateTime.Today, "IF", "", "2 : Achat de travaux", 1000, 0.13, 0, 0,
                DateTime.Today, 0.75)));

        Assert.Contains(clientErrors, e => e.Cellule == "J4" && e.Message.StartsWith("Taux de TVA non pris en charge : 7%"));
        Assert.Contains(clientErrors, e => e.Cellule == "N4" && e.Message.StartsWith("Taux de retenue non pris en charge : 50%"));
        Assert.Contains(supplierErrors, e => e.Cellule == "H4" && e.Message.StartsWith("Taux de TVA non pris en charge : 13%"));
        // None of these rate problems is downgraded to a warning.
        Assert.All(clientErrors.Concat(supplierErrors), e => Assert.Equal("Erreur", e.Level));
    }

    [Fact]
    public void UnknownMonthNatureAndRateOfANonResidentAreErrors()
    {
        var run = new DeclarationRun(new RemuNonResDeclarationProcessor());
        var errors = run.Import(run.Fill(wb =>
        {
            DeclarationRun.Write(wb.Worksheet("Quitances"), 4, 1, "Brumaire", DateTime.Today, "Q-1", 100, 0, 0);
            // The nature Dividendes falls in H4 and the rate 0.12 in J4.
            DeclarationRun.Write(wb.Worksheet("Remunerations"), 4, 1, "Acme", "", "Londres", "Royaume-Uni", "", "", "",
                "Dividendes", 1000, 0.12, 120);
        }));

        Assert.Contains(errors, e => e.Cellule == "A4" && e.Message.StartsWith("Mois inconnu"));
        Assert.Contains(errors, e => e.Cellule == "H4" && e.Message.StartsWith("Nature de la rémunération inconnue"));
        Assert.Contains(errors, e => e.Cellule == "J4" && e.Message.StartsWith("Taux applicable non pris en charge : 12"));
    }

    [Theory]
    [InlineData(0.075, 7.5)]
    [InlineData("7,5 %", 7.5)]
    [InlineData("5", 5)]
    public void RatesAreReadAsFractionsOrPercentText(object cell, double percent)
    {
        var sheet = new XLWorkbook().AddWorksheet("Remunerations");
        sheet.Cell("J4").Value = XLCellValue.FromObject(cell);

        Assert.Equal((decimal)percent, RemuNonResDeclarationProcessor.ReadPercent(sheet.Cell("J4")));
    }
}
