/*
 * Imports an IR workbook with an unknown commune and one permanent employee whose family situation
 * and rate are not mapped. It then checks that each problem is reported at its own cell with its
 * own level.
 */
using Mitenia.Edi.Declarations;
using Mitenia.Edi.Models.IR;

namespace Mitenia.Edi.Tests.Rules;

public class IRRuleTests
{
    [Fact]
    public void UnknownSituationRateAndCommuneAreReported()
    {
        var run = new DeclarationRun(new IRDeclarationProcessor());
        var errors = run.Import(run.Fill(wb =>
        {
            wb.Worksheet("PagePrincipale").Cell("F27").Value = "Atlantis";
            var permanents = wb.Worksheet("Permanents");
            DeclarationRun.Write(permanents, 5, 2, "Alami", "Karim");
            permanents.Cell("J5").Value = "Pacsé";
            // Writing starts at column Y, so 0.3 lands in Z5.
            DeclarationRun.Write(permanents, 5, 25, 1000, 0.3);
        }));

        Assert.Contains(errors, e => e.Cellule == "F27" && e.Message.StartsWith("Commune inconnue") && e.Level == "Erreur");
        Assert.Contains(errors, e => e.Cellule == "J5" && e.Level == "Avertissement");
        Assert.Contains(errors, e => e.Cellule == "Z5" && e.Message.Contains("30%") && e.Level == "Erreur");
        var permanent = ((TraitementEtSalaire)run.Processor.DeclarationData!).ListPersonnelPermanent.Single();
        // An unknown situation is only a warning, and the row is still built with these reference
        // codes despite the rate error.
        Assert.Equal(("C", "TPP.35.2009"), (permanent.RefSituationFamiliale.Code, permanent.RefTaux.Code));
    }
}
