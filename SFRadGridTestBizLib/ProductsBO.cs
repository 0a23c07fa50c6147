/*
 * Maps the dbo.Products table of the StrataFrameSample database onto a StrataFrame business object
 * that fills its data table with SQL and exposes each column of the current row as a typed
 * property. A static constructor fills type-wide dictionaries once: field names, DbType and native
 * SqlDbType codes, lengths, a name-to-enum map and one property descriptor per column. The
 * metadata overrides return those same shared objects to every instance. Data binding goes through
 * the nested descriptors, which call the typed properties, which read and write CurrentRow. A
 * computed NameAndSkuTest field is added as an extra bindable descriptor, and field security
 * checks are raised as an event typed to the field enum.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Security.Cryptography;
using System.Data;
using System.Runtime.Serialization;
using MicroFour.StrataFrame.Business;
using MicroFour.StrataFrame.Data;
using MicroFour.StrataFrame.Utility;
using MicroFour.StrataFrame.Security;
namespace  SFRadGridTestBizLib
{
	
	/// <summary>
	/// Marked serializable and paired with the protected SerializationInfo constructor below, so
	/// instances can be serialized and rebuilt.
	/// </summary>
	[Serializable()]
	public class ProductsBO : BusinessLayer
	{
		/// <summary>
		/// Designer container created in InitializeComponent and disposed in Dispose(bool) when
		/// disposing is true.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Every constructor calls InitializeComponent, so the rule and default-value handlers are
		/// wired whichever way the object is created.
		/// </summary>
		public ProductsBO():base()
			{
				InitializeComponent();
			}	
		public ProductsBO(IContainer container)
		{
			// Registering with the container means disposing the container also disposes this
			// object; a null container throws before InitializeComponent runs.
			container.Add(this);
			InitializeComponent();
		}

		/// <summary>
		/// Deserialization path: the base restores state from info, then InitializeComponent
		/// creates a fresh components container and subscribes the handlers again.
		/// </summary>
		protected ProductsBO(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			InitializeComponent();
		}
		
		public void FillTop12()
		{

			// top(12) returns at most 12 rows; with no ORDER BY, SQL Server does not fix which 12
			// rows come back.
			FillDataTable("Select top(12) * from Products");
		}

		#region DataObject Specific Code
		
		#region ---CUSTOM FIELDS-----
		/// <summary>
		/// Hidden from the property grid and from designer serialization, but still offered to
		/// binding through GetCustomBindablePropertyDescriptors.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		[System.ComponentModel.Description("NameAndSkuTest")]
		[System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]		
		public string NameAndSkuTest
		{
			// Joins name and SKU with an underscore, e.g. prod_Name "Widget" and prod_SKU "W-100"
			// give "Widget_W-100"; a DBNull in either column makes its string cast throw
			// InvalidCastException.
			get { return ((string) this.CurrentRow["prod_Name"] + "_" + (string) this.CurrentRow["prod_SKU"]); }
		}

		protected override FieldPropertyDescriptor[] GetCustomBindablePropertyDescriptors()
		{
			FieldPropertyDescriptor[] Props = new FieldPropertyDescriptor[1];
			// ReflectionPropertyDescriptor is given the property name as a string and the owning
			// type, so this string must match the NameAndSkuTest property name exactly.
			Props[0] = new ReflectionPropertyDescriptor("NameAndSkuTest", typeof(ProductsBO));
			return Props;
		}
		#endregion --CUSTOM FIELDS----------
		/// <summary>
		/// Subscribed to CheckRulesOnCurrentRow in InitializeComponent; because the body is empty,
		/// no broken rules are added for the current row.
		/// </summary>
		private void ProductsBO_CheckRulesOnCurrentRow(MicroFour.StrataFrame.Business.CheckRulesEventArgs e)
		{
		}
		/// <summary>
		/// Subscribed to SetDefaultValues in InitializeComponent; because the body is empty, no
		/// column gets a default here.
		/// </summary>
		private void ProductsBO_SetDefaultValues()
		{
		}


		#endregion

		#region Component Designer generated code		
		//Component overrides dispose to clean up the component list.		
		protected override void Dispose(bool disposing)
		{
			// Managed components are released only on an explicit Dispose call; the base dispose
			// runs in both cases.
			if(disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		//NOTE: The following procedure is required by the Component Designer.
		//It can be modified using the Component Designer.
		//Do not modify it using the code editor.
		private void InitializeComponent()
		{		
			this.components = new System.ComponentModel.Container();
			this.CheckRulesOnCurrentRow += new MicroFour.StrataFrame.Business.BusinessLayer.CheckRulesOnCurrentRowEventHandler(this.ProductsBO_CheckRulesOnCurrentRow);
			this.SetDefaultValues += new MicroFour.StrataFrame.Business.BusinessLayer.SetDefaultValuesEventHandler(this.ProductsBO_SetDefaultValues);
		}
		#endregion


		/// <summary>
		/// Passes straight through to the base and only adds attributes that keep the property out
		/// of the property grid and out of designer-generated code.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public override RequiredFieldsCollection RequiredFields
		{
			get
			{
				return base.RequiredFields;
			}
			set
			{
				base.RequiredFields = value;
			}
		}

		/// <summary>
		/// Same pass-through pattern as RequiredFields: base behaviour, hidden from the designer.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		public override MicroFour.StrataFrame.Business.IBusinessParentRelationship ParentRelationship
		{
			get
			{
				return base.ParentRelationship;
			}
			set
			{
				base.ParentRelationship = value;
			}
		}


		#region Metadata
		

		protected override string AllFieldNames
		{
			get
			{
				// Bracketed column list in the same order as CreateTableSchema and _AllFieldsList;
				// a column added to the table must be added to all three, plus the static
				// constructor maps.
				return "[prod_pk],[prod_SKU],[prod_Name],[prod_Desc],[prod_Price],[prod_Image],[prod_IsActive],[prod_Created],[prod_Version]";
			}
		}
		public override string Database
		{
			get
			{
				return "StrataFrameSample";
			}
		}

		/// <summary>
		/// One array shared by all instances; an element changed through PrimaryKeyFields is seen
		/// by every ProductsBO.
		/// </summary>
		static string[] _PrimaryKeyFields = { "prod_pk" };
		public override string[] PrimaryKeyFields
		{
			get
			{
				return _PrimaryKeyFields;
			}
		}

		public override string TableName
		{
			get
			{
				return "Products";
			}
		}

		public override string TableSchema
		{
			get
			{
				return "dbo";
			}
		}

		/// <summary>
		/// Nine columns whose CLR types match the casts in the typed properties below; a type
		/// changed here must be changed in the matching property and descriptor too.
		/// </summary>
		protected override DataColumn[] CreateTableSchema()
		{
			DataColumn[] Cols = new DataColumn[9];
			Cols[0] = new DataColumn("prod_pk", typeof(Int32));
			Cols[1] = new DataColumn("prod_SKU", typeof(String));
			Cols[2] = new DataColumn("prod_Name", typeof(String));
			Cols[3] = new DataColumn("prod_Desc", typeof(String));
			Cols[4] = new DataColumn("prod_Price", typeof(Decimal));
			Cols[5] = new DataColumn("prod_Image", typeof(Byte[]));
			Cols[6] = new DataColumn("prod_IsActive", typeof(Boolean));
			Cols[7] = new DataColumn("prod_Created", typeof(DateTime));
			Cols[8] = new DataColumn("prod_Version", typeof(Int32));
			return Cols;
		}


		#region REAL FIELD NAMES
		/// <summary>
		/// Nine members mirror the columns; CUSTOM_FIELD is one more, which is why _FieldEnums
		/// holds ten entries.
		/// </summary>
		public enum ProductsBOFieldNames
		{
			prod_pk,
			prod_SKU,
			prod_Name,
			prod_Desc,
			prod_Price,
			prod_Image,
			prod_IsActive,
			prod_Created,
			prod_Version,
			CUSTOM_FIELD
		}
		
		/// <summary>
		/// Typed overload so rule code can pass a ProductsBOFieldNames member rather than a column
		/// name string.
		/// </summary>
		protected void AddBrokenRule(ProductsBOFieldNames Field, String ErrorMessage)
		{
			base.AddBrokenRule(Field, ErrorMessage);
		
		}
	
			
		protected void AddBrokenRule(String FieldName, String ErrorMessage)
		{
			base.AddBrokenRule(FieldName, ErrorMessage);
		}
			

		/// <summary>
		/// Passes a message key rather than message text to the base method.
		/// </summary>
		protected void AddBrokenRuleByKey(ProductsBOFieldNames Field, String ErrorMessageKey)
		{			
				base.AddBrokenRuleByKey(Field, ErrorMessageKey);
		}

	
		protected void AddBrokenRuleByKey(String FieldName, String ErrorMessageKey)
		{
			base.AddBrokenRuleByKey(FieldName, ErrorMessageKey);
		}
		#endregion
		
		/// <summary>
		/// Capacities of 9 match the nine columns; the lists are filled only in the static
		/// constructor.
		/// </summary>
		static List<string> _AllFieldsList = new List<string>(9);
		
		static Dictionary<string, DbType> _FieldDbTypes = new Dictionary<string, DbType>(9);
		public override List<string> AllFieldsList
		{
			get
			{
				return _AllFieldsList;
			}
		}
		
		public override Dictionary<string, DbType> FieldDbTypes
		{
			get
			{
				return _FieldDbTypes;
			}
		}

		/// <summary>
		/// Capacity 10 covers the nine columns plus the CUSTOM_FIELD entry.
		/// </summary>
		static BusinessLayerFieldEnumDictionary _FieldEnums = new BusinessLayerFieldEnumDictionary(10);
		public override BusinessLayerFieldEnumDictionary FieldEnums
		{
			get
			{
				return _FieldEnums;
			}
		}
		
		/// <summary>
		/// Holds 20, 100 and 1000 for SKU, Name and Desc, 0 for the non-string columns and -1 for
		/// prod_Image.
		/// </summary>
		static Dictionary<string, int> _FieldLengths = new Dictionary<string, int>(9);
		public override Dictionary<string, int> FieldLengths
		{
			get
			{
				return _FieldLengths;
			}
		}
		
		/// <summary>
		/// Stores SqlDbType values cast to int, so readers must cast back to SqlDbType.
		/// </summary>
		static Dictionary<string, int> _FieldNativeDbTypes = new Dictionary<string, int>(9);
		public override Dictionary<string, int> FieldNativeDbTypes
		{
			get
			{
				return _FieldNativeDbTypes;
			}
		}
		
		/// <summary>
		/// The static constructor adds nothing to this dictionary, so it stays empty and no field
		/// has a permission key.
		/// </summary>
		static Dictionary<string, string> _FieldPermissionKeys = new Dictionary<string, string>(9);
		public override Dictionary<string, string> FieldPermissionKeys
		{
			get
			{
				return _FieldPermissionKeys; 
			}
		}

		#endregion


		#region Index Setter/Getters for CurrentRow

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		[System.ComponentModel.Description("prod_pk")]
		public Int32 prod_pk
		{ 
			get 
			{ 
				// Unboxes the stored value; a DBNull (for example a new row before a default is
				// set) makes the cast throw InvalidCastException, and the same holds for the other
				// typed getters.
				return (int) this.CurrentRow["prod_pk"]; 
			} 
			set
			{
 				 // Writes into the current row of the business object's data table; the setters
 				 // below follow the same pattern.
 				 this.CurrentRow["prod_pk"] = value;
			}
 		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("prod_SKU")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		public String prod_SKU
		{ 
			get 
			{ 
				return (string) this.CurrentRow["prod_SKU"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_SKU"] = value;
			}
 		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("prod_Name")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		public String prod_Name
		{ 
			get 
			{ 
				return (string) this.CurrentRow["prod_Name"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_Name"] = value;
			}
 		}
		[System.ComponentModel.Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		[System.ComponentModel.Description("prod_Desc")]
		public String prod_Desc
		{ 
			get 
			{ 
				// String casts throw on DBNull rather than returning null, so nullable text
				// columns need the row checked first.
				return (string) this.CurrentRow["prod_Desc"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_Desc"] = value;
			}
 		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(false)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		[System.ComponentModel.Description("prod_Price")]
		public Decimal prod_Price
		{ 
			get 
			{ 
				return (decimal) this.CurrentRow["prod_Price"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_Price"] = value;
			}
 		}
		[System.ComponentModel.Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		[System.ComponentModel.Description("prod_Image")]
		public Byte[] prod_Image
		{ 
			get 
			{ 
				// A byte[] cast passes null through but still throws on DBNull.
				return (byte[]) this.CurrentRow["prod_Image"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_Image"] = value;
			}
 		}
		[System.ComponentModel.Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		[System.ComponentModel.Description("prod_IsActive")]
		public Boolean prod_IsActive
		{ 
			get 
			{ 
				return (bool) this.CurrentRow["prod_IsActive"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_IsActive"] = value;
			}
 		}
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("prod_Created")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		public DateTime prod_Created
		{ 
			get 
			{ 
				return (DateTime) this.CurrentRow["prod_Created"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_Created"] = value;
			}
 		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("prod_Version")]
		[System.ComponentModel.Browsable(false)]
		[MicroFour.StrataFrame.UI.Windows.Forms.BusinessFieldDisplayInEditor()]
		public Int32 prod_Version
		{ 
			get 
			{ 
				return (int) this.CurrentRow["prod_Version"]; 
			} 
			set
			{
 				 this.CurrentRow["prod_Version"] = value;
			}
 		}
		#endregion
	
	
		#region Enum Security
		/// <summary>
		/// Raised only by OnCheckFieldSecurity, and only when at least one handler is subscribed.
		/// </summary>
		public event CheckFieldSecurityEventHandler CheckFieldSecurity;

		public delegate void CheckFieldSecurityEventHandler(object sender, CheckFieldSecurityEventArgs<ProductsBOFieldNames> e);

		public override Type GetFieldEnumType()
		{
			return typeof(ProductsBOFieldNames);
		}
		
		/// <summary>
		/// Builds the args generic over ProductsBOFieldNames so OnCheckFieldSecurity can cast them
		/// back and handlers get a typed Field.
		/// </summary>
		protected override CheckFieldSecurityEventArgsBase CreateNewFieldSecurityEventArgs(Enum Field, String CustomField, String PermissionKey, PermissionInfo Perm)
		{
			return new CheckFieldSecurityEventArgs<ProductsBOFieldNames>(Field, CustomField, PermissionKey, Perm);
		}
		
		protected override void OnCheckFieldSecurity(CheckFieldSecurityEventArgsBase e)
		{
			// The cast succeeds only for args of
			// CheckFieldSecurityEventArgs<ProductsBOFieldNames>, such as those built by
			// CreateNewFieldSecurityEventArgs; without a subscriber nothing happens.
			if (CheckFieldSecurity != null)
					CheckFieldSecurity(this, (CheckFieldSecurityEventArgs<ProductsBOFieldNames>) e);
		}
		#endregion

		#region PropertyDescriptors
		
		/// <summary>
		/// Binding descriptor for prod_pk: GetValue and SetValue go through the typed property, so
		/// binding sees the same casts and DBNull behaviour as direct access.
		/// </summary>
		class Field_prod_pk_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(Int32);

			public Field_prod_pk_Descriptor() : base("prod_pk"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_pk;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_pk = (Int32) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				// Reads the outer class's static _ComponentType, which is typeof(ProductsBO) for
				// every descriptor.
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_SKU_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(String);

			public Field_prod_SKU_Descriptor() : base("prod_SKU"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_SKU;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_SKU = (String) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_Name_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(String);

			public Field_prod_Name_Descriptor() : base("prod_Name"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_Name;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_Name = (String) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_Desc_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(String);

			public Field_prod_Desc_Descriptor() : base("prod_Desc"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_Desc;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_Desc = (String) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_Price_Descriptor : FieldPropertyDescriptor
		{
		   /// <summary>
		   /// Decimal because prod_Price is stored as SqlDbType.Money and the column is typed
		   /// Decimal in CreateTableSchema.
		   /// </summary>
		   Type _PropertyType = typeof(Decimal);

			public Field_prod_Price_Descriptor() : base("prod_Price"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_Price;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_Price = (Decimal) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_Image_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(Byte[]);

			public Field_prod_Image_Descriptor() : base("prod_Image"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_Image;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_Image = (Byte[]) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_IsActive_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(Boolean);

			public Field_prod_IsActive_Descriptor() : base("prod_IsActive"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_IsActive;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_IsActive = (Boolean) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_Created_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(DateTime);

			public Field_prod_Created_Descriptor() : base("prod_Created"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_Created;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_Created = (DateTime) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}
		class Field_prod_Version_Descriptor : FieldPropertyDescriptor
		{
		   Type _PropertyType = typeof(Int32);

			public Field_prod_Version_Descriptor() : base("prod_Version"){} 

			public override object GetValue(object component)
			{
				return ((ProductsBO) component).prod_Version;
			}

			public override void SetValue(object component, object Value)
			{
				((ProductsBO)component).prod_Version = (Int32) Value; 
			}

			public override Type PropertyType
			{
				get { return _PropertyType; }
			}

			public override Type ComponentType
			{
				get { return _ComponentType; }
			}
				
		}


		/// <summary>
		/// Capacity 14 is only an initial size; nine descriptors are added in the static
		/// constructor.
		/// </summary>
		static PropertyDescriptorDictionary _PropertyDescriptors = new PropertyDescriptorDictionary(14);
		/// <summary>
		/// False until the first AreCustomDescriptorsEvaluated read; shared by all instances.
		/// </summary>
		static bool _AreCustomDescriptorsEvaluated = false;
		static Type _ComponentType = typeof(ProductsBO);

		/// <summary>
		/// Runs once per AppDomain before the type is first used; Dictionary.Add throws on a
		/// duplicate key, so each field name may appear only once per map.
		/// </summary>
		static ProductsBO()
		{			
			_PropertyDescriptors.Add("prod_pk", new Field_prod_pk_Descriptor());
			_PropertyDescriptors.Add("prod_SKU", new Field_prod_SKU_Descriptor());
			_PropertyDescriptors.Add("prod_Name", new Field_prod_Name_Descriptor());
			_PropertyDescriptors.Add("prod_Desc", new Field_prod_Desc_Descriptor());
			_PropertyDescriptors.Add("prod_Price", new Field_prod_Price_Descriptor());
			_PropertyDescriptors.Add("prod_Image", new Field_prod_Image_Descriptor());
			_PropertyDescriptors.Add("prod_IsActive", new Field_prod_IsActive_Descriptor());
			_PropertyDescriptors.Add("prod_Created", new Field_prod_Created_Descriptor());
			_PropertyDescriptors.Add("prod_Version", new Field_prod_Version_Descriptor());

			_AllFieldsList.Add("prod_pk");
			_AllFieldsList.Add("prod_SKU");
			_AllFieldsList.Add("prod_Name");
			_AllFieldsList.Add("prod_Desc");
			_AllFieldsList.Add("prod_Price");
			_AllFieldsList.Add("prod_Image");
			_AllFieldsList.Add("prod_IsActive");
			_AllFieldsList.Add("prod_Created");
			_AllFieldsList.Add("prod_Version");

			// AnsiString for SKU and String for Name and Desc match VarChar and NVarChar in the
			// native type map below.
			_FieldDbTypes.Add("prod_pk", DbType.Int32);
			_FieldDbTypes.Add("prod_SKU", DbType.AnsiString);
			_FieldDbTypes.Add("prod_Name", DbType.String);
			_FieldDbTypes.Add("prod_Desc", DbType.String);
			_FieldDbTypes.Add("prod_Price", DbType.Currency);
			_FieldDbTypes.Add("prod_Image", DbType.Binary);
			_FieldDbTypes.Add("prod_IsActive", DbType.Boolean);
			_FieldDbTypes.Add("prod_Created", DbType.DateTime);
			_FieldDbTypes.Add("prod_Version", DbType.Int32);

			// Maps each column name to its enum member, plus CUSTOM_FIELD to its own member, so
			// name-based and enum-based calls resolve to the same field.
			_FieldEnums.Add("prod_pk", ProductsBOFieldNames.prod_pk);
			_FieldEnums.Add("prod_SKU", ProductsBOFieldNames.prod_SKU);
			_FieldEnums.Add("prod_Name", ProductsBOFieldNames.prod_Name);
			_FieldEnums.Add("prod_Desc", ProductsBOFieldNames.prod_Desc);
			_FieldEnums.Add("prod_Price", ProductsBOFieldNames.prod_Price);
			_FieldEnums.Add("prod_Image", ProductsBOFieldNames.prod_Image);
			_FieldEnums.Add("prod_IsActive", ProductsBOFieldNames.prod_IsActive);
			_FieldEnums.Add("prod_Created", ProductsBOFieldNames.prod_Created);
			_FieldEnums.Add("prod_Version", ProductsBOFieldNames.prod_Version);
			_FieldEnums.Add("CUSTOM_FIELD", ProductsBOFieldNames.CUSTOM_FIELD);

			_FieldLengths.Add("prod_pk", 0);
			_FieldLengths.Add("prod_SKU", 20);
			_FieldLengths.Add("prod_Name", 100);
			_FieldLengths.Add("prod_Desc", 1000);
			_FieldLengths.Add("prod_Price", 0);
			_FieldLengths.Add("prod_Image", -1);
			_FieldLengths.Add("prod_IsActive", 0);
			_FieldLengths.Add("prod_Created", 0);
			_FieldLengths.Add("prod_Version", 0);

			// Native codes here must agree with the DbType entries above for the same column.
			_FieldNativeDbTypes.Add("prod_pk", (int) SqlDbType.Int);
			_FieldNativeDbTypes.Add("prod_SKU", (int) SqlDbType.VarChar);
			_FieldNativeDbTypes.Add("prod_Name", (int) SqlDbType.NVarChar);
			_FieldNativeDbTypes.Add("prod_Desc", (int) SqlDbType.NVarChar);
			_FieldNativeDbTypes.Add("prod_Price", (int) SqlDbType.Money);
			_FieldNativeDbTypes.Add("prod_Image", (int) SqlDbType.VarBinary);
			_FieldNativeDbTypes.Add("prod_IsActive", (int) SqlDbType.Bit);
			_FieldNativeDbTypes.Add("prod_Created", (int) SqlDbType.DateTime);
			_FieldNativeDbTypes.Add("prod_Version", (int) SqlDbType.Int);
		}
		protected override bool AreCustomDescriptorsEvaluated
		{
			get
			{
				// Reading this has a side effect: the first read anywhere returns false and sets
				// the flag, so e.g. a first call gets false and every later call, on any instance,
				// gets true.
				bool b = _AreCustomDescriptorsEvaluated;
				_AreCustomDescriptorsEvaluated = true;
				return b;
			}
		}
		protected override PropertyDescriptorDictionary PropertyDescriptors
		{
			get
			{
				// Returns the shared static dictionary, so every instance binds through the same
				// nine descriptor objects.
				return _PropertyDescriptors;
			}
		}
		#endregion
	}
}
