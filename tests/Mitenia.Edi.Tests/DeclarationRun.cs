using System.IO.Compression;
using System.Xml.Linq;
using ClosedXML.Excel;
using Mitenia.Edi.Common;

namespace Mitenia.Edi.Tests;

/// <summary>
/// Drives a processor the way MainViewModel does, on a copy of its shipped template that the test
/// fills.
/// </summary>
internal sealed class DeclarationRun
{
    public DeclarationRun(DeclarationProcessorBase processor)
    {
        Processor = processor;
        processor.DesktopService = Desktop;
    }

    public DeclarationProcessorBase Processor { get; }
    public TestDesktop Desktop { get; } = new();
    public string Folder { get; } = Directory.CreateTempSubdirectory("edi-tests-").FullName;

    /// <summary>
    /// Copies the shipped template, lets the test fill it and saves the copy.
    /// </summary>
    public string Fill(Action<XLWorkbook> fill)
    {
        var path = Path.Combine(Folder, Path.GetFileName(Processor.TemplatePath));
        File.Copy(Path.Combine(AppContext.BaseDirectory, Processor.TemplatePath), path, overwrite: true);
        using (var workbook = new XLWorkbook(path))
        {
            fill(workbook);
            workbook.Save();
        }
        return path;
    }

    /// <summary>
    /// Writes the values on one row, from the given column on.
    /// </summary>
    public static void Write(IXLWorksheet sheet, int row, int column, params object[] values)
    {
        for (int i = 0; i < values.Length; i++)
            sheet.Cell(row, column + i).Value = XLCellValue.FromObject(values[i]);
    }

    /// <summary>
    /// ImportFile (the open dialog answers the path), ImportDataFromExcel, then Validate.
    /// </summary>
    public IReadOnlyCollection<ExcelValidationError> Import(string path)
    {
        Desktop.Answers.Enqueue(path);
        Assert.True(Processor.ImportFile());
        Processor.ImportDataFromExcel();
        return Processor.Validate();
    }

    /// <summary>
    /// Fills, imports with no "Erreur", generates the EDI file and returns its XML, after checking
    /// that the ZIP beside it holds it.
    /// </summary>
    public XDocument Generate(Action<XLWorkbook> fill)
    {
        var errors = Import(Fill(fill));
        Assert.DoesNotContain(errors, e => e.Level == "Erreur");

        var xmlPath = Path.Combine(Folder, Processor.EdiName + ".xml");
        Desktop.Answers.Enqueue(xmlPath);
        Assert.True(Processor.SelectEdiFile());
        Processor.GenerateEdi();

        using (var zip = ZipFile.OpenRead(Path.ChangeExtension(xmlPath, ".zip")))
            Assert.Equal(Path.GetFileName(xmlPath), Assert.Single(zip.Entries).FullName);
        return XDocument.Load(xmlPath);
    }
}
