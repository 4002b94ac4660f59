/*
 * Puts one row into each of TAB01, TAB02 and TAB03 after filling the header. It checks that each
 * row becomes its own XML element, with its labels turned into codes and its amounts and dates
 * carried over.
 */
using System.Xml.Linq;
using ClosedXML.Excel;
using Mitenia.Edi.Declarations;

namespace Mitenia.Edi.Tests.Declarations;

public class TaxeProTests
{
    [Fact]
    public void ARowOfEachTableGoesIntoTheEdiFile()
    {
        var acquisition = DateTime.Today.AddDays(-10);
        var debut = new DateTime(acquisition.Year, 1, 1);
        var xml = new DeclarationRun(new TaxeProDeclarationProcessor()).Generate(wb =>
        {
            var page = wb.Worksheet("PagePrincipale");
            // The period runs from 1 January to the day before the next 1 January, for example
            // 2026-01-01 to 2026-12-31. F15 is the value checked as numTPLocaleDec.
            object[] header = ["1234567", "25123456", "98765", debut, debut.AddYears(1).AddDays(-1), debut.Year, "12 rue des Fleurs, Rabat"];
            string[] addresses = ["F11", "F15", "F17", "F19", "F21", "F23", "F25"];
            for (int i = 0; i < header.Length; i++)
                page.Cell(addresses[i]).Value = XLCellValue.FromObject(header[i]);

            // Every table gets its single row at row 7, starting at column A.
            void Row(string sheet, params object[] values) => DeclarationRun.Write(wb.Worksheet(sheet), 7, 1, values);
            // "Acquisition" becomes NA.ACQ, "Oui" becomes 1 and "Propriétaire" becomes SP.PRO. 250
            // is the superficie, and the last value is the acquisition date.
            Row("TAB01", "Acquisition", "Oui", "TSC-1", "TF-1/R", "Terrain nu", 250, "Propriétaire", 500000, acquisition);
            // "Matériel informatique", "Neuf" and "Crédit-bail" give DM.MIN, EA.NEU and SP.CBA,
            // and 30000 is the price.
            Row("TAB02", "Matériel informatique", "Neuf", "Crédit-bail", acquisition, acquisition.AddDays(2), 30000);
            // Of the two amounts, the second (260000) is the one checked as prixCession, and the
            // last date becomes dateRetrait.
            Row("TAB03", "Construction", "Cession", "TSC-3", "TF-3/R", 200000, 260000, acquisition.AddYears(-3), acquisition);
        });

        Assert.Equal(debut.ToString("yyyy-MM-dd"), xml.Descendants("exerciceFiscalDu").Single().Value);
        Assert.Equal("25123456", xml.Descendants("numTPLocaleDec").Single().Value);

        var terrain = Assert.Single(xml.Descendants("AcquisitionOuLocationTerrain"));
        Assert.Equal("NA.ACQ", terrain.Element("refNatureAcquision")!.Element("code")!.Value);
        Assert.Equal("1", terrain.Element("estImmatricule")!.Value);
        Assert.Equal("SP.PRO", terrain.Element("refStatutPatrimonial")!.Element("code")!.Value);
        Assert.Equal(250d, (double)terrain.Element("superficie")!);
        Assert.Equal(acquisition.ToString("yyyy-MM-dd"), terrain.Element("dateAcquisition")!.Value);

        var materiel = Assert.Single(xml.Descendants("AcquisitionOuLocationMateriel"));
        Assert.Equal("DM.MIN", materiel.Element("refDesignationMat")!.Element("code")!.Value);
        Assert.Equal("EA.NEU", materiel.Element("refEtatAcquision")!.Element("code")!.Value);
        Assert.Equal("SP.CBA", materiel.Element("refStatutPatrimonial")!.Element("code")!.Value);
        Assert.Equal(30000d, (double)materiel.Element("prixAcquisition")!);

        var retrait = Assert.Single(xml.Descendants("Retraits"));
        Assert.Equal("DR.CON", retrait.Element("designationRetrait")!.Element("code")!.Value);
        Assert.Equal("NR.CES", retrait.Element("natureOperationRetrait")!.Element("code")!.Value);
        Assert.Equal(260000d, (double)retrait.Element("prixCession")!);
        Assert.Equal(acquisition.ToString("yyyy-MM-dd"), retrait.Element("dateRetrait")!.Value);
    }
}
