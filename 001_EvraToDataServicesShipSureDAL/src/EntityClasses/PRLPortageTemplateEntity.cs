using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Runtime.Serialization;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPortageTemplate'.<br/><br/></summary>
	[Serializable]
	public class PRLPortageTemplateEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static PRLPortageTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}






		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PRLPortageTemplateRelations Relations 
		{
			get	{ return new PRLPortageTemplateRelations(); }
		}
		
		/// <summary> The custom properties for this entity type.</summary>
		public static new System.Collections.Generic.Dictionary<string, string> CustomProperties 
		{
			get { return _customProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return PRLPortageTemplateEntity.CustomProperties;}
		}

		/// <summary> The custom properties per field for this entity type.</summary>
		public static new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties 
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties per field for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return PRLPortageTemplateEntity.FieldsCustomProperties;}
		}
				

#region Class Property Declarations

		/// <summary> The Rowguid property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPortageTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.Rowguid, value); }
		}

		/// <summary> The TpeActive property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_active".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeActive
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeActive, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeActive, value); }
		}

		/// <summary> The TpeBalStart property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_bal_start".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> TpeBalStart
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPortageTemplateFieldIndex.TpeBalStart, false); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeBalStart, value); }
		}

		/// <summary> The TpeBasicWsdisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_basic_wsdisp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeBasicWsdisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeBasicWsdisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeBasicWsdisp, value); }
		}

		/// <summary> The TpeCreatedBy property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_created_by".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TpeCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateFieldIndex.TpeCreatedBy, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeCreatedBy, value); }
		}

		/// <summary> The TpeCreatedOn property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_created_on".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime TpeCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPortageTemplateFieldIndex.TpeCreatedOn, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeCreatedOn, value); }
		}

		/// <summary> The TpeDeductDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_deduct_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> TpeDeductDisp
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPortageTemplateFieldIndex.TpeDeductDisp, false); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeDeductDisp, value); }
		}

		/// <summary> The TpeDefault property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_default".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeDefault
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeDefault, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeDefault, value); }
		}

		/// <summary> The TpeDescription property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_description".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 50.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TpeDescription
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateFieldIndex.TpeDescription, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeDescription, value); }
		}

		/// <summary> The TpeEarnDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_earn_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeEarnDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeEarnDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeEarnDisp, value); }
		}

		/// <summary> The TpeEarnSumDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_earn_sum_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> TpeEarnSumDisp
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPortageTemplateFieldIndex.TpeEarnSumDisp, false); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeEarnSumDisp, value); }
		}

		/// <summary> The TpeEmpNameDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_emp_name_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeEmpNameDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeEmpNameDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeEmpNameDisp, value); }
		}

		/// <summary> The TpeEndDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_end_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeEndDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeEndDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeEndDisp, value); }
		}

		/// <summary> The TpeFinalDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_final_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> TpeFinalDisp
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPortageTemplateFieldIndex.TpeFinalDisp, false); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeFinalDisp, value); }
		}

		/// <summary> The TpeId property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_id".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String TpeId
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateFieldIndex.TpeId, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeId, value); }
		}

		/// <summary> The TpeLoadPayscale property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_load_payscale".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> TpeLoadPayscale
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPortageTemplateFieldIndex.TpeLoadPayscale, false); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeLoadPayscale, value); }
		}

		/// <summary> The TpeObdaysDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_obdays_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeObdaysDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeObdaysDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeObdaysDisp, value); }
		}

		/// <summary> The TpeOthrsDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_othrs_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeOthrsDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeOthrsDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeOthrsDisp, value); }
		}

		/// <summary> The TpeOtrateDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_otrate_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeOtrateDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeOtrateDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeOtrateDisp, value); }
		}

		/// <summary> The TpeRankDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_rank_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeRankDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeRankDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeRankDisp, value); }
		}

		/// <summary> The TpeShortCode property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_short_code".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 10.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TpeShortCode
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateFieldIndex.TpeShortCode, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeShortCode, value); }
		}

		/// <summary> The TpeStartDisp property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_start_disp".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean TpeStartDisp
		{
			get { return (System.Boolean)GetValue((int)PRLPortageTemplateFieldIndex.TpeStartDisp, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeStartDisp, value); }
		}

		/// <summary> The TpeTravelDays property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_travel_days".<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> TpeTravelDays
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPortageTemplateFieldIndex.TpeTravelDays, false); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeTravelDays, value); }
		}

		/// <summary> The TpeUpdatedBy property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_updated_by".<br/>
		/// Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 128.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String TpeUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPortageTemplateFieldIndex.TpeUpdatedBy, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeUpdatedBy, value); }
		}

		/// <summary> The TpeUpdatedOn property of the Entity PRLPortageTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PRLPortageTemplate"."tpe_updated_on".<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime TpeUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPortageTemplateFieldIndex.TpeUpdatedOn, true); }
			set	{ SetValue((int)PRLPortageTemplateFieldIndex.TpeUpdatedOn, value); }
		}

		/// <summary>Returns the current inheritance hierarchy type for this entity.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns whether or not this entity is a subtype of another entity in a hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type number for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPortageTemplateEntity; }
		}

#endregion

		/// <summary> Initializes a new instance of the <see cref="PRLPortageTemplateEntity"/> class.</summary>
		public PRLPortageTemplateEntity():base("PRLPortageTemplateEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="PRLPortageTemplateEntity"/> class using a custom validator implementation.</summary>
		/// <param name="validator">The validator implementation to use with this entity with field validation.</param>
		public PRLPortageTemplateEntity(IValidator validator):base("PRLPortageTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> Initializes a new instance of the <see cref="PRLPortageTemplateEntity"/> class for an existing row in the database.</summary>
		/// <param name="fields">Fieldcollection to fill this entity's field collection with. Will be wrapped in a new Fields object.</param>
		public PRLPortageTemplateEntity(IEntityFields2 fields):base("PRLPortageTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}



		/// <summary> Initializes a new instance of the <see cref="PRLPortageTemplateEntity"/> class for an existing row in the database.</summary>
		/// <param name="tpeId">PK value for PRLPortageTemplate which data should be fetched into this PRLPortageTemplate object</param>

		public PRLPortageTemplateEntity(System.String tpeId):base("PRLPortageTemplateEntity")
		{
			InitClassEmpty(null, null);
			this.TpeId = tpeId;
		}



		/// <summary> Initializes a new instance of the <see cref="PRLPortageTemplateEntity"/> class for an existing row in the database using a custom validator implementation.</summary>
		/// <param name="validator">The validator implementation to use with this entity with field validation.</param>
		/// <param name="tpeId">PK value for PRLPortageTemplate which data should be fetched into this PRLPortageTemplate object</param>
		public PRLPortageTemplateEntity(System.String tpeId, IValidator validator):base("PRLPortageTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.TpeId = tpeId;
		}


	
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeBalStart", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeBasicWsdisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeDeductDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeDefault", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeEarnDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeEarnSumDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeEmpNameDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeEndDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeFinalDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeLoadPayscale", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeObdaysDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeOthrsDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeOtrateDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeRankDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeShortCode", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeStartDisp", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeTravelDays", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("TpeUpdatedOn", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPortageTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}

		#region Included Code

		#endregion

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMethods
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		public event EventHandler ValidationChanged;
		public bool IsValidEntity
		{
			get => _isValid;
			set
			{
				if (_isValid == value)
					return;
				
				_isValid = value;
			
				if (ValidationChanged != null)
					ValidationChanged(this, EventArgs.Empty);
			}
		}

		public bool ValidateThis()
		{
			foreach (var validationRule in _validationRules)
			{
				var errorResult = validationRule.Value();
				
				if (!string.IsNullOrEmpty(errorResult))
				{
					SetEntityFieldError(validationRule.Key, errorResult, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}
		
		private void SetAuditFields()
		{
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy") 
					    && userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
					}

					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy") 
				    && userService.GetCurrentUser().UserId != null)
				{
					Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			if (!ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(error.Value);
					}
				}

				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder, this);
			}

			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string))
				{
					// single column - automatic primary key generation
					if (PrimaryKeyFields[0].CurrentValue == null)
					{
						var primaryKeyGenerator = Microsoft.Practices.ServiceLocation
							.ServiceLocator.Current
							.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

						if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
						{
							string pkValue = primaryKeyGenerator.GeneratePrimaryKey(this);
							PrimaryKeyFields[0].CurrentValue = pkValue;
						}
					}
				}
			}
		}

		/// <summary> Sets the supplied related entity property to the supplied related entity object, using PropertyName. </summary>
		/// <param name="propertyName">Name of the property to get the related entity of.</param>
		/// <param name="entity">Entity to assign.</param>
		/// <remarks>Don't use this method directly. Instead use the generated properties in the derived class.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the RelationCollection mapping this entity type with another entity type for a relation with fieldname 'fieldName' (so where this entity type has a field called fieldName also defined in the other entity)</summary>
		/// <remarks>Don't use this method directly. Instead use the property exposing the RelationCollection from the derived class.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the RelationCollection mapping this entity type with another entity type for a relation with fieldname 'fieldName' (so where this entity type has a field called fieldName also defined in the other entity), static</summary>
		/// <param name="fieldName">Name of field to get the relations for.</param>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				default:
					// unknown, return empty collection.
					break;
			}

			return toReturn;
		}
		
		/// <summary>Returns true if the entity has a one-way relationship of any kind with the entity of type 'toReturnRelations'.</summary>
		/// <param name="propertyName">The property to check for one way relations</param>
		/// <returns>True if property is a 1:1 or N:1</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
	
		/// <summary> Sets the related entity property to the entity specified. This entity has no related entities, so nothing is set.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName"></param>
		/// <remarks>Don't use this method directly. Instead use the generated properties in the derived class.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <summary> Unsets the related entity which is related to this entity. This entity has no related entities, so nothing is unset.
		/// </summary>
		/// <remarks>Don't use this method directly. Instead use the generated properties in the derived class.</remarks>
		/// <param name="relatedEntity"></param>
		/// <param name="fieldName">PropertyName to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">The related entity's signalRelatedEntity on N:1 side.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}
		/// <summary> Gets a List of all EntityRelation objects that this entity needs to handle.</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPortageTemplateRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPortageTemplateEntityFactory));
		}

		/// <summary> Adds all EntityCollections of this entity by 1:n relation, which have a delete rule other than None, to the queue passed</summary>
		/// <param name="collectionsQueue">The queue to add the entity collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Removes all EntityCollections of this entity by 1:n relation, which have a delete rule other than None, from the queue</summary>
		/// <param name="collectionsQueue">The queue to remove the entity collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
		
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Determines whether one of the EntityCollections of this entity by 1:n relation is populated or not.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
		
			return false || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary> Creates EntityCollection objects in the collectionsQueue for the 1:n related entities. These entitycollections are the ones which have a
		/// delete rule set other than none, so which will be checked during a recursive delete cascade.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data of this entity used as an FK by other entities for a HasDependentEntities relationship deletion. 
		/// </summary>
		/// <returns>
		/// Dictionary with (key = name of related Entity and it's field name as {entityname}_{fieldname} and value = dictionary {key = name of entity and it's fieldname as {entity.fieldname} and value = value of the field }), which need to be removed, but where that isn't allowed an Exception must be thrown.
		/// </returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();			
			return toReturn;
		}

		/// <summary> Gets a list of all entities, contained in this collection and it's subcollections and their entities.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <summary>
		/// Gets all related entities of type 'DependingRelatedEntities'. These should always be Entity instances.
		/// This set contains all entities which will be deleted in a cascading delete when this entity is deleted.
		/// </summary>
		/// <returns>List with child entities of this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();	
			return toReturn;
		}

		/// <summary> Gets a list of all entity collections stored as member variables in this entity.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		// __LLBLGENPRO_USER_CODE_REGION_END
		#region Custom Property Hashtable Setup

		#endregion
		
#if (!PocoClientTest)
		/// <summary> Deserialization constructor for 'PRLPortageTemplateEntity'</summary>
		/// <param name="info">The serialization info object</param>
		/// <param name="context">The streaming context</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
#if !WindowsCE
		protected PRLPortageTemplateEntity(SerializationInfo info, StreamingContext context) : base (info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END


		}
#endif

		/// <summary>Serializes this entity using the constructor with SerializationInfo and StreamingContext.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// custom serialization logic
				// __LLBLGENPRO_USER_CODE_REGION_START StartGetObjectData
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}
#endif

		#region Custom Code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomCode
		/// <summary>
		///		Sets an error on the given field and raises the property changed notification for it.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

	}
}
