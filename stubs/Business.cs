// Stand-ins for the smaller types of the business-object framework (MicroFour.StrataFrame.*) that
// ProductsBO uses: the field descriptors that bind its fields, the lookup dictionaries, and the
// declarations of rules, field security and the designer attribute, which nothing here runs.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Security;

namespace MicroFour.StrataFrame.Business
{
	/// <summary>
	/// A bindable field of a business object, named after its field. Writable unless a subclass says so.
	/// </summary>
	public abstract class FieldPropertyDescriptor : PropertyDescriptor
	{
		public FieldPropertyDescriptor(string FieldName) : base(FieldName, null) { }

		public override bool IsReadOnly
		{
			get { return false; }
		}

		public override bool CanResetValue(object component) { return false; }
		public override void ResetValue(object component) { }
		public override bool ShouldSerializeValue(object component) { return false; }
	}

	/// <summary>
	/// Binds a property of the component type by reflection; read-only where it has no setter.
	/// </summary>
	public class ReflectionPropertyDescriptor : FieldPropertyDescriptor
	{
		private PropertyInfo _Property;
		private Type _ComponentType;

		public ReflectionPropertyDescriptor(string PropertyName, Type ComponentType) : base(PropertyName)
		{
			_ComponentType = ComponentType;
			_Property = ComponentType.GetProperty(PropertyName);
		}

		public override object GetValue(object component)
		{
			return _Property.GetValue(component, null);
		}

		public override void SetValue(object component, object Value)
		{
			_Property.SetValue(component, Value, null);
		}

		public override Type PropertyType
		{
			get { return _Property.PropertyType; }
		}

		public override Type ComponentType
		{
			get { return _ComponentType; }
		}

		public override bool IsReadOnly
		{
			get { return !_Property.CanWrite; }
		}
	}

	public class CheckRulesEventArgs : EventArgs { }
	public class RequiredFieldsCollection { }
	public interface IBusinessParentRelationship { }
	public class CheckFieldSecurityEventArgsBase : EventArgs { }

	public class CheckFieldSecurityEventArgs<T> : CheckFieldSecurityEventArgsBase
	{
		public CheckFieldSecurityEventArgs(Enum Field, String CustomField, String PermissionKey, PermissionInfo Perm) { }
	}
}

namespace MicroFour.StrataFrame.Utility
{
	public class PropertyDescriptorDictionary : Dictionary<string, FieldPropertyDescriptor>
	{
		public PropertyDescriptorDictionary(int capacity) : base(capacity) { }
	}

	public class BusinessLayerFieldEnumDictionary : Dictionary<string, Enum>
	{
		public BusinessLayerFieldEnumDictionary(int capacity) : base(capacity) { }
	}
}

namespace MicroFour.StrataFrame.Security
{
	public class PermissionInfo { }
}

namespace MicroFour.StrataFrame.UI.Windows.Forms
{
	public class BusinessFieldDisplayInEditorAttribute : Attribute { }
}
