// Stand-in for BusinessLayer of the business-object framework (MicroFour.StrataFrame.Business), written
// from the calls and overrides of ProductsBO. It holds its rows in one DataTable, fills it from the default
// data source of DataLayer, serializes that table and binds to grids as a list of itself.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Security;
using MicroFour.StrataFrame.Utility;

namespace MicroFour.StrataFrame.Business
{
	/// <summary>
	/// A business object over one table. Enumerating it puts the current row on each row in turn and
	/// yields the object itself, so a bound grid reads each row through the bindable fields.
	/// </summary>
	[Serializable()]
	public abstract class BusinessLayer : Component, ISerializable, IEnumerable, ITypedList
	{
		private DataTable _CurrentDataTable;
		private int _CurrentRowIndex = 0;

		public delegate void CheckRulesOnCurrentRowEventHandler(CheckRulesEventArgs e);
		public delegate void SetDefaultValuesEventHandler();
		public event CheckRulesOnCurrentRowEventHandler CheckRulesOnCurrentRow;
		public event SetDefaultValuesEventHandler SetDefaultValues;

		/// <summary>
		/// Starts with an empty table whose columns come from CreateTableSchema.
		/// </summary>
		protected BusinessLayer()
		{
			_CurrentDataTable = new DataTable(TableName);
			_CurrentDataTable.Columns.AddRange(CreateTableSchema());
		}

		protected BusinessLayer(SerializationInfo info, StreamingContext context)
		{
			_CurrentDataTable = (DataTable) info.GetValue("CurrentDataTable", typeof(DataTable));
		}

		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			info.AddValue("CurrentDataTable", _CurrentDataTable);
		}

		#region Data
		public DataTable CurrentDataTable
		{
			get { return _CurrentDataTable; }
		}

		public DataRow CurrentRow
		{
			get { return _CurrentDataTable.Rows[_CurrentRowIndex]; }
		}

		/// <summary>
		/// Replaces the rows with those of the query, run on the default ("" key) data source.
		/// </summary>
		protected void FillDataTable(string sql)
		{
			_CurrentDataTable.Clear();
			DataLayer.DataSources.Find(item => item.DataSourceKey == "").FillDataTable(_CurrentDataTable, sql);
			_CurrentRowIndex = 0;
		}
		#endregion

		#region Binding
		public IEnumerator GetEnumerator()
		{
			for (int i = 0; i < _CurrentDataTable.Rows.Count; i++)
			{
				_CurrentRowIndex = i;
				yield return this;
			}
		}

		/// <summary>
		/// The bindable fields: PropertyDescriptors, to which the custom descriptors are added the first
		/// time only.
		/// </summary>
		public PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			if (!AreCustomDescriptorsEvaluated)
				foreach (FieldPropertyDescriptor descriptor in GetCustomBindablePropertyDescriptors())
					PropertyDescriptors.Add(descriptor.Name, descriptor);
			return new PropertyDescriptorCollection(new List<FieldPropertyDescriptor>(PropertyDescriptors.Values).ToArray());
		}

		public string GetListName(PropertyDescriptor[] listAccessors)
		{
			return TableName;
		}
		#endregion

		#region Metadata
		public virtual RequiredFieldsCollection RequiredFields { get; set; }
		public virtual IBusinessParentRelationship ParentRelationship { get; set; }
		protected abstract string AllFieldNames { get; }
		public abstract string Database { get; }
		public abstract string[] PrimaryKeyFields { get; }
		public abstract string TableName { get; }
		public abstract string TableSchema { get; }
		protected abstract DataColumn[] CreateTableSchema();
		public abstract List<string> AllFieldsList { get; }
		public abstract Dictionary<string, DbType> FieldDbTypes { get; }
		public abstract BusinessLayerFieldEnumDictionary FieldEnums { get; }
		public abstract Dictionary<string, int> FieldLengths { get; }
		public abstract Dictionary<string, int> FieldNativeDbTypes { get; }
		public abstract Dictionary<string, string> FieldPermissionKeys { get; }
		public abstract Type GetFieldEnumType();
		protected abstract CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, String CustomField, String PermissionKey, PermissionInfo Perm);
		protected abstract void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e);
		protected abstract FieldPropertyDescriptor[] GetCustomBindablePropertyDescriptors();
		protected abstract bool AreCustomDescriptorsEvaluated { get; }
		protected abstract PropertyDescriptorDictionary PropertyDescriptors { get; }
		#endregion

		#region Broken Rules
		protected void AddBrokenRule(Enum Field, String ErrorMessage) { }
		protected void AddBrokenRule(String FieldName, String ErrorMessage) { }
		protected void AddBrokenRuleByKey(Enum Field, String ErrorMessageKey) { }
		protected void AddBrokenRuleByKey(String FieldName, String ErrorMessageKey) { }
		#endregion
	}
}
