using System;
using System.Collections;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.ComponentModel.Design;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.TypedViewClasses;


namespace EvraTo.DataServices.ShipSure.DAL.TypedViewClasses
{
    /// <summary>Typed datatable for view 'VesselCertificateSummaryItem'.<br/><br/></summary>
    [Serializable, DesignerCategory("Code"), ToolboxItem(true), DesignTimeVisible(true)]
    public class VesselCertificateSummaryItemTypedView : TypedViewBase<VesselCertificateSummaryItemRow>, ITypedView2, IOwnedDataSerializable
    {
        /// <summary>
        /// Column handles are cached so the row accessors avoid a lookup by name. They must be
        /// reset whenever the column set is rebuilt or deserialized.
        /// </summary>
        private DataColumn _columnVesId;
        private DataColumn _columnVesName;
        private DataColumn _columnVtyId;
        private DataColumn _columnVtyDesc;
        private DataColumn _columnVssId;
        private DataColumn _columnVssName;
        private DataColumn _columnVesGroup;
        private DataColumn _columnVesOwnerGrp;
        private DataColumn _columnVesOffTech;
        private DataColumn _columnTotalCertificates;
        private DataColumn _columnCertificatesOverDue;
        private DataColumn _columnCertificatesInRange;
        private IEntityFields2 _fields;
        private static Hashtable _customProperties;
        private static Hashtable _fieldsCustomProperties;
        /// <summary>
        /// Must match the number of columns built in InitClass and the entries in
        /// SetupCustomPropertyHashtables.
        /// </summary>
        private const int AmountOfFields = 12;

        /// <summary>Initializes a new instance of the <see cref="VesselCertificateSummaryItemTypedView"/> class.</summary>
        static VesselCertificateSummaryItemTypedView()
        {
            // The static tables are filled once per type and shared by every instance.
            SetupCustomPropertyHashtables();
        }

        /// <summary>Initializes a new instance of the <see cref="VesselCertificateSummaryItemTypedView"/> class.</summary>
        public VesselCertificateSummaryItemTypedView() : base("VesselCertificateSummaryItem")
        {
            // Builds the columns and field info. Without this call a fresh table has no schema.
            InitClass();
        }

        /// <summary>Initializes a new instance of the <see cref="VesselCertificateSummaryItemTypedView"/> class.</summary>
        protected VesselCertificateSummaryItemTypedView(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // With optimized serialization the base class restores the state, so the cached column
            // fields are only rebound from Columns when optimization is off.
            if(SerializationHelper.Optimization == SerializationOptimization.None) { InitMembers(); }
        }


        /// <summary>Method which is used to obtain the IEntityFields2 reference to use in the fetch.</summary>
        public virtual IEntityFields2 GetFieldsInfo()
        {
            // The same field set serves every fetch on this instance, so changes made to it carry
            // over.
            return _fields;
        }
        /// <summary>Creates a new typed datarow</summary>
        /// <param name="rowBuilder">Row builder instance to use.</param>
        protected override DataRow NewRowFromBuilder(DataRowBuilder rowBuilder) 
        { 
            // Makes DataTable produce the typed row, so the row constructor can cast Table to this
            // class.
            return new VesselCertificateSummaryItemRow(rowBuilder);
        }

        /// <summary>Sets up the hashtables for the custom properties.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty table. A shared instance would make a custom property
            // added to one field show on all.
            _customProperties = new Hashtable();
            _fieldsCustomProperties = new Hashtable();
            Hashtable fieldHashtable;
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VesName", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VtyId", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VtyDesc", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VssId", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VssName", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VesGroup", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VesOwnerGrp", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("VesOffTech", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("TotalCertificates", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("CertificatesOverDue", fieldHashtable);
            fieldHashtable = new Hashtable();
            _fieldsCustomProperties.Add("CertificatesInRange", fieldHashtable);
        }

        /// <summary>Initializes the class members</summary>
        protected override void InitClass()
        {
            // Column names here must equal those read back in InitMembers, or the deserialize and
            // clone paths get null columns.
            TableName = "VesselCertificateSummaryItem";		
            _columnVesId = GeneralUtils.CreateTypedDataTableColumn("VesId", @"VesId", typeof(System.String), this.Columns);
            _columnVesName = GeneralUtils.CreateTypedDataTableColumn("VesName", @"VesName", typeof(System.String), this.Columns);
            _columnVtyId = GeneralUtils.CreateTypedDataTableColumn("VtyId", @"VtyId", typeof(System.String), this.Columns);
            _columnVtyDesc = GeneralUtils.CreateTypedDataTableColumn("VtyDesc", @"VtyDesc", typeof(System.String), this.Columns);
            _columnVssId = GeneralUtils.CreateTypedDataTableColumn("VssId", @"VssId", typeof(System.String), this.Columns);
            _columnVssName = GeneralUtils.CreateTypedDataTableColumn("VssName", @"VssName", typeof(System.String), this.Columns);
            _columnVesGroup = GeneralUtils.CreateTypedDataTableColumn("VesGroup", @"VesGroup", typeof(System.String), this.Columns);
            _columnVesOwnerGrp = GeneralUtils.CreateTypedDataTableColumn("VesOwnerGrp", @"VesOwnerGrp", typeof(System.String), this.Columns);
            _columnVesOffTech = GeneralUtils.CreateTypedDataTableColumn("VesOffTech", @"VesOffTech", typeof(System.String), this.Columns);
            // The three count columns are Int32. Every other column is a string.
            _columnTotalCertificates = GeneralUtils.CreateTypedDataTableColumn("TotalCertificates", @"TotalCertificates", typeof(System.Int32), this.Columns);
            _columnCertificatesOverDue = GeneralUtils.CreateTypedDataTableColumn("CertificatesOverDue", @"CertificatesOverDue", typeof(System.Int32), this.Columns);
            _columnCertificatesInRange = GeneralUtils.CreateTypedDataTableColumn("CertificatesInRange", @"CertificatesInRange", typeof(System.Int32), this.Columns);
			
			// The field set has to come from the factory for this view type, so the fetch maps
			// onto these columns.
			_fields = EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselCertificateSummaryItemTypedView);
			// The hook runs last, after the columns and fields exist.
			OnInitialized();
		}
		
		/// <summary>Initializes the member variables of the class.</summary>
		private void InitMembers()
		{
			// Rebinds by name to columns that already exist. Nothing is created here, so a missing
			// name leaves its field null.
			_columnVesId = base.Columns["VesId"];
			_columnVesName = base.Columns["VesName"];
			_columnVtyId = base.Columns["VtyId"];
			_columnVtyDesc = base.Columns["VtyDesc"];
			_columnVssId = base.Columns["VssId"];
			_columnVssName = base.Columns["VssName"];
			_columnVesGroup = base.Columns["VesGroup"];
			_columnVesOwnerGrp = base.Columns["VesOwnerGrp"];
			_columnVesOffTech = base.Columns["VesOffTech"];
			_columnTotalCertificates = base.Columns["TotalCertificates"];
			_columnCertificatesOverDue = base.Columns["CertificatesOverDue"];
			_columnCertificatesInRange = base.Columns["CertificatesInRange"];
			// The field set is rebuilt, not carried over from the source table.
			_fields = EntityFieldsFactory.CreateTypedViewEntityFieldsObject(TypedViewType.VesselCertificateSummaryItemTypedView);
		}

		/// <summary>Clones this instance.</summary>
		/// <returns>A clone of this instance</returns>
		public override DataTable Clone() 
		{
		    // base.Clone copies the schema but not these private fields, so InitMembers must run
		    // before the clone is used.
		    VesselCertificateSummaryItemTypedView cloneToReturn = ((VesselCertificateSummaryItemTypedView)(base.Clone()));
		    cloneToReturn.InitMembers();
			return cloneToReturn; 
		}

		/// <summary>Creates a new instance of the DataTable class.</summary>
		/// <returns>a new instance of a datatable with this schema.</returns>
		protected override DataTable CreateInstance()
		{
			// Returns the typed class so the DataTable methods that create instances keep the
			// typed schema.
			return new VesselCertificateSummaryItemTypedView();
		}


		/// <summary>Gets the custom properties hashtable per type</summary>
		public static Hashtable CustomProperties { get { return _customProperties; } }
		/// <summary>Gets the custom properties for the type of this instance.</summary>
		[Browsable(false)]
		public virtual Hashtable CustomPropertiesOfType { get { return VesselCertificateSummaryItemTypedView.CustomProperties; } }

		/// <summary>Gets the fields custom properties hashtable per type</summary>
		public static Hashtable FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Gets the fields custom properties for the type of this instance.</summary>
		[Browsable(false)]
		public virtual Hashtable FieldsCustomPropertiesOfType { get { return VesselCertificateSummaryItemTypedView.FieldsCustomProperties; } }





		/// <summary>The VesId property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VesIdColumn
		{
 			get { return _columnVesId; }
		}
		/// <summary>The VesName property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VesNameColumn
		{
 			get { return _columnVesName; }
		}
		/// <summary>The VtyId property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VtyIdColumn
		{
 			get { return _columnVtyId; }
		}
		/// <summary>The VtyDesc property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VtyDescColumn
		{
 			get { return _columnVtyDesc; }
		}
		/// <summary>The VssId property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VssIdColumn
		{
 			get { return _columnVssId; }
		}
		/// <summary>The VssName property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VssNameColumn
		{
 			get { return _columnVssName; }
		}
		/// <summary>The VesGroup property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VesGroupColumn
		{
 			get { return _columnVesGroup; }
		}
		/// <summary>The VesOwnerGrp property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VesOwnerGrpColumn
		{
 			get { return _columnVesOwnerGrp; }
		}
		/// <summary>The VesOffTech property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn VesOffTechColumn
		{
 			get { return _columnVesOffTech; }
		}
		/// <summary>The TotalCertificates property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn TotalCertificatesColumn
		{
 			get { return _columnTotalCertificates; }
		}
		/// <summary>The CertificatesOverDue property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn CertificatesOverDueColumn
		{
 			get { return _columnCertificatesOverDue; }
		}
		/// <summary>The CertificatesInRange property of the Datatable VesselCertificateSummaryItem</summary>
		internal DataColumn CertificatesInRangeColumn
		{
 			get { return _columnCertificatesInRange; }
		}
		/// <summary>
		/// The explicit interface version passes through to the table's own Count.
		/// </summary>
		int ITypedView2.Count
		{
			get { return this.Count; }
		}
	}
	
	/// <summary>Typed datarow for the typed datatable VesselCertificateSummaryItem</summary>
	public class VesselCertificateSummaryItemRow : DataRow
	{
		private VesselCertificateSummaryItemTypedView _parent;

		/// <summary>Initializes a new instance of the <see cref="VesselCertificateSummaryItemRow"/> class.</summary>
		/// <param name="rowBuilder">Row builder instance to use.</param>
		protected internal VesselCertificateSummaryItemRow(DataRowBuilder rowBuilder) : base(rowBuilder)
		{
			// The cast succeeds only because NewRowFromBuilder is the sole creator of these rows
			// in this table.
			_parent = ((VesselCertificateSummaryItemTypedView)(this.Table));
		}

		
		/// <summary>Gets / sets the value of the DataColumn VesId, mapped on table field: VesselCertificateSummaryItem.VesId</summary>
		public System.String VesId
		{
			// A NULL value comes back as the string type default, so read IsVesIdNull to tell NULL
			// apart from a real value.
			get { return IsVesIdNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VesIdColumn]; }
			// Assigning null does not store DBNull. Use SetVesIdNull for that.
			set { this[_parent.VesIdColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVesIdNull() { return this.IsNull(_parent.VesIdColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVesIdNull() { this[_parent.VesIdColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VesName, mapped on table field: VesselCertificateSummaryItem.VesName</summary>
		public System.String VesName
		{
			get { return IsVesNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VesNameColumn]; }
			set { this[_parent.VesNameColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVesNameNull() { return this.IsNull(_parent.VesNameColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVesNameNull() { this[_parent.VesNameColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VtyId, mapped on table field: VesselCertificateSummaryItem.VtyId</summary>
		public System.String VtyId
		{
			get { return IsVtyIdNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VtyIdColumn]; }
			set { this[_parent.VtyIdColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVtyIdNull() { return this.IsNull(_parent.VtyIdColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVtyIdNull() { this[_parent.VtyIdColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VtyDesc, mapped on table field: VesselCertificateSummaryItem.VtyDesc</summary>
		public System.String VtyDesc
		{
			get { return IsVtyDescNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VtyDescColumn]; }
			set { this[_parent.VtyDescColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVtyDescNull() { return this.IsNull(_parent.VtyDescColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVtyDescNull() { this[_parent.VtyDescColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VssId, mapped on table field: VesselCertificateSummaryItem.VssId</summary>
		public System.String VssId
		{
			get { return IsVssIdNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VssIdColumn]; }
			set { this[_parent.VssIdColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVssIdNull() { return this.IsNull(_parent.VssIdColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVssIdNull() { this[_parent.VssIdColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VssName, mapped on table field: VesselCertificateSummaryItem.VssName</summary>
		public System.String VssName
		{
			get { return IsVssNameNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VssNameColumn]; }
			set { this[_parent.VssNameColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVssNameNull() { return this.IsNull(_parent.VssNameColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVssNameNull() { this[_parent.VssNameColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VesGroup, mapped on table field: VesselCertificateSummaryItem.VesGroup</summary>
		public System.String VesGroup
		{
			get { return IsVesGroupNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VesGroupColumn]; }
			set { this[_parent.VesGroupColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVesGroupNull() { return this.IsNull(_parent.VesGroupColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVesGroupNull() { this[_parent.VesGroupColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VesOwnerGrp, mapped on table field: VesselCertificateSummaryItem.VesOwnerGrp</summary>
		public System.String VesOwnerGrp
		{
			get { return IsVesOwnerGrpNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VesOwnerGrpColumn]; }
			set { this[_parent.VesOwnerGrpColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVesOwnerGrpNull() { return this.IsNull(_parent.VesOwnerGrpColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVesOwnerGrpNull() { this[_parent.VesOwnerGrpColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn VesOffTech, mapped on table field: VesselCertificateSummaryItem.VesOffTech</summary>
		public System.String VesOffTech
		{
			get { return IsVesOffTechNull() ? (System.String)TypeDefaultValue.GetDefaultValue(typeof(System.String)) : (System.String)this[_parent.VesOffTechColumn]; }
			set { this[_parent.VesOffTechColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsVesOffTechNull() { return this.IsNull(_parent.VesOffTechColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetVesOffTechNull() { this[_parent.VesOffTechColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn TotalCertificates, mapped on table field: VesselCertificateSummaryItem.TotalCertificates</summary>
		public System.Int32 TotalCertificates
		{
			// A NULL count reads as the Int32 default, 0, so 0 here is ambiguous. Check
			// IsTotalCertificatesNull when the difference matters.
			get { return IsTotalCertificatesNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.TotalCertificatesColumn]; }
			set { this[_parent.TotalCertificatesColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsTotalCertificatesNull() { return this.IsNull(_parent.TotalCertificatesColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetTotalCertificatesNull() { this[_parent.TotalCertificatesColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn CertificatesOverDue, mapped on table field: VesselCertificateSummaryItem.CertificatesOverDue</summary>
		public System.Int32 CertificatesOverDue
		{
			// Same rule as TotalCertificates: NULL reads as 0.
			get { return IsCertificatesOverDueNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.CertificatesOverDueColumn]; }
			set { this[_parent.CertificatesOverDueColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsCertificatesOverDueNull() { return this.IsNull(_parent.CertificatesOverDueColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetCertificatesOverDueNull() { this[_parent.CertificatesOverDueColumn] = System.Convert.DBNull; }
		
		
		/// <summary>Gets / sets the value of the DataColumn CertificatesInRange, mapped on table field: VesselCertificateSummaryItem.CertificatesInRange</summary>
		public System.Int32 CertificatesInRange
		{
			// Same rule: NULL reads as 0, so use IsCertificatesInRangeNull to distinguish.
			get { return IsCertificatesInRangeNull() ? (System.Int32)TypeDefaultValue.GetDefaultValue(typeof(System.Int32)) : (System.Int32)this[_parent.CertificatesInRangeColumn]; }
			set { this[_parent.CertificatesInRangeColumn] = value; }
		}
		/// <summary>Checks if the value is NULL in the database.</summary>
		public bool IsCertificatesInRangeNull() { return this.IsNull(_parent.CertificatesInRangeColumn); }
		/// <summary>Sets the value to NULL in the database.</summary>
		public void SetCertificatesInRangeNull() { this[_parent.CertificatesInRangeColumn] = System.Convert.DBNull; }
	}
}
