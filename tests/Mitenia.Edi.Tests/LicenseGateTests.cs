/*
 * A TestDesktop with no active licence leaves every declaration processor disabled.
 */
namespace Mitenia.Edi.Tests;

public class LicenseGateTests
{
    [Fact]
    public void WithoutAnActiveLicenceNoDeclarationIsEnabled()
    {
        Assert.All(TestDesktop.Processors(new TestDesktop()), p => Assert.False(p.Enabled, p.Name));
    }
}
