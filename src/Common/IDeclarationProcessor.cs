namespace Mitenia.Edi.Common;

/// <summary>
/// One declaration type as the main window drives it: template, import, validation and EDI file.
/// </summary>
public interface IDeclarationProcessor
{
    string Name { get; }
    string FeatureName { get; }
    bool Enabled { get; }
    bool HasImportedFile { get; }

    void GenerateTemplate();
    bool ImportFile();
    void ImportDataFromExcel();
    IReadOnlyCollection<ExcelValidationError> Validate();
    void OpenImportedFile();
    bool SelectEdiFile();
    void GenerateEdi();
}
