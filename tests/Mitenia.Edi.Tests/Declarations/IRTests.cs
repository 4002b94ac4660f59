/*
 * Fills every sheet the IR generator reads: the main page, twelve monthly payment rows, one exempt
 * hire and two permanent employees. It then checks the etat 9421 XML for per-employee amounts and
 * codes, exempt allowances, monthly payments and staff totals.
 */
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class IRTests
{
    [Fact]
    public void FilledTemplateGivesTheEtat9421()
    {
        var day = DateTime.Today.AddDays(-10);
        var xml = new DeclarationRun(new IRDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            page.Cell("F13").Value = "Atlas Conseil SARL";
            page.Cell("F15").Value = "12345678";
            page.Cell("F17").Value = "45678912";
            page.Cell("F21").Value = new DateTime(day.Year, 1, 1);
            page.Cell("F23").Value = new DateTime(day.Year, 12, 31);
            page.Cell("F25").Value = "12 boulevard Zerktouni";
            page.Cell("F27").Value = "Casablanca";

            var quittances = wb.Worksheet("Quitances");
            // Rows 5 to 16 are the twelve months, January in row 5. Each is paid 1500 by transfer
            // and dated from eleven days before day up to day.
            for (int row = 5; row <= 16; row++)
            {
                quittances.Cell(row, "B").Value = day.AddDays(row - 16);
                quittances.Cell(row, "C").Value = 1500;
                quittances.Cell(row, "F").Value = 1500;
                quittances.Cell(row, "G").Value = "Virement";
            }
            // March: principal 1500 with majorations and pénalités, so its total paid differs.
            DeclarationRun.Write(quittances, 7, 4, 120, 35.5, 1655.5);

            var exonere = wb.Worksheet("PERSONNEL EXONERE ARTICLE 247");
            // Puts the name into A5 and B5; H5 then gives the hire date that becomes
            // dateRecrutement.
            DeclarationRun.Write(exonere, 5, 1, "Idrissi", "Nadia");
            exonere.Cell("H5").Value = new DateTime(day.Year, 2, 1);

            var p = wb.Worksheet("Permanents");
            p.Cell("B5").Value = "Alami"; p.Cell("C5").Value = "Karim"; p.Cell("J5").Value = "Marié(e)";
            p.Cell("N5").Value = 120000; p.Cell("O5").Value = 130000; p.Cell("Q5").Value = 5000;
            // The allowance named in S5, with its amount in T5, becomes the single
            // elementExonerePP, coded IND.TRA.
            p.Cell("S5").Value = "Indemnité de transport"; p.Cell("T5").Value = 3000;
            p.Cell("Y5").Value = 132000; p.Cell("Z5").Value = 0.2; p.Cell("AE5").Value = day;
            p.Cell("AG5").Value = 100600; p.Cell("AH5").Value = 20000;
            p.Cell("B6").Value = "Bennani"; p.Cell("C6").Value = "Salma"; p.Cell("J6").Value = "Célibataire";
            p.Cell("N6").Value = 78000; p.Cell("O6").Value = 80000;
            p.Cell("Y6").Value = 80000; p.Cell("Z6").Value = 0.35; p.Cell("AG6").Value = 60000; p.Cell("AH6").Value = 8000;
        });

        var staff = xml.Descendants("personnelPermanent").ToList();
        Assert.Equal(["Alami", "Bennani"], staff.Select(s => (string)s.Element("nom")!));
        Assert.Equal([132000d, 80000d], staff.Select(s => (double)s.Element("mtRevenuBrutImposable")!));
        Assert.Equal([20000d, 8000d], staff.Select(s => (double)s.Element("irPreleve")!));
        // "Marié(e)" in J becomes M and "Célibataire" becomes C. The rates 0.2 and 0.35 in Z
        // become TPP.20.2009 and TPP.35.2009.
        Assert.Equal(["M", "C"], staff.Select(s => (string)s.Element("refSituationFamiliale")!.Element("code")!));
        Assert.Equal(["TPP.20.2009", "TPP.35.2009"], staff.Select(s => (string)s.Element("refTaux")!.Element("code")!));
        var exempt = Assert.Single(xml.Descendants("elementExonerePP"));
        Assert.Equal("IND.TRA", (string)exempt.Descendants("code").Single());
        Assert.Equal(3000d, (double)exempt.Element("montantExonere")!);
        Assert.Equal(day.ToString("yyyy-MM-dd"), (string)staff[0].Element("dateAutorisation")!);
        Assert.Equal("141", (string)xml.Root!.Element("commune")!.Element("code")!);
        var months = xml.Descendants("versementTraitementSalaire").ToList();
        Assert.Equal(12, months.Count);
        var march = months.Single(m => (int)m.Element("mois")! == 3);
        Assert.Equal(1655.5, (double)march.Element("totalVersement")!);
        Assert.Equal(1500d, (double)march.Descendants("principal").Single());
        var hired = xml.Descendants("personnelExonere5725").Single().Element("dateRecrutement");
        Assert.Equal($"{day.Year}-02-01", (string)hired!);
        Assert.All(xml.Descendants("refMoyenPaiement"), m => Assert.Equal("VI", (string)m.Element("code")!));
        // 215000 is more than the Y column total of 212000, so this sum is not taken from Y alone.
        Assert.Equal(215000d, (double)xml.Descendants("totalSommePayeRTS").Single());
        // The exempt hire is not counted; both totals equal the two permanent rows.
        Assert.Equal(2, (int)xml.Descendants("effectifTotal").Single());
        Assert.Equal(2, (int)xml.Descendants("nbrPersoPermanent").Single());
    }
}
