namespace Mitenia.Edi.Activity;

public enum ActivityKind
{
    Import,
    Generation
}

/// <summary>
/// One counted operation: a successful import or a generated EDI file.
/// </summary>
public sealed record ActivityEntry(DateTimeOffset Timestamp, string FeatureName, string DeclarationName, ActivityKind Kind);

/// <summary>
/// Imports and generations of one calendar month.
/// </summary>
public sealed record ActivityMonth(int Year, int Month, int Imports, int Generations)
{
    public string Label => $"{Month:00}/{Year}";
}

/// <summary>
/// What the main window and the history window show: this month's counters, a per-month table
/// (newest month first) and the most recent entries.
/// </summary>
public sealed record ActivityOverview(
    int ImportsThisMonth,
    int GenerationsThisMonth,
    IReadOnlyList<ActivityMonth> Monthly,
    IReadOnlyList<ActivityEntry> Recent);

/// <summary>
/// All the entries of a store at one moment.
/// </summary>
public sealed class ActivitySnapshot
{
    internal const int RecentCount = 20;

    public ActivitySnapshot(IReadOnlyList<ActivityEntry> entries)
    {
        Entries = entries;
    }

    public IReadOnlyList<ActivityEntry> Entries { get; }

    public ActivityOverview Overview(DateTimeOffset now)
    {
        var monthly = Entries
            .GroupBy(e => (e.Timestamp.Year, e.Timestamp.Month))
            .OrderByDescending(g => g.Key)
            .Select(g => new ActivityMonth(
                g.Key.Year,
                g.Key.Month,
                g.Count(e => e.Kind == ActivityKind.Import),
                g.Count(e => e.Kind == ActivityKind.Generation)))
            .ToList();
        var current = monthly.FirstOrDefault(m => m.Year == now.Year && m.Month == now.Month);
        var recent = Entries.OrderByDescending(e => e.Timestamp).Take(RecentCount).ToList();
        return new ActivityOverview(current?.Imports ?? 0, current?.Generations ?? 0, monthly, recent);
    }
}
