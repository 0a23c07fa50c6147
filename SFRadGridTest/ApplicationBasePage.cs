using System;
using System.Web;
using MicroFour.StrataFrame.UI.Web;
using SFRadGridTestBizLib;
using MicroFour.StrataFrame.Tools;
using System.Web.Configuration;

public class ApplicationBasePage : BasePage, ITypeResolver
{
    /// <summary>
    /// Each page instance gets its own business object, so loaded rows last only for the current
    /// request and are refilled on each click.
    /// </summary>
    private ProductsBO _productsBO = new ProductsBO();

    public ProductsBO Products
    {
        get { return _productsBO; }
        set { _productsBO = value; }
    }
    #region ITypeResolver implementation

    /// <summary>
    /// Implementation of ITypeResolver.ResolveType.
    /// </summary>
    /// <param name="TypeName">The name of the Type to resolve.</param>
    /// <returns>The type with the name.</returns>
    public System.Type ResolveType(string TypeName)
    {
        // Returns null instead of throwing when the name is not found, and matches the name
        // ignoring case.
        return System.Type.GetType(TypeName, false, true);
    }
    /// <summary>
    /// Returns the WebConfigurationManager section for the compilation section.
    /// </summary>
    public CompilationSection GetCompilationSection()
    {
        // The cast assumes the configuration section at that path is a CompilationSection.
        return (CompilationSection)WebConfigurationManager.GetSection("system.web/compilation");
    }
    #endregion
}
