namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	using System;
	using System.Collections.Generic;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.ComponentModel;
	
	using SD.LLBLGen.Pro.ORMSupportClasses;

	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;


	/// <summary>
	/// Entity class which represents the entity 'CrewPlanningPoolVesselRuleTemplate'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CrewPlanningPoolVesselRuleTemplateEntity : CommonEntityBase
	{
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		
		#region Class Constructors

		/// <summary>
		/// The static dictionaries are built once per type, before first use, and shared by every
		/// instance.
		/// </summary>
		static CrewPlanningPoolVesselRuleTemplateEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="CrewPlanningPoolVesselRuleTemplateEntity"/> class.
		/// </summary>
		public CrewPlanningPoolVesselRuleTemplateEntity():base("CrewPlanningPoolVesselRuleTemplateEntity")
		{
			// The entity starts as new with empty fields and no validator.
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewPlanningPoolVesselRuleTemplateEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewPlanningPoolVesselRuleTemplateEntity(IEntityFields2 fields):base("CrewPlanningPoolVesselRuleTemplateEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewPlanningPoolVesselRuleTemplateEntity"/> class using a <see cref="IValidator"/>.
		/// </summary>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolVesselRuleTemplateEntity</param>
		public CrewPlanningPoolVesselRuleTemplateEntity(IValidator validator):base("CrewPlanningPoolVesselRuleTemplateEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewPlanningPoolVesselRuleTemplateEntity"/> class.
		/// </summary>
		/// <param name="pvtId">PK value for CrewPlanningPoolVesselRuleTemplate which data should be fetched into this CrewPlanningPoolVesselRuleTemplate object</param>
		public CrewPlanningPoolVesselRuleTemplateEntity(System.String pvtId):base("CrewPlanningPoolVesselRuleTemplateEntity")
		{
			// The key is set after initialization, because setting it earlier would be overwritten
			// by the empty field set.
			InitClassEmpty(null, null);
			this.PvtId = pvtId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="CrewPlanningPoolVesselRuleTemplateEntity"/> class using a <see cref="IValidator"/>.
		/// </summary>
		/// <param name="pvtId">PK value for CrewPlanningPoolVesselRuleTemplate which data should be fetched into this CrewPlanningPoolVesselRuleTemplate object</param>
		/// <param name="validator">The custom validator object for this CrewPlanningPoolVesselRuleTemplateEntity</param>
		public CrewPlanningPoolVesselRuleTemplateEntity(System.String pvtId, IValidator validator):base("CrewPlanningPoolVesselRuleTemplateEntity")
		{
			InitClassEmpty(validator, null);
			this.PvtId = pvtId;
		}
		
		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewPlanningPoolVesselRuleTemplateEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast serialization the base class restores state by its own path. The fixup
			// runs only for the other optimization modes.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}


		#endregion
		


		/// <summary>Initializes the related property with the entity specified, if it can be related to this entity</summary>
		/// <param name="propertyName">Name of the property which is to be set.</param>
		/// <param name="entity">Related entity to set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// No related properties are mapped. Every name falls through to the partial hook only.
			switch(propertyName)
			{
				default:
					break;
			}
			this.OnSetRelatedEntityProperty(propertyName, entity);
		}


		/// <summary> Gets the relations this entity has for the field specified. </summary>
		/// <remarks> A Field is used in a relation if it is contained in: FKFields of the relation, PKFields of the relation or FilterFields of the relation.</remarks>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>A RelationCollection with all the IEntityRelation objects for the fieldName specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}


		/// <summary> Gets the relations this entity has for the field specified. </summary>
		/// <remarks> A Field is used in a relation if it is contained in: FKFields of the relation, PKFields of the relation or FilterFields of the relation.</remarks>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>A RelationCollection with all the IEntityRelation objects for the fieldName specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// No relations are mapped, so the collection is always empty for any field name.
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the propertyname specified is a one way / single sided relation. If the passed in propertyname is null, it
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check if the entity has any relation.</param>
		/// <returns>True if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This counter is never incremented. For a null name, the answer comes from the base
			// class alone.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			if(propertyName != null)
			{
			}
			else
			{
				// A null name asks whether the entity has any one-way relation at all.
				return numberOfOneWayRelations > 0 || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified into that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Fieldname mapping to the property which has to be set with this entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// No relations are mapped, so nothing is set for any field name.
			switch(fieldName)
			{
				default:
					break;
			}
		}
		

		/// <summary>Unsets the related entity property which maps to the passed in field name.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Fieldname mapping to the property which has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">true if the all many-to-one collections in the entity (the 'depending' entities) should be informed (via a RemoveEntityFromCollection() call)  about the action, otherwise false which is default</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// No relations are mapped, so nothing is unset for any field name.
			switch(fieldName)
			{
				default:
					break;
			}
		}


		/// <summary> Gets a list of all entity instances which are depending on this entity and are related based on a m:1 relation. 
		/// E.g. for an OrderEntity, return all loaded OrderDetailEntity objects.</summary>
		/// <returns>Entity instances which are depending on this entity</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This returns an empty list because no relations are mapped.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entity instances which are depending on this entity and are related based on a 1:1 relation. 
		/// The returned list will only contain entities which have an actual dependency on their related entity they reside in, e.g. OrderDetailEntity.</summary>
		/// <returns>Entity instances which are depending on this entity</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}


		/// <summary> Gets a list of all entity collections stored inside this entity which have an m:1 multiplicity </summary>
		/// <returns>List with IEntityCollections which have this entity as a target of their m:1 multiplicity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
			}
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, as a list of IEntityRelation objects.</summary>
		/// <returns>Transient list with IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// This returns a new list on each call, so changes to it do not affect the entity.
			List<IEntityRelation> toReturn = new CrewPlanningPoolVesselRuleTemplateRelations().GetAllRelations();

			return toReturn;
		}

		/// <summary> Creates a new IEntityFactory2 instance which is capable of creating new Entity instances of type CrewPlanningPoolVesselRuleTemplateEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory comes from the shared cache, not a new instance each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewPlanningPoolVesselRuleTemplateEntityFactory));
		}

		/// <summary>Creates the EntityCollection(s) queue for the member EntityCollections, which have to be fetched in an IPrefetchPath2 object.</summary>
		/// <param name="collectionsQueue">Queue to enqueue entity collections into.</param>
		protected override void AddToMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue )
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary>Creates an array with entity collections which have to be fetched in an IPrefetchPath2 object.</summary>
		/// <param name="collectionsQueue">Queue with collections to get collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue( Queue<IEntityCollection2> collectionsQueue )
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has PopulatedMemberEntityCollections</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// No member collections exist here, so the result is whatever the base class reports.
			toReturn |= base.HasPopulatedMemberEntityCollections();
			return toReturn;
		}

		/// <summary>Creates the array with fetch queues. The value of the requiredQueue in the tuple will always be false, as there are no subtypes on this type.</summary>
		/// <param name="requiredQueue">Required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Gets the related data for this entity. The returned dictionary contains all related data, where key is the name of the dataset and
		/// value is the filled typed list. 
		/// </summary>
		/// <returns>Dictionary with related entities</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			return toReturn;
		}

		/// <summary>Performs dependency injection for this entity instance.</summary>
		private void InitClassMembers()
		{
			// Injection runs before the completion hook, so the hook can rely on injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// SetupCustomPropertyHashtables initialises the 
		/// custom property hashtable(s)
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each of the fourteen mapped fields gets its own empty dictionary. Adding a field
			// name twice would throw at type initialization and make the whole type unusable.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PopId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtApprovalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtApprovedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtCoverageType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtIsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PvtUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RuleType", fieldHashtable);
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewPlanningPoolVesselRuleTemplateEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// Fields must exist before the validator is attached and dependency injection runs.
			// Injected members may read fields.
			OnInitializing();
			// When no fields are given, a fresh empty set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}


		

		#region Custom Property Hashtable Setup
        /// <summary> Returns the relations collection associated with this entity which models the relations to other entities</summary>
		public static CrewPlanningPoolVesselRuleTemplateRelations Relations
		{
			// A new relations object is returned on each access.
			get	{ return new CrewPlanningPoolVesselRuleTemplateRelations(); }
		}

		/// <summary> Returns a hashtable with custom properties for this EntityType, or empty hashtable if no custom properties are specified.
		/// Is static, so returns custom properties for all fields of this EntityType. </summary>
		public static Dictionary<string, string> CustomProperties
		{
			// This dictionary is shared by every instance. Changes made through it affect them
			// all.
			get { return _customProperties;}
		}
		
		/// <summary> Returns a hashtable with custom properties for fields for this EntityType,
		/// or empty hashtable if no custom properties are specified for the Fields of this EntityType. </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			// This dictionary is shared by every instance. Changes made through it affect them
			// all.
			get { return _fieldsCustomProperties;}
		}
		#endregion
		
		#region Custom Properties
		/// <summary>Returns a hashtable with custom properties for this instance type of this EntityType, or empty hashtable if no custom properties are specified.
		/// Used by entity-field-value storing classes like ChangeListEntities. Can be overriden for entity type specific custom properties.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewPlanningPoolVesselRuleTemplateEntity.CustomProperties;}
		}

		/// <summary>Returns a hashtable with custom properties for fields for this instance type of this EntityType,
		/// or empty hashtable if no custom properties are specified for the Fields of this EntityType.
		/// Used by entity-field-value storing classes like ChangeListEntities. Can be overriden for entity type specific custom properties</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewPlanningPoolVesselRuleTemplateEntity.FieldsCustomProperties;}
		}
		#endregion


		#region Fields

		/// <summary> The CcaId property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."CCA_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String CcaId
		{
			// PvtId is the only key field. A value stays null on a new record until it is set or
			// generated on save.
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.CcaId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.CcaId, value);}
		}

		/// <summary> The PopId property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."POP_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String PopId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PopId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PopId, value);}
		}

		/// <summary> The PvtApprovalType property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_ApprovalType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Int32> PvtApprovalType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovalType, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovalType, value);}
		}

		/// <summary> The PvtApprovedBy property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_ApprovedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Int32> PvtApprovedBy
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovedBy, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtApprovedBy, value);}
		}

		/// <summary> The PvtCoverageType property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_CoverageType"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Int32> PvtCoverageType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCoverageType, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCoverageType, value);}
		}

		/// <summary> The PvtCreatedBy property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_CreatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String PvtCreatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedBy, value);}
		}

		/// <summary> The PvtCreatedOn property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_CreatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> PvtCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtCreatedOn, value);}
		}

		/// <summary> The PvtId property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/>
		/// </remarks>
		public virtual System.String PvtId
		{
			// The key is up to 20 characters. It is generated on first save only when left null.
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtId, value);}
		}

		/// <summary> The PvtIsCancelled property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_IsCancelled"<br/>
		/// Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Boolean PvtIsCancelled
		{
			// The column is not nullable. A new record reads false unless a value is set.
			get { return (System.Boolean)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtIsCancelled, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtIsCancelled, value);}
		}

		/// <summary> The PvtUpdatedBy property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_UpdatedBy"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String PvtUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedBy, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedBy, value);}
		}

		/// <summary> The PvtUpdatedOn property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."PVT_UpdatedOn"<br/>
		/// Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.DateTime> PvtUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedOn, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.PvtUpdatedOn, value);}
		}

		/// <summary> The RnkId property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."RNK_Id"<br/>
		/// Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.RnkId, value);}
		}

		/// <summary> The Rowguid property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."Rowguid"<br/>
		/// Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/>
		/// </remarks>
		public virtual System.Guid Rowguid
		{
			// The column is not nullable and Guid is a value type. A new record holds Guid.Empty
			// unless a value is assigned.
			get { return (System.Guid)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.Rowguid, value);}
		}

		/// <summary> The RuleType property of the Entity CrewPlanningPoolVesselRuleTemplate<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewPlanningPoolVesselRuleTemplate"."RULE_Type"<br/>
		/// Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/>
		/// </remarks>
		public virtual System.Nullable<System.Int32> RuleType
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.RuleType, false); }
			set	{ SetValue((int)CrewPlanningPoolVesselRuleTemplateFieldIndex.RuleType, value);}
		}

		#endregion




		#region Custom Entity code

		/// <summary>
		/// Rules are stored per instance and keyed by field name, so each field holds at most one
		/// rule. Adding a second rule under the same key with Add throws.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        // __LLBLGENPRO_USER_CODE_REGION_START AddToClass
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		protected override bool LLBLGenProIsSubType
		{
			get
			{
				return false;
			}
		}
		
		/// <summary> The Entity Type this Entity instance represents as a value of the EvraTo.DataServices.ShipSure.DAL.EntityType enum.</summary>
		/// <remarks>This property will return the typed value, contrary to LLBLGenProEntityName which will return the name as string value. </remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPlanningPoolVesselRuleTemplateEntity; }
		}

		/// <summary>
		/// Method which is called when the entity is initialized (just before initialization is finished)
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion
	    #region Validation

        public event EventHandler ValidationChanged;

        /// <summary>
        /// Setting the same value again raises no event. ValidationChanged fires only on an actual
        /// change.
        /// </summary>
        public Boolean IsValidEntity
        {
            get => _isValid;
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    // The handler runs synchronously on the thread that changed the flag.
                    ValidationChanged?.Invoke(this, EventArgs.Empty);
                }
            }
        }
        
        /// <summary>
        /// This method is a custom rule to determine the validity of the entity. This rule can be refernced inside the specific validation rule.
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // The dictionary starts empty. Keys are field names and each value returns an error
            // message, or null or empty when the field is valid. With no rules, validity depends
            // only on errors set earlier through SetRelatedEntityFieldError or elsewhere.
            foreach (var rule in _validationRules)
            {
                var validationResult = rule.Value();
                if (!string.IsNullOrEmpty(validationResult))
                {
                    SetEntityFieldError(rule.Key, validationResult, false);
                    OnPropertyChanged(rule.Key);
                }
            }

            // The entity is valid only when the error dictionary is null or empty.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

            return IsValidEntity;
        }
	    #endregion

        #region Auditing

        /// <summary>
        /// Fields are matched by name suffix, not by index. This covers PvtCreatedBy, PvtCreatedOn,
        /// PvtUpdatedBy and PvtUpdatedOn, and also any future field ending in those suffixes.
        /// </summary>
        private void SetAuditFields()
        {
            // This resolves the user service from the global locator on every save. A container
            // must be configured before any save, or resolution fails here.
            var userCtx = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var fieldname in Fields.GetFieldNames())
            {
                // Created stamps are set only on the first save. Updated stamps fall outside this
                // check, so a new record gets both created and updated values.
                if (IsNew)
                {
                    if (fieldname.EndsWith("CreatedBy"))
                    {
                        // A null UserId leaves the existing CreatedBy value in place. Because the
                        // column is not nullable, that value must already have been set some other
                        // way.
                        if (userCtx.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = userCtx.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. Created and updated values
                        // in one save may differ by the few ticks between the two calls.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
                }

                if (fieldname.EndsWith("UpdatedBy"))
                {
                    // A null UserId keeps whatever UpdatedBy value was loaded or set earlier.
                    if (userCtx.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = userCtx.GetCurrentUser().UserId;
                    }
                }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
        }
        #endregion

        #region AutoAuditing

		/// <summary>
		/// This is not persisted. It applies to every save of this instance until it is reset.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Order matters here. Audit stamps go in first, so validation sees the final
		/// CreatedBy/UpdatedBy values. Validation runs next and throws before any key is generated,
		/// so an invalid new record leaves PvtId untouched. Key generation comes last, so
		/// validation rules see a null PvtId on new records.
		/// </summary>
		protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
			// Setting ByPassAutoAuditing skips all stamping on this save, including new records.
			// Any created/updated values then stay exactly as the caller set them.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

            // A failed check throws instead of returning. The save is aborted, and the exception
            // carries this entity so the caller can read the per-field errors.
            if (!ValidateThis())
            {
                var errorMessage = new System.Text.StringBuilder();
                // DataErrorInfoErrorsPerField may be null. In that case the message holds only the
                // fixed prefix with no field lines.
                if (DataErrorInfoErrorsPerField != null)
                {
                    // Each field error becomes its own line. With errors on PopId and RnkId, the
                    // message is the prefix, a newline, then one line per error.
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        errorMessage.Append(Environment.NewLine);
                        errorMessage.Append(error.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessage, this);
            }

            // Auto generate the Primary Key.
            if (IsNew)
            {
                // A key is generated only when all of these hold: the record is new, the key has
                // exactly one field, that field is a string, and its value is null. An empty
                // string counts as a value and is kept as is.
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. If it does not, the null key is left for the caller or
                            // the database to supply.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var generatedResult = primaryKeyGenerator.GeneratePrimaryKey(this);
                                // The generated value is written straight into the key field. A
                                // second save attempt on the same new record will not regenerate
                                // it, because the value is no longer null.
                                PrimaryKeyFields[0].CurrentValue = generatedResult;
                            }
                        }
                    }
                }
            }
        }
	    #endregion

	    /// <summary>
	    /// This records an error on a field from outside the entity and notifies binding. The error
	    /// then counts against ValidateThis, so the next save is refused.
	    /// </summary>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
    }
}
