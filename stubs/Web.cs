// Stand-ins for the web types of the business-object framework (MicroFour.StrataFrame.UI.Web and
// MicroFour.StrataFrame.Tools) that the web application uses.
using System;
using System.Collections;
using System.Web.Configuration;
using System.Web.UI;

namespace MicroFour.StrataFrame.UI.Web
{
	public class BasePage : Page { }

	/// <summary>
	/// A data source that hands the bound control the business object that the page holds under the
	/// property BusinessObjectName.
	/// </summary>
	public class WebBusinessBindingSource : DataSourceControl
	{
		public string BusinessObjectName { get; set; }

		protected override DataSourceView GetView(string viewName)
		{
			return new BusinessObjectView(this, viewName);
		}

		class BusinessObjectView : DataSourceView
		{
			private WebBusinessBindingSource _Owner;

			public BusinessObjectView(WebBusinessBindingSource owner, string viewName) : base(owner, viewName)
			{
				_Owner = owner;
			}

			protected override IEnumerable ExecuteSelect(DataSourceSelectArguments arguments)
			{
				return (IEnumerable) DataBinder.GetPropertyValue(_Owner.Page, _Owner.BusinessObjectName);
			}
		}
	}
}

namespace MicroFour.StrataFrame.Tools
{
	public interface ITypeResolver
	{
		Type ResolveType(string TypeName);
		CompilationSection GetCompilationSection();
	}
}
