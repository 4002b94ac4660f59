using System.Text.Json;

namespace Mitenia.Edi.Activity;

/// <summary>
/// Keeps the entries in one JSON file of its folder. A missing file reads as empty; a damaged one
/// throws, and the caller reports it.
/// </summary>
public sealed class JsonActivityStore : IActivityStore
{
    private static readonly object Gate = new();
    private readonly string _filePath;

    /// <summary>
    /// Beside the logs folder ("MiteNiaEDI/Logs").
    /// </summary>
    public static string DefaultFolder { get; } = Path.Combine(
        System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData),
        "MiteNiaEDI");

    public JsonActivityStore(string folder)
    {
        _filePath = Path.Combine(folder, "activity.json");
    }

    public ActivitySnapshot Read()
    {
        lock (Gate)
        {
            return new ActivitySnapshot(Load());
        }
    }

    public ActivitySnapshot Record(ActivityEntry entry)
    {
        lock (Gate)
        {
            var entries = Load();
            entries.Add(entry);
            Directory.CreateDirectory(Path.GetDirectoryName(_filePath)!);
            // Written beside the file then moved over it, so a failed write leaves the old file whole.
            var temporaryPath = _filePath + ".tmp";
            File.WriteAllText(temporaryPath, JsonSerializer.Serialize(entries, Constants.JsonOptions));
            File.Move(temporaryPath, _filePath, overwrite: true);
            return new ActivitySnapshot(entries);
        }
    }

    private List<ActivityEntry> Load()
    {
        if (!File.Exists(_filePath))
            return [];

        return JsonSerializer.Deserialize<List<ActivityEntry>>(File.ReadAllText(_filePath), Constants.JsonOptions)
            ?? throw new JsonException("Le fichier d'activité est vide.");
    }
}
