using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesVatReportCompany'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class VesVatReportCompanyEntity : CommonEntityBase
	{
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		private bool _isValid;
		private static System.Collections.Generic.Dictionary<string, string>	_customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static VesVatReportCompanyEntity()
		{
			// This runs once per type, before first use. Every field gets its own empty
			// dictionary, so per-field custom properties are never shared between fields.
			SetupCustomPropertyHashtables();
		}
		
		/// <summary> Initializes the class by member data, setting defaults as specified in the DDL.</summary>
		public VesVatReportCompanyEntity() : base("VesVatReportCompanyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesVatReportCompanyEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesVatReportCompanyEntity(IEntityFields2 fields) : base("VesVatReportCompanyEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> Initializes the class for entity VesVatReportCompanyEntity </summary>
		/// <param name="validator">The custom validator object for this VesVatReportCompanyEntity</param>
		public VesVatReportCompanyEntity(IValidator validator) : base("VesVatReportCompanyEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="VesVatReportCompanyEntity"/> class.</summary>
		/// <param name="vrcId">PK value for VesVatReportCompany which data should be fetched into this VesVatReportCompany object</param>
		public VesVatReportCompanyEntity(System.String vrcId) : base("VesVatReportCompanyEntity")
		{
			InitClassEmpty(null, null);
			// This sets the primary key only and does not fetch any data. Because the key is
			// already set, OnBeforeEntitySave will not generate one.
			this.VrcId = vrcId;
		}

		/// <summary> Initializes a new instance of the <see cref="VesVatReportCompanyEntity"/> class.</summary>
		/// <param name="vrcId">PK value for VesVatReportCompany which data should be fetched into this VesVatReportCompany object</param>
		/// <param name="validator">The custom validator object for this VesVatReportCompanyEntity</param>
		public VesVatReportCompanyEntity(System.String vrcId, IValidator validator) : base("VesVatReportCompanyEntity")
		{
			InitClassEmpty(validator, null);
			this.VrcId = vrcId;
		}


		#region Class Property Declarations

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesVatReportCompanyRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesVatReportCompanyRelations();}	}

		/// <summary>The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties {get { return _customProperties;} }

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;} }

		/// <summary>The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname (key) a Dictionary with custom properties for that field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;} }

		/// <summary>The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname (key) a Dictionary with custom properties for that field.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;} }

		/// <summary> The CompanyName property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."COMPANY_NAME".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40, alpha-numeric chars and punctuation marks (ANSI).<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String CompanyName
		{
			get { return (System.String)GetValue((int)VesVatReportCompanyFieldIndex.CompanyName, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.CompanyName, value); }
		}

		/// <summary> The CoyId property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."COY_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10000, alpha-numeric chars and punctuation marks (ANSI).<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String CoyId
		{
			get { return (System.String)GetValue((int)VesVatReportCompanyFieldIndex.CoyId, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.CoyId, value); }
		}

		/// <summary> The FnlIdForCategory property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."FNL_ID_FOR_CATEGORY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10000, alpha-numeric chars and punctuation marks (ANSI).<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String FnlIdForCategory
		{
			get { return (System.String)GetValue((int)VesVatReportCompanyFieldIndex.FnlIdForCategory, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.FnlIdForCategory, value); }
		}

		/// <summary> The FnlIdForType property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."FNL_ID_FOR_TYPE".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10000, alpha-numeric chars and punctuation marks (ANSI).<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String FnlIdForType
		{
			get { return (System.String)GetValue((int)VesVatReportCompanyFieldIndex.FnlIdForType, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.FnlIdForType, value); }
		}

		/// <summary> The Rowguid property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."row_guid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0, <br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			// For a null row_guid the getter returns Guid.Empty, so it cannot be told apart from a
			// stored empty guid.
			get { return (System.Guid)GetValue((int)VesVatReportCompanyFieldIndex.Rowguid, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.Rowguid, value); }
		}

		/// <summary> The VrcActive property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."VRC_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 1, <br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.Nullable<System.Boolean> VrcActive
		{
			// This nullable getter passes false, so a database null comes back as null. The
			// non-nullable getters pass true, so a null column yields the type's default value
			// instead of failing the cast.
			get { return (System.Nullable<System.Boolean>)GetValue((int)VesVatReportCompanyFieldIndex.VrcActive, false); }
			set	{ SetValue((int)VesVatReportCompanyFieldIndex.VrcActive, value); }
		}

		/// <summary> The VrcCreatedBy property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."VRC_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100, alpha-numeric chars and punctuation marks (ANSI).<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String VrcCreatedBy
		{
			get { return (System.String)GetValue((int)VesVatReportCompanyFieldIndex.VrcCreatedBy, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.VrcCreatedBy, value); }
		}

		/// <summary> The VrcCreatedOn property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."VRC_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0, A data type in SQL Server that combines date and time values into a single value. It can store date and time values from January 1, 1753, to December 31, 9999.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime VrcCreatedOn
		{
			// For a null column the getter returns DateTime.MinValue, which is outside the SQL
			// Server datetime range. Writing that value back can fail.
			get { return (System.DateTime)GetValue((int)VesVatReportCompanyFieldIndex.VrcCreatedOn, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.VrcCreatedOn, value); }
		}

		/// <summary> The VrcId property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>PK, Mapped on  table field: "VES_VAT_REPORT_COMPANY"."VRC_ID".<br/>Primary key field. Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 24, alpha-numeric chars and punctuation marks (ANSI).<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, ReadOnly</remarks>
		public virtual System.String VrcId
		{
			get { return (System.String)GetValue((int)VesVatReportCompanyFieldIndex.VrcId, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.VrcId, value); }
		}

		/// <summary> The VrcUpdatedBy property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."VRC_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100, alpha-numeric chars and punctuation marks (ANSI).<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.String VrcUpdatedBy
		{
			get { return (System.String)GetValue((int)VesVatReportCompanyFieldIndex.VrcUpdatedBy, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.VrcUpdatedBy, value); }
		}

		/// <summary> The VrcUpdatedOn property of the Entity VesVatReportCompany<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VES_VAT_REPORT_COMPANY"."VRC_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0, A data type in SQL Server that combines date and time values into a single value. It can store date and time values from January 1, 1753, to December 31, 9999.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime VrcUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesVatReportCompanyFieldIndex.VrcUpdatedOn, true); }
			set { SetValue((int)VesVatReportCompanyFieldIndex.VrcUpdatedOn, value); }
		}

		#endregion

		/// <summary>Gets an EntityFactory instance of the type specified by the concrete class implementation of this method.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesVatReportCompanyEntityFactory));
		}


		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CompanyName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdForCategory", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlIdForType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrcActive", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrcCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrcCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrcId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrcUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VrcUpdatedOn", fieldHashtable);
		}
		#endregion
		
		#region Custom Methods

		/// <summary> Initializes the class, using the passed in validator.</summary>
		/// <param name="validator">The validator to use for this instance ov the entity.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields are assigned before the validator and before InitClassMembers, because
			// dependency injection and the OnInitialized hooks may read them. A null fields
			// argument gives a fresh empty field set.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <inheritdoc />
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// No related entity properties exist, so only the extension hook is called.
			switch (propertyName)
			{
				default:
					break;
			}
			
			OnSetRelatedEntityProperty(propertyName, entity);
		}
		
		/// <inheritdoc />
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <inheritdoc />
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}

			// The result is always an empty collection, because no field of this entity takes part
			// in a relation.
			return toReturn;
		}

				
		/// <inheritdoc />
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfRelations = 0;
			switch (propertyName)
			{
				default:
					break;
			}
			
			// This entity declares no relations, so the answer always comes from the base class.
			return numberOfRelations > 0 || base.CheckOneWayRelations(propertyName);
		}

		
		/// <inheritdoc />
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		
		/// <inheritdoc />
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				default:
					break;
			}
		}

		/// <inheritdoc />>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <inheritdoc />>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		
		/// <inheritdoc />
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Populates the object with data for serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Initializes a new instance of the <see cref="VesVatReportCompanyEntity"/> class.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesVatReportCompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{

			// In Fast optimization mode the base constructor already restores the field state. Any
			// other mode needs field info restored from the provider singleton.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
	
		}


		/// <summary>Gets all relations of this entity, including hierarchical relations</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesVatReportCompanyRelations().GetAllRelations();
		}
		

		#region Collection Initialization
				
		
		/// <summary>Adds the member collections to queue for deferred loading.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue for deferred loading.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue for deferred loading.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		#endregion
			

		/// <summary>Gets the custom properties for this object during a persistence action (which is used to pass information to the DAO).</summary>
		/// <returns></returns>
		/// <remarks>Implements property persistence information delegation.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}


		/// <summary>
		/// Performs the Dependency Injection using the IoC framework for this entity
		/// </summary>
		private void InitClassMembers()
		{
			// Injection runs after Fields and Validator are set, so injected services can rely on
			// both.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		

		#endregion

		#region Custom Property Handling

		///<inheritdoc />
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }
		
		/// <inheritdoc />
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <inheritdoc />
		[Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesVatReportCompanyEntity;} }



		#endregion



		#region OnInitialized hook
		
		/// <summary>Method which will be called in the constructor of this instance after initialization of this instance has completed. </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		#region ValidateThis

		///<summary>Event raised when IsValid property value has changed</summary>
		public event System.EventHandler ValidationChanged;

		///<summary>the return value from ValidateThis</summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes, so repeated validation
				// with the same outcome raises nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary> This method should be called perform model validation</summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules run in dictionary order, and every failing rule records its error. The loop
			// does not stop at the first failure. A rule that returns null or an empty string
			// counts as passing. The rule set is empty unless rules are added to _validationRules.
			foreach(var rule in _validationRules)
			{
				// A rule that throws propagates out of ValidateThis, and therefore out of
				// OnBeforeEntitySave, which stops the save.
				var results = rule.Value.Invoke();
				if(!string.IsNullOrEmpty(results))
				{
					// The error is attached to the field named by the rule key, so each key must
					// match a field name. OnPropertyChanged then lets bound UI refresh its error
					// display.
					this.SetEntityFieldError(rule.Key, results, false);
					OnPropertyChanged(rule.Key);	
				}
			}


			// __LLBLGENPRO_USER_CODE_REGION_START ValidateThis


			// __LLBLGENPRO_USER_CODE_REGION_END

			IsValidEntity = (this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		#endregion

		#region Entity Validation : BeforeSave

		/// <summary>
		/// Fields are matched by name suffix, not by fixed index. Here that matches VrcCreatedBy,
		/// VrcCreatedOn, VrcUpdatedBy and VrcUpdatedOn. Renaming a field so it no longer ends in
		/// one of these suffixes drops it from auditing.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the global service locator on every save, so a
			// locator must be configured before any save runs.
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach(var fieldName in Fields.GetFieldNames())
			{
				// Created stamps are written only for new entities. An existing row keeps its
				// original creator and creation time.
				if(IsNew)
				{
					// When the current user has no UserId, the field is left untouched rather than
					// set to null. A new entity can then be saved with an empty creator.
					if(fieldName.EndsWith("CreatedBy"))
						if(contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					// DateTime.Now is local server time, not UTC.
					if(fieldName.EndsWith("CreatedOn"))
						this.Fields[fieldName].CurrentValue = DateTime.Now;
				}

				// Updated stamps are written on every save, including the first one. A new row
				// therefore gets both created and updated values from the same pass, though the
				// two DateTime.Now reads can differ slightly.
				if(fieldName.EndsWith("UpdatedBy"))
					if(contextUserService.GetCurrentUser().UserId != null)
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if(fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips SetAuditFields entirely. This lets imports or
		/// migrations keep their own audit values.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Called when the save & validate procedure is about to start. </summary>
		protected override void OnBeforeEntitySave()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START BeforeValidateAndSave
			base.OnBeforeEntitySave();

			// Audit stamps are written before validation runs, so any rule that checks the created
			// or updated fields sees the values that will be saved. With ByPassAutoAuditing set,
			// these fields keep whatever the caller assigned.
			if(!this.ByPassAutoAuditing)
				SetAuditFields();

			// Validation runs after the audit step and before key generation. A failed check
			// reaches the throw below, and the save does not go ahead.
			if(!this.ValidateThis())
			{
				var sb = new System.Text.StringBuilder();
				if(DataErrorInfoErrorsPerField != null)
				{
					foreach(var kvp in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(kvp.Value);
					}
				}
				// The message lists each field's error on its own line after the fixed heading.
				// Throwing here aborts the save before any key is generated, so an entity that
				// fails validation never receives a generated key.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			// A key is generated only when all of these hold: the entity is new, it has exactly
			// one primary key field, that field is a string, and no value has been assigned yet. A
			// VrcId passed to a constructor is therefore kept as given. Composite or non-string
			// keys are never filled here.
			if(this.IsNew)
			{
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							var generator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard key
							// format. If it does not, the key stays null and the save goes on
							// without one.
							if(generator.IsEvraToStandardIdentifier(this))
							{
								var identifier = generator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = identifier;
							}
						}
					}
				}
			}
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion

		#region Related Entity RealtedEntity Validation 

		/// <summary>When implemented in a deriving class, sets the related entity field error.</summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error found on a related entity against a field of this one. The
			// error then counts in the next ValidateThis and blocks a save.
			this.SetEntityFieldError(fieldname, result, false);
			// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityFieldError
			OnPropertyChanged(fieldname);
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#endregion


		#region Custom Entity code



		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion
	}
}
