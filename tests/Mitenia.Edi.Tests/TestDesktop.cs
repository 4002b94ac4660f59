using Mitenia.Edi.Activity;
using Mitenia.Edi.Common;
using Mitenia.Edi.Declarations;
using Mitenia.Edi.Services;

// Processors, the licence state and the IR column constant are shared statics.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Mitenia.Edi.Tests;

/// <summary>
/// Answers the file dialogs with the paths queued by a test and records what the program shows.
/// </summary>
internal sealed class TestDesktop : IDesktopService
{
    public Queue<string?> Answers { get; } = new();
    public List<string> Opened { get; } = [];
    public List<(string Message, NotificationKind Kind)> Notifications { get; } = [];

    public string? SelectSaveFile(string filter, string defaultName) => Answers.Dequeue();
    public string? SelectOpenFile(string filter) => Answers.Dequeue();
    public void OpenFile(string path) => Opened.Add(path);
    public void Notify(string message, string title, NotificationKind kind) => Notifications.Add((message, kind));
    public void ShowActivityHistory(ActivityOverview overview) { }

    /// <summary>
    /// The twelve processors that MainViewModel.TypeDeclarations lists, in its order, each joined to
    /// the given desktop.
    /// </summary>
    public static List<DeclarationProcessorBase> Processors(IDesktopService desktop)
    {
        List<DeclarationProcessorBase> processors =
        [
            new TvaDeclarationProcessor(),
            new IRDeclarationProcessor(),
            new LiasseNormalAutoDeclarationProcessor(),
            new LiasseSimplifieDeclarationProcessor(),
            new TaxeProDeclarationProcessor(),
            new EtatVenteDeclarationProcessor(),
            new DelaiPaimDeclarationProcessor(),
            new TvaRasFoursDeclarationProcessor(),
            new TvaRasClientsDeclarationProcessor(),
            new TvaNonResiDeclarationProcessor(),
            new RemuNonResDeclarationProcessor(),
            new RemuTiersResDeclarationProcessor()
        ];
        processors.ForEach(p => p.DesktopService = desktop);
        return processors;
    }
}
