/*
 * Checks that entries recorded through JsonActivityStore are saved in its folder, so a second
 * store on that folder reads them back. It also checks that a missing file reads as empty, while
 * invalid JSON makes Read throw.
 */
using System.Text.Json;
using Mitenia.Edi.Activity;

namespace Mitenia.Edi.Tests;

public class ActivityStoreTests
{
    private readonly string _folder = Directory.CreateTempSubdirectory("edi-tests-").FullName;
    private static readonly DateTimeOffset Now = new(2026, 12, 14, 10, 0, 0, TimeSpan.FromHours(1));

    [Fact]
    public void RecordedEntriesSurviveANewStoreAndAreCountedByMonth()
    {
        var store = new JsonActivityStore(_folder);
        store.Record(new ActivityEntry(Now.AddMonths(-1), "TVA", "TVA", ActivityKind.Import));
        store.Record(new ActivityEntry(Now.AddHours(-2), "TVA", "TVA", ActivityKind.Import));
        store.Record(new ActivityEntry(Now.AddHours(-1), "ETAT_9421", "IR", ActivityKind.Generation));

        var overview = new JsonActivityStore(_folder).Read().Overview(Now);

        Assert.Equal((1, 1), (overview.ImportsThisMonth, overview.GenerationsThisMonth));
        // November holds only the import from a month back. December has the recent import and the
        // generation, and the newest month comes first. Recent starts with the latest entry.
        Assert.Equal([new ActivityMonth(2026, 12, 1, 1), new ActivityMonth(2026, 11, 1, 0)], overview.Monthly);
        Assert.Equal("IR", overview.Recent[0].DeclarationName);
    }

    [Fact]
    public void AMissingFileIsEmptyAndADamagedOneThrows()
    {
        var store = new JsonActivityStore(_folder);
        Assert.Empty(store.Read().Entries);

        File.WriteAllText(Path.Combine(_folder, "activity.json"), "{ pas du json");
        Assert.ThrowsAny<JsonException>(() => store.Read());
    }
}
