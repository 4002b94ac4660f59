/*
 * Runs the Excel-to-EDI workflow that every declaration processor shares. It copies the bundled
 * template out for the user, records the filled workbook the user picks, and opens that workbook
 * read-only. It checks the template version in cell N5 against the bundled copy, then serializes
 * the finished declaration to XML, zips it and opens it. Subclasses supply the names, template
 * path, license feature, import and validation. GenerateEdi<T> throws unless a declaration exists
 * and SelectEdiFile has stored a path, so import must come first. Every dialog and notification
 * goes through DesktopService.
 */
using System.ComponentModel.DataAnnotations;
using System.Xml.Serialization;
using ClosedXML.Excel;
using Mitenia.Edi.Diagnostics;
using Mitenia.Edi.Helpers;
using Mitenia.Edi.Licensing;
using Mitenia.Edi.Services;
using System.Diagnostics.CodeAnalysis;

namespace Mitenia.Edi.Common;

public abstract class DeclarationProcessorBase : IDeclarationProcessor
{
    /// <summary>
    /// Defaults to the WPF singleton. It is settable so that dialogs, notifications and file
    /// opening can be routed elsewhere.
    /// </summary>
    public IDesktopService DesktopService { get; set; } = WpfDesktopService.Instance;

    #region Proprietes

    public abstract string Name { get; }
    public abstract string EdiName { get; }
    public abstract string TemplatePath { get; }
    public abstract string FeatureName { get; }
    internal abstract object? DeclarationData { get; }

    /// <summary>
    /// Tied to the license feature named by the subclass; subclasses may override it.
    /// </summary>
    public virtual bool Enabled => LicenseManager.HasFeature(FeatureName);
    /// <summary>
    /// Checks the disk on every read, so a file deleted after import makes this false.
    /// </summary>
    public bool HasImportedFile => !string.IsNullOrWhiteSpace(ImportedFilePath) && File.Exists(ImportedFilePath);

    /// <summary>
    /// Gives both file dialog filters the template's own extension, with ".xlsx" when TemplatePath
    /// is null. For example, "Gabarits/Tva_Ras_Clients.xlsx" gives the filter "Fichiers Excel
    /// (*.xlsx)|*.xlsx".
    /// </summary>
    private string Extension => TemplatePath == null ? ".xlsx" : Path.GetExtension(TemplatePath);
    public string? ImportedFilePath { get; protected internal set; }
    public string? EdiFilePath { get; protected internal set; }

    #endregion

    #region Interface

    /// <summary>
    /// Resolves the template against the application base directory and offers its file name as the
    /// default save name. Cancelling the dialog does nothing. A copy overwrites an existing file.
    /// Copy failures are logged and shown to the user, not rethrown. A missing template is also
    /// only logged and notified.
    /// </summary>
    public void GenerateTemplate()
    {
        string templateFullPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TemplatePath);
        if (File.Exists(templateFullPath))
        {
            string? destinationPath = DesktopService.SelectSaveFile(
                "Fichiers Excel (*" + Extension + ")|*" + Extension,
                Path.GetFileName(TemplatePath));
            if (destinationPath != null)
                try
                {
                    File.Copy(templateFullPath, destinationPath, overwrite: true);
                    Serilog.Log.Information("Gabarit créé pour {Declaration}", this.FeatureName);
                    DesktopService.Notify("Le gabarit a été créé avec succès.", "Succès", NotificationKind.Information);
                }
                catch(Exception ex)
                {
                    AppLogging.Error(ex, $"Création du gabarit ({this.FeatureName})");
                    DesktopService.Notify("Erreur lors de la création du gabarit : " + ex.Message, "Erreur", NotificationKind.Error);
                }
        }
        else
        {
            Serilog.Log.Error("Gabarit introuvable pour {Declaration}", this.FeatureName);
            DesktopService.Notify($"Le gabarit '{Path.GetFileName(TemplatePath)}' est introuvable.", "Erreur", NotificationKind.Error);
        }
    }

    /// <summary>
    /// Only stores the chosen path; nothing is read here. On cancel or a blank path it returns
    /// false and keeps the previous ImportedFilePath.
    /// </summary>
    public bool ImportFile()
    {
        string? selectedFilePath = DesktopService.SelectOpenFile("Fichiers Excel (*" + Extension + ")|*" + Extension);
        if (!string.IsNullOrWhiteSpace(selectedFilePath))
        {
            ImportedFilePath = selectedFilePath;
            return true;
        }

        return false;
    }

    /// <summary>
    /// Throws InvalidOperationException when no file has been chosen. The file is opened read-only
    /// and shared for reading, so another reader can keep it open.
    /// </summary>
    protected XLWorkbook OpenImportedWorkbook()
    {
        if (string.IsNullOrWhiteSpace(ImportedFilePath))
        {
            throw new InvalidOperationException("Aucun fichier Excel n'a été sélectionné.");
        }

        try
        {
            using var stream = File.Open(ImportedFilePath, FileMode.Open, FileAccess.Read, FileShare.Read);
            return new XLWorkbook(stream);
        }
        catch (IOException exception) when ((exception.HResult & 0xFFFF) is 32 or 33)
        {
            throw new IOException(
                "Le fichier Excel est utilisé par une autre application. Fermez-le dans Excel, puis relancez l'importation.",
                exception);
        }
    }

    /// <summary>
    /// Does nothing, without any message, when there is no path or the file no longer exists.
    /// </summary>
    public void OpenImportedFile()
    {
        if (!HasImportedFile || string.IsNullOrWhiteSpace(ImportedFilePath))
            return;

        DesktopService.OpenFile(ImportedFilePath);
    }

    /// <summary>
    /// Adds at most one error, placed at N5 of the given sheet, so the caller can stop importing
    /// when this returns false.
    /// </summary>
    protected bool CheckVersion(IXLWorksheet firstPage, List<ExcelValidationError> errors)
    {
        if (!ValidateTemplateVersion(firstPage.Cell("N5").GetString(), out string errorMessage))
        {
            errors.Add(new ExcelValidationError
            {
                SheetName = firstPage.Name,
                Cellule = "N5",
                Message = errorMessage,
                Level = "Erreur"
            });
            return false;
        }
        
        return true;
    }

    /// <summary>
    /// A missing sheet is recorded with "-" as its cell. The NotNullWhen attribute lets callers use
    /// the worksheet without a null check when the result is true.
    /// </summary>
    protected static bool TryGetRequiredWorksheet(XLWorkbook workbook, ExcelValidator validator, string sheetName, [NotNullWhen(true)] out IXLWorksheet? worksheet)
    {
        if (workbook.Worksheets.TryGetWorksheet(sheetName, out worksheet))
            return true;

        validator.AddError(sheetName, "-", $"La feuille '{sheetName}' est introuvable dans le fichier importé. Utilisez le gabarit fourni par l'application.", "Erreur");
        return false;
    }

    /// <summary>
    /// When the bundled template is absent, the check is skipped and passes. Otherwise both N5
    /// values are trimmed and compared without regard to case, so " V2 " matches "v2". A blank
    /// value on either side fails. Any exception while opening the template is logged and turned
    /// into a false result with its message.
    /// </summary>
    protected bool ValidateTemplateVersion(string? importedVersion, out string errorMessage)
    {
        errorMessage = string.Empty;

        string templateFullPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, TemplatePath);
        if (!File.Exists(templateFullPath))
        {
            return true;
        }

        try
        {
            using var templateWorkbook = new XLWorkbook(templateFullPath);
            string? expectedVersion = GetTemplateVersion(templateWorkbook);

            if (string.IsNullOrWhiteSpace(importedVersion) || string.IsNullOrWhiteSpace(expectedVersion))
            {
                errorMessage = "Impossible de vérifier la version du gabarit.";
                return false;
            }

            if (string.Equals(importedVersion.Trim(), expectedVersion.Trim(), StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }

            errorMessage = $"La version du gabarit sélectionné est incorrecte.\n La version attendue : {expectedVersion}.\n La version trouvée : {importedVersion}.";
            return false;
        }
        catch (Exception ex)
        {
            AppLogging.Error(ex, $"Vérification de la version du gabarit ({this.FeatureName})");
            errorMessage = $"Impossible de vérifier la version du gabarit : {ex.Message}";
            return false;
        }
    }

    /// <summary>
    /// Returns null when the template has no PagePrincipale sheet, which the caller treats as a
    /// version that cannot be checked.
    /// </summary>
    private static string? GetTemplateVersion(XLWorkbook workbook)
    {
        if (!workbook.Worksheets.TryGetWorksheet("PagePrincipale", out var pagePrincipal))
        {
            return null;
        }

        return pagePrincipal.Cell("N5").GetString();
    }

    /// <summary>
    /// Overwrites EdiFilePath even on cancel, leaving null there and returning false.
    /// </summary>
    public bool SelectEdiFile()
    {
        EdiFilePath = ShowEdiSaveDialog();
        return !string.IsNullOrWhiteSpace(EdiFilePath);
    }

    /// <summary>
    /// The default name is EdiName followed by two-digit year, month, day, hour and minute, so
    /// saves made in different minutes get different suggestions.
    /// </summary>
    protected virtual string? ShowEdiSaveDialog()
    {
        return DesktopService.SelectSaveFile("Fichiers XML (*.xml)|*.xml", $"{EdiName}-{DateTime.Now:yy_MM_dd_HH_mm}");
    }

    public abstract IReadOnlyCollection<ExcelValidationError> Validate();

    public abstract void GenerateEdi();

    /// <summary>
    /// The null data check comes before the path check. XML writing and zipping errors propagate as
    /// they are. Only a failure to open the result is wrapped, which tells the caller that the
    /// files already exist on disk.
    /// </summary>
    protected void GenerateEdi<T>(T data)
    {
        if (data is null)
        {
            throw new InvalidOperationException("Aucune déclaration n'a été importée. Importez et validez le fichier Excel avant de générer le flux EDI.");
        }

        if (string.IsNullOrWhiteSpace(EdiFilePath))
        {
            throw new InvalidOperationException("Aucun fichier de destination n'a été sélectionné pour le flux EDI.");
        }

        WriteXml(data, EdiFilePath);
        FileCompressor.CompressFileToZip(EdiFilePath);

        try
        {
            DesktopService.OpenFile(EdiFilePath);
        }
        catch (Exception exception)
        {
            throw new GeneratedFileOpenException(exception);
        }
    }

    /// <summary>
    /// Uses the runtime type of data, so the subclass's declaration class drives the XML shape.
    /// StreamWriter replaces any existing file at the path.
    /// </summary>
    internal static void WriteXml(object data, string path)
    {
        XmlSerializer serializer = new(data.GetType());
        using var writer = new StreamWriter(path);
        serializer.Serialize(writer, data);
    }

    /// <summary>
    /// Same serialization as WriteXml, returned as text instead of written to disk.
    /// </summary>
    internal static string ToXmlString(object data)
    {
        XmlSerializer serializer = new(data.GetType());
        using var writer = new StringWriter();
        serializer.Serialize(writer, data);
        return writer.ToString();
    }

    public abstract void ImportDataFromExcel();

    #endregion
}
