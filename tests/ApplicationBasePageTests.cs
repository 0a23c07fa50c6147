/*
 * Checks that ApplicationBasePage resolves type names without regard to case, gives null for
 * unknown names, and returns the compilation section from configuration.
 */
using System.Web.Configuration;
using Xunit;

public class ApplicationBasePageTests
{
    [Fact]
    public void ResolveTypeIgnoresCaseAndGivesNullForAnUnknownName()
    {
        ApplicationBasePage page = new ApplicationBasePage();
        Assert.Equal(typeof(System.String), page.ResolveType("SYSTEM.string"));
        Assert.Null(page.ResolveType("No.Such.Type"));
    }

    [Fact]
    public void GetCompilationSectionReturnsTheCompilationSection()
    {
        Assert.IsType<CompilationSection>(new ApplicationBasePage().GetCompilationSection());
    }
}
