/*
 * A version label in N5 other than the template's yields one error and nothing else, so the bad
 * amount in row 8 is never reported. A deleted sheet is reported with no cell.
 */
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Rules;

public class TemplateVersionTests
{
    [Fact]
    public void AnotherTemplateVersionIsOneErrorAndStopsTheImport()
    {
        var run = new DeclarationRun(new EtatVenteDeclarationProcessor());
        var errors = run.Import(run.Fill(wb =>
        {
            wb.Worksheet("PagePrincipale").Cell("N5").Value = "ETAT VENTES 2020.1";
            DeclarationRun.Write(wb.Worksheet("ETAT_DE_VENTES"), 8, 1, "Client A", "texte", "pas un montant");
        }));

        var error = Assert.Single(errors);
        Assert.Equal(("N5", "Erreur"), (error.Cellule, error.Level));
        Assert.Contains("ETAT VENTES 2020.1", error.Message);
    }

    [Fact]
    public void AMissingSheetIsReported()
    {
        var run = new DeclarationRun(new EtatVenteDeclarationProcessor());
        var errors = run.Import(run.Fill(wb => wb.Worksheet("ETAT_DE_VENTES").Delete()));

        // The sheet-level error has no cell, hence the dash.
        Assert.Contains(errors, e => e.SheetName == "ETAT_DE_VENTES" && e.Cellule == "-" && e.Level == "Erreur");
    }
}
