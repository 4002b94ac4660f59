using Mitenia.Edi.Declarations;
using Mitenia.Edi.Models.LiasseNormale;

namespace Mitenia.Edi.Tests.Rules;

public class LiasseRuleTests
{
    [Fact]
    public void NamedCellsAndColumnsAreReadDownToTotalDroppingZerosBlanksAndUnknownCodes()
    {
        var run = new DeclarationRun(new LiasseNormalAutoDeclarationProcessor());
        var errors = run.Import(run.Fill(wb =>
        {
            var bilan = wb.Worksheet("Bilan Actif");
            DeclarationRun.Write(bilan, 4, 4, 1500);
            // A mistyped amount is reported, not silently skipped.
            DeclarationRun.Write(bilan, 6, 4, "mille");
            // Rounds to a negative zero, which is dropped like any other zero.
            DeclarationRun.Write(bilan, 5, 4, -0.003);
            bilan.Cell("D8").Value = 999;
            wb.DefinedNames.Add("SIMPL_Tab.1_Cod.9999_Lin.0_Typ.Double_Extra.0", bilan.Range("D8"));

            // Line 2 holds an amount that rounds to a negative zero, and the Total row closes the
            // column before the end of the table.
            var participations = wb.Worksheet("Participations");
            DeclarationRun.Write(participations, 7, 1, "Alpha", 0, 100);
            DeclarationRun.Write(participations, 8, 1, "Beta", 0, -0.002);
            DeclarationRun.Write(participations, 9, 1, "Gamma", 0, 300);
            DeclarationRun.Write(participations, 10, 1, "Total", 0, 400);
        }));

        var error = Assert.Single(errors, e => e.SheetName != "PagePrincipale");
        Assert.Equal(("Bilan Actif", "D6", "Erreur"), (error.SheetName, error.Cellule, error.Level));
        Assert.StartsWith("Type invalide", error.Message);
        var tables = ((Liasse)run.Processor.DeclarationData!).GroupeValeursTableau;
        var cells = tables.SelectMany(t => t.GroupeValeurs)
            .Select(v => (v.Cellule.CodeEdi, v.Valeur, v.NumeroLigne))
            .ToList();
        Assert.Equal(
        [
            (CodeEdi.Item1001, "1500", null),
            (CodeEdi.Item2001, "Alpha", 1), (CodeEdi.Item2001, "Beta", 2), (CodeEdi.Item2001, "Gamma", 3),
            (CodeEdi.Item2003, "100", 1), (CodeEdi.Item2003, "300", 3)
        ], cells.OrderBy(c => c.CodeEdi).ThenBy(c => c.NumeroLigne));
    }
}
