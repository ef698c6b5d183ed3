namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'VesVatreportBatchRequest'.<br/><br/>
	/// 
	/// </summary>
	[global::System.Serializable]
	public class VesVatreportBatchRequestEntity : CommonEntityBase
	{
		/// <summary>
		/// Each instance has its own rule set. The dictionary is not serialized by GetObjectData,
		/// so it is empty after deserialization.
		/// </summary>
		private readonly global::System.Collections.Generic.Dictionary<string, global::System.Func<string>> _validationRules =
new global::System.Collections.Generic.Dictionary<string, global::System.Func<string>>();
		/// <summary>
		/// These static tables are shared by all instances and filled once by the static
		/// constructor. Each field has an empty property table, so lookups by field name find a key
		/// but no entries.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		#region Class Constructors

		static VesVatreportBatchRequestEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVatreportBatchRequestEntity"/> class.
		/// </summary>
		public VesVatreportBatchRequestEntity():base("VesVatreportBatchRequestEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVatreportBatchRequestEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to use for this entity, enabling sharing of fields over multiple entities.</param>
		/// <remarks>This constructor is used when sharing a Fields object in a owner/owned relationship between two or more entities</remarks>
		public VesVatreportBatchRequestEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("VesVatreportBatchRequestEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVatreportBatchRequestEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this VesVatreportBatchRequestEntity</param>
		public VesVatreportBatchRequestEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesVatreportBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVatreportBatchRequestEntity"/> class.
		/// </summary>
		/// <param name="vvrId">PK value for VesVatreportBatchRequest which data should be fetched into this VesVatreportBatchRequest object</param>
		public VesVatreportBatchRequestEntity(global::System.String vvrId):base("VesVatreportBatchRequestEntity")
		{
			InitClassEmpty(null, null);
			// The key is only set here; no fetch happens. A non-null VvrId also prevents key
			// generation on save.
			this.VvrId = vvrId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VesVatreportBatchRequestEntity"/> class.
		/// </summary>
		/// <param name="vvrId">PK value for VesVatreportBatchRequest which data should be fetched into this VesVatreportBatchRequest object</param>
		/// <param name="validator">The custom validator object for this VesVatreportBatchRequestEntity</param>
		public VesVatreportBatchRequestEntity(global::System.String vvrId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("VesVatreportBatchRequestEntity")
		{
			InitClassEmpty(validator, null);
			this.VvrId = vvrId;
		}

		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected VesVatreportBatchRequestEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
			// With Fast serialization optimization, field info is not fixed up here. This step
			// runs only for the other modes.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		#region Class Member Support

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// This entity has no relations, so a new empty collection is returned for every field
			// name.
			global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check</param>
		/// <returns>true if the relation is a one way / single sided relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity.</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
		}

		/// <summary>Unsets the internal parameter related to the fieldname passed to the instance relatedEntity. Reverses the actions taken by SetRelatedEntity() </summary>
		/// <param name="relatedEntity">Instance to unset as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
		}

		/// <summary>Gets a collection of related entities referenced by this entity which depend on this entity (this entity is the PK side of their FK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a collection of related entities referenced by this entity which this entity depends on (this entity is the FK side of their PK fields).</summary>
		/// <returns>Collection with 0 or more IEntity2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>Collection with 0 or more IEntityCollection2 objects, referenced by this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the VesVatreportBatchRequestEntity.</summary>
		/// <returns>List of all relations of this entity</returns>
		protected override global::System.Collections.Generic.List<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesVatreportBatchRequestRelations().GetAllRelations();
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesVatreportBatchRequestEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(global::System.Collections.Generic.Queue<global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, global::System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			global::System.Collections.Generic.Dictionary<string, object> toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the init-complete hook, so injected members are
			// available to it.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>>();
			global::System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrAccounts", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrCoyIds", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrCreatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrCreatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrCreatedOnUtctime", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrDescription", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrExlGlTran", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrId", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrIsCommit", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrMonth", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrUpdatedBy", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrUpdatedOn", fieldHashtable);
			fieldHashtable = new global::System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VvrUpdatedOnUtctime", fieldHashtable);
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesVatreportBatchRequestEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are shared, not copied, so a change through one entity is seen by
			// the others that use them.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		#endregion

		#region Class Property Declarations
		/// <summary>Returns the RelationCollection for the relations the entity has with other entity classes using FK(s) which are not the target's PK(s)</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesVatreportBatchRequestRelations Relations { get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesVatreportBatchRequestRelations(); } }

		/// <summary>Returns the custom properties hashtable for the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, string> CustomProperties {  get { return _customProperties;} }

		/// <summary>Returns the custom properties hashtable for the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return VesVatreportBatchRequestEntity.CustomProperties;}	}

		/// <summary>Returns the custom properties hashtable per field of the type of this entity instance.</summary>
		public static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;} }

		/// <summary>Returns the custom properties hashtable for each field of the type of this entity instance.</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesVatreportBatchRequestEntity.FieldsCustomProperties;} }

		/// <summary>The FnlId property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_FNL_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 12<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String FnlId
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.FnlId, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.FnlId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual global::System.Guid Rowguid
		{
			get { return (global::System.Guid)GetValue((int)VesVatreportBatchRequestFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.Rowguid, value); }
		}

		/// <summary>The VvrAccounts property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_ACCOUNTS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String VvrAccounts
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrAccounts, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrAccounts, value); }
		}

		/// <summary>The VvrCoyIds property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_COY_IDS"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String VvrCoyIds
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrCoyIds, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrCoyIds, value); }
		}

		/// <summary>The VvrCreatedBy property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_CREATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String VvrCreatedBy
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrCreatedBy, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrCreatedBy, value); }
		}

		/// <summary>The VvrCreatedOn property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_CREATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<global::System.DateTime> VvrCreatedOn
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrCreatedOn, false); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrCreatedOn, value); }
		}

		/// <summary>The VvrCreatedOnUtctime property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_CREATED_ON_UTCTIME"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<global::System.DateTime> VvrCreatedOnUtctime
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrCreatedOnUtctime, false); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrCreatedOnUtctime, value); }
		}

		/// <summary>The VvrDescription property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_DESCRIPTION"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 150<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String VvrDescription
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrDescription, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrDescription, value); }
		}

		/// <summary>The VvrExlGlTran property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_EXL_GL_TRAN"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String VvrExlGlTran
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrExlGlTran, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrExlGlTran, value); }
		}

		/// <summary>The VvrId property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_ID"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual global::System.String VvrId
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrId, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrId, value); }
		}

		/// <summary>The VvrIsCommit property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_IS_COMMIT"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual global::System.Boolean VvrIsCommit
		{
			get { return (global::System.Boolean)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrIsCommit, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrIsCommit, value); }
		}

		/// <summary>The VvrMonth property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_MONTH"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<global::System.DateTime> VvrMonth
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrMonth, false); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrMonth, value); }
		}

		/// <summary>The VvrUpdatedBy property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_UPDATED_BY"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.String VvrUpdatedBy
		{
			get { return (global::System.String)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrUpdatedBy, true); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrUpdatedBy, value); }
		}

		/// <summary>The VvrUpdatedOn property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_UPDATED_ON"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<global::System.DateTime> VvrUpdatedOn
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrUpdatedOn, false); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrUpdatedOn, value); }
		}

		/// <summary>The VvrUpdatedOnUtctime property of the Entity VesVatreportBatchRequest<br/><br/></summary>
		/// <remarks>Mapped on  table field: "ves_VATReportBatchRequest"."VVR_UPDATED_ON_UTCTIME"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual global::System.Nullable<global::System.DateTime> VvrUpdatedOnUtctime
		{
			get { return (global::System.Nullable<global::System.DateTime>)GetValue((int)VesVatreportBatchRequestFieldIndex.VvrUpdatedOnUtctime, false); }
			set	{ SetValue((int)VesVatreportBatchRequestFieldIndex.VvrUpdatedOnUtctime, value); }
		}




		/// <summary>Gets the type of hierarchy this entity is in. Hierarchies are created when inheritance is defined on entities in the designer.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }



		/// <summary>Indicates whether this entity is a subtype of another entity</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the value of the 'type' indicator of the entity instance, which indicates the domain model element the instance represents. -1 if the entity is an abstract entity, 0 if it represents the root entity</summary>
		[global::System.ComponentModel.Browsable(false), global::System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)global::EvraTo.DataServices.ShipSure.DAL.EntityType.VesVatreportBatchRequestEntity; } }

		#endregion

		#region Custom Entity code
		/// <summary>
		/// Called by all entity constructors after all initialization has been done.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Occurs when IsValidEntity property change
        /// </summary>
        public event global::System.EventHandler ValidationChanged;

        /// <summary>
        /// Validation Flag
        /// </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event fires only when the value actually changes, so repeated validations
                // with the same outcome do not raise it again.
                if (_isValid == value) return;

                _isValid = value;
                // The handler is read twice. A subscriber removed between the null check and the
                // call could cause a null reference exception.
                if (ValidationChanged != null)
                {
                    ValidationChanged(this, global::System.EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Validates the entity
        /// </summary>
        public bool ValidateThis()
        {
            // Rules run in dictionary order. A rule returns null or an empty string to pass, and
            // any other text is stored as that key's field error. Nothing adds rules in this
            // class, so with an empty dictionary the result depends only on errors already set.
            foreach (var validationRule in _validationRules)
            {
                var result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The rule's key is used as the field name, so keys should match property
                    // names. Otherwise the error and change notification refer to a field that
                    // does not exist.
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity is determined from all stored per-field errors, not only those added in
            // this pass. A null error table counts as valid.
            IsValidEntity = DataErrorInfoErrorsPerField == null ||  DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }

        /// <summary>
        /// Sets the Audit Fields
        /// </summary>
        private void SetAuditFields()
        {
            // This resolves the service through the global ServiceLocator on every save. A locator
            // must already be configured, or the save fails before validation.
            EvraTo.DataServices.Shared.Interfaces.IContextUserService userContext = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Fields are matched by name suffix rather than by name. Every field ending in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. The two UtcTime fields end
            // in "Utctime", so they are never set here.
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created fields are stamped only on a new entity, so on update the original
                // creator and time are kept. Updated fields are stamped on every save, including
                // the first one, so a new record gets matching created and updated values.
                if (this.IsNew)
                {
                    // If the current user has a null UserId, the field keeps its existing value
                    // rather than being set to null. GetCurrentUser is called twice per field and
                    // assumes a non-null user.
                    if (fieldName.EndsWith("CreatedBy")) if (userContext.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                    // Local server time from DateTime.Now is stored, not UTC. The columns are
                    // DateTime with no offset.
                    if (fieldName.EndsWith("CreatedOn")) Fields[fieldName].CurrentValue = global::System.DateTime.Now;
                }

                if (fieldName.EndsWith("UpdatedBy")) if (userContext.GetCurrentUser().UserId != null) Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
                if (fieldName.EndsWith("UpdatedOn")) Fields[fieldName].CurrentValue = global::System.DateTime.Now;

            }

        }

        /// <summary>
        /// Bypass Auto-Audit Fields
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
	    /// Fires before the entity is saved to the database
	    /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            /* set audit fields */
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            /* force validation */
            if (!ValidateThis())
            {
                // The message lists each stored field error on its own line after the fixed
                // heading. Only the error text is added, not the field name. If the validation
                // result is false and no per-field errors exist, the message is just the heading.
                System.Text.StringBuilder message = new System.Text.StringBuilder();

                /* compose error entities string */
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var field in DataErrorInfoErrorsPerField)
                    {
                        message.Append(global::System.Environment.NewLine);
                        message.Append(field.Value);
                    }
                }

			    /* throw validation exception */
                throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + global::System.Environment.NewLine + message.ToString(), this);
            }

            // Key generation runs after validation, so a new record that fails validation throws
            // before a key is requested. Only a single string primary key that is still null gets
            // a key: a caller-supplied VvrId, a composite key or a non-string key is never
            // overwritten. The generator is then asked whether this entity uses the standard
            // identifier; if it says no, the key stays null and is saved as is.
            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    /* string datatype identity field */
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator;
                            // The generator is resolved only when a key is actually needed, so
                            // saves with a supplied key do not depend on it being registered.
                            primaryKeyGenerator = global::Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<global::EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                System.String generatedPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                // The generated value goes straight into the key field's current
                                // value, so it is in place before the entity is written. If the
                                // save later fails, the entity keeps this key, and a retry will
                                // not generate a new one because the field is no longer null.
                                PrimaryKeyFields[0].CurrentValue = generatedPrimaryKey;
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Set Entity Field Error
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // This uses the same path as a failed rule, so the error blocks the next save until
            // the stored errors are cleared.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
		#endregion

	}
}
