/*
 * Runs both liasse processors on the same filled workbook. It checks the model id, the fiscal
 * header, every ValeurCellule with its EDI code and line number, and the extra field.
 */
using ClosedXML.Excel;
using Mitenia.Edi.Common;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

/// <summary>
/// Both liasses share the reader and the template layout; only the codes and the model differ.
/// </summary>
public class LiasseTests
{
    [Theory]
    [InlineData(typeof(LiasseNormalAutoDeclarationProcessor), "1", "1001", "2001", "2002", "2003")]
    [InlineData(typeof(LiasseSimplifieDeclarationProcessor), "7", "4562", "4572", "4573", "4574")]
    public void GeneratesTheCellsRowsAndExtraField(Type processor, string modele, string cell, string name, string percent, string amount)
    {
        // Activator.CreateInstance needs a public parameterless constructor on each processor
        // type.
        var run = new DeclarationRun((DeclarationProcessorBase)Activator.CreateInstance(processor)!);

        var xml = run.Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            // The header cells are reached by their names, not by A1 addresses.
            page.Cell("SIMPL_Cell_identifiantFiscal").Value = "12345678";
            page.Cell("SIMPL_Cell_exerciceFiscalDu").Value = new DateTime(2025, 1, 1);
            page.Cell("SIMPL_Cell_exerciceFiscalAu").Value = new DateTime(2025, 12, 31);
            wb.Worksheet("Bilan Actif").Cell("D4").Value = 15000.456;
            var participations = wb.Worksheet("Participations");
            participations.Cell("C3").Value = "Néant";
            participations.Cell("A7").Value = "Alpha SA";
            // Percentages go in as fractions: 0.25 comes out as 25 and 0.4 as 40.
            participations.Cell("B7").Value = 0.25;
            participations.Cell("C7").Value = 100000;
            participations.Cell("A8").Value = "Beta SARL";
            participations.Cell("B8").Value = 0.4;
            participations.Cell("C8").Value = 50000;
        });

        Assert.Equal(modele, xml.Descendants("modele").Single().Element("id")!.Value);
        var resultat = xml.Descendants("resultatFiscal").Single();
        Assert.Equal("12345678", resultat.Element("identifiantFiscal")!.Value);
        Assert.Equal("2025-01-01", resultat.Element("exerciceFiscalDu")!.Value);
        Assert.Equal("2025-12-31", resultat.Element("exerciceFiscalAu")!.Value);

        var cells = xml.Descendants("ValeurCellule")
            .Select(v => (Code: v.Element("cellule")!.Element("codeEdi")!.Value, Valeur: v.Element("valeur")!.Value,
                Ligne: v.Element("numeroLigne")?.Value))
            .ToList();
        // A single cell has no numeroLigne, and its value is rounded to two decimals: 15000.456
        // becomes "15000.46".
        Assert.Contains((cell, "15000.46", (string?)null), cells);
        // Table rows 7 and 8 are numbered 1 and 2 in numeroLigne.
        Assert.Contains((name, "Alpha SA", "1"), cells);
        Assert.Contains((percent, "25", "1"), cells);
        Assert.Contains((amount, "100000", "1"), cells);
        Assert.Contains((name, "Beta SARL", "2"), cells);
        Assert.Contains((percent, "40", "2"), cells);
        Assert.Contains((amount, "50000", "2"), cells);
        // Seven values: one from Bilan Actif plus three columns for each of the two participation
        // rows. C3 is not among them.
        Assert.Equal(7, cells.Count);

        // The "Néant" in C3 goes out as the extra field with code 1.
        var extra = xml.Descendants("ExtraFieldValeur").Single();
        Assert.Equal("1", extra.Element("extraField")!.Element("code")!.Value);
        Assert.Equal("Néant", extra.Element("valeur")!.Value);
    }
}
