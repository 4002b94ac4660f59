using System.IO;
using ClosedXML.Excel;
using System.IO.Compression;
using System.Security.Cryptography;

namespace Mitenia.Edi.Helpers;

public static class FileCompressor
{
    /// <summary>
    /// Compresse un fichier en ZIP, écrase s'il existe
    /// </summary>
    /// <param name="sourceFilePath">Chemin du fichier à compresser</param>
    /// <exception cref="FileNotFoundException"></exception>
    public static void CompressFileToZip(string sourceFilePath)
    {
        if (!File.Exists(sourceFilePath))
            throw new FileNotFoundException("Le fichier source n'existe pas.", sourceFilePath);

        // The ZIP sits beside the source with the same base name; "decl.xml" becomes "decl.zip".
        var zipFilePath = Path.ChangeExtension(sourceFilePath, ".zip");

        // Crée le dossier du ZIP s'il n'existe pas
        var zipDirectory = Path.GetDirectoryName(zipFilePath);
        if (!Directory.Exists(zipDirectory) && !string.IsNullOrEmpty(zipDirectory))
            Directory.CreateDirectory(zipDirectory);

        // Écrase le ZIP s'il existe
        if (File.Exists(zipFilePath))
            File.Delete(zipFilePath);

        // Create mode fails if the file exists, which is why the old ZIP is deleted first.
        using var zipToCreate = ZipFile.Open(zipFilePath, ZipArchiveMode.Create);
        // The entry is named after the file only, so the archive holds no directory path.
        zipToCreate.CreateEntryFromFile(sourceFilePath, Path.GetFileName(sourceFilePath));
    }
}
