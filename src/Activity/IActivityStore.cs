namespace Mitenia.Edi.Activity;

/// <summary>
/// Keeps the counted operations; both members return a snapshot of every entry.
/// </summary>
public interface IActivityStore
{
    ActivitySnapshot Read();

    ActivitySnapshot Record(ActivityEntry entry);
}
