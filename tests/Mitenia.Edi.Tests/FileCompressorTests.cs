/*
 * Checks that CompressFileToZip writes the zip beside the source file under the same base name and
 * overwrites a zip already there. It also checks that the file is stored as a single entry without
 * its folder path.
 */
using System.IO.Compression;
using Mitenia.Edi.Helpers;

namespace Mitenia.Edi.Tests;

public class FileCompressorTests
{
    [Fact]
    public void TheZipReplacesAnOlderOneAndHoldsTheFileUnderItsBareName()
    {
        var folder = Directory.CreateTempSubdirectory("edi-tests-").FullName;
        var xml = Path.Combine(folder, "decl.xml");
        File.WriteAllText(Path.Combine(folder, "decl.zip"), "ancien");
        File.WriteAllText(xml, "<a/>");

        FileCompressor.CompressFileToZip(xml);

        using var zip = ZipFile.OpenRead(Path.Combine(folder, "decl.zip"));
        var entry = Assert.Single(zip.Entries);
        Assert.Equal("decl.xml", entry.FullName);
        using var reader = new StreamReader(entry.Open());
        Assert.Equal("<a/>", reader.ReadToEnd());
    }
}
