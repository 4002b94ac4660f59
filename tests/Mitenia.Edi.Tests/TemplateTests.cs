/*
 * For each processor, queues a target path as the desktop's next answer, calls GenerateTemplate
 * and checks the file appears there. Every notification raised must be informational.
 */
namespace Mitenia.Edi.Tests;

public class TemplateTests
{
    [Fact]
    public void EveryDeclarationSavesItsTemplate()
    {
        var desktop = new TestDesktop();
        var folder = Directory.CreateTempSubdirectory("edi-tests-").FullName;
        foreach (var processor in TestDesktop.Processors(desktop))
        {
            var copy = Path.Combine(folder, Path.GetFileName(processor.TemplatePath));
            desktop.Answers.Enqueue(copy);
            processor.GenerateTemplate();
            Assert.True(File.Exists(copy), processor.Name);
        }
        Assert.All(desktop.Notifications, n => Assert.Equal(Services.NotificationKind.Information, n.Kind));
    }
}
