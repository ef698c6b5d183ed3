using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {

	/// <summary>Entity class which represents the entity 'EnvmanAuditLogEventType'.<br/><br/></summary>
	[Serializable]
	public class EnvmanAuditLogEventTypeEntity : CommonEntityBase
		
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity> _envmanAuditlogs;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private Boolean _isValid;

		#region Statics

		/// <summary>
		/// Custom property tables are filled once per type, before any instance exists.
		/// </summary>
		static EnvmanAuditLogEventTypeEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		#region Private variables and injected dependancies

		/// <summary>
		/// Keyed by field name; each rule returns an error message or null/empty when the field is
		/// fine. It is empty unless filled elsewhere, in which case ValidateThis finds no errors
		/// from rules.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		#endregion

		#region Class Constructors



		/// <summary>Initializes a new instance of the <see cref="EnvmanAuditLogEventTypeEntity"/> class.</summary>
		public EnvmanAuditLogEventTypeEntity():base("EnvmanAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanAuditLogEventTypeEntity"/> class</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanAuditLogEventTypeEntity(IEntityFields2 fields):base("EnvmanAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanAuditLogEventTypeEntity"/> class</summary>
		/// <param name="validator">The custom validator object for this EnvmanAuditLogEventTypeEntity</param>
		public EnvmanAuditLogEventTypeEntity(IValidator validator):base("EnvmanAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanAuditLogEventTypeEntity"/> class</summary>
		/// <param name="eaeId">PK value for EnvmanAuditLogEventType which data should be fetched into this EnvmanAuditLogEventType object</param>
		public EnvmanAuditLogEventTypeEntity(System.String eaeId):base("EnvmanAuditLogEventTypeEntity")
		{
			InitClassEmpty(null, null);
			this.EaeId = eaeId;
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanAuditLogEventTypeEntity"/> class</summary>
		/// <param name="eaeId">PK value for EnvmanAuditLogEventType which data should be fetched into this EnvmanAuditLogEventType object</param>
		/// <param name="validator">The custom validator object for this EnvmanAuditLogEventTypeEntity</param>
		public EnvmanAuditLogEventTypeEntity(System.String eaeId, IValidator validator):base("EnvmanAuditLogEventTypeEntity")
		{
			InitClassEmpty(validator, null);
			this.EaeId = eaeId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanAuditLogEventTypeEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._envmanAuditlogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>)info.GetValue("_envmanAuditlogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>));
				
				
				
				
				// Restores field info that is not serialised, after the collection is set.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion
		

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Prefetch results for unknown property names are passed to the partial hook rather
			// than ignored.
			switch(propertyName)
			{
				case "EnvmanAuditlogs":
					this.EnvmanAuditlogs.Add((EnvmanAuditlogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
				
		/// <summary>Gets the relations of this entity with a particular fieldname. Used for relation management.</summary>
		/// <param name="fieldName">Name of the field to get the relations for.</param>
		/// <returns>RelationCollection with relations for he field.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static new RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAuditlogs":
					 toReturn.Add(Relations.EnvmanAuditlogEntityUsingEaeId);
					 break;
				default:
					break;
			}
			return toReturn;
		}
	
		/// <summary>Checks whether the relation mapped onto the property specified is a one-way relation.</summary>
		/// <param name="propertyName">Name of the property to check.</param>
		/// <returns>True if the relation is a one-way relation, otherwise the result of the base class.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is non-one-way, so the count stays zero and the base
			// result is always returned.
			int numberOfNonOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					break;
				default:
					break;
				
			}
			
			if(numberOfNonOneWayRelations > 0)
			{
				// one or more satisfied.
				return true;
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field which maps to the relation to execute the set action for</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "EnvmanAuditlogs":
					this.EnvmanAuditlogs.Add((EnvmanAuditlogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field which maps to the relation to execute the unset action for</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			switch(fieldName)
			{
				case "EnvmanAuditlogs":
					base.PerformRelatedEntityRemoval(this.EnvmanAuditlogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities referenced by this entity which depend on this entity. (Using m:1/1:1 relations) Can be used for recursive delete.</summary>
		/// <returns>IList with entities this entity depends on</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced which reference this entity. (Using 1:1/1:n relations) Can be used for recursive delete.</summary>
		/// <returns>List with entities this entity depends on</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all member entity collections, collections containing entities related to this entity.</summary>
		/// <returns>IList with member entity collections, collections which contain entities related to this entity.</returns>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.EnvmanAuditlogs);
			return toReturn;
		}
		
		/// <summary>Adds the internal state (member variables) of this instance to the SerializationInfo's SerializationEntries</summary>
		/// <param name="info">Serialization info object to add the state to.</param>
		/// <param name="context">The streaming context object.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty or missing collection, or one on an entity marked for deletion, is
				// written as null, so a deserialised copy of a deleted entity carries no related
				// entries.
				info.AddValue("_envmanAuditlogs", ((_envmanAuditlogs!=null) && (_envmanAuditlogs.Count>0) && !this.MarkedForDeletion)?_envmanAuditlogs:null);
			
			}
			// Called after this class adds its own entry so the base state follows; the
			// deserialising constructor reads the same key, so the name "_envmanAuditlogs" must
			// stay identical in both places.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{	
			return new RelationClasses.EnvmanAuditLogEventTypeRelations().GetAllRelations();
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the filter to fetch the EnvmanAuditlogs of this entity.</summary>
		/// <returns>IRelationPredicateBucket with the filter on EaeId</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAuditlogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// Filters log entries by this entity's current EaeId; if the key has not been set, the
			// filter compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAuditlogFields.EaeId, null, ComparisonOperator.Equal, this.EaeId));
			return toReturn;
		}

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>The entity factory of this entity</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAuditLogEventTypeEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._envmanAuditlogs);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._envmanAuditlogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts the collection as populated once it has been created, even when it holds no
			// entries.
			toReturn |= this._envmanAuditlogs != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for this collection; false places a null in its
			// slot so the queue positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAuditlogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in properties which have an attribute specifying a RelatedDataAccessor.</summary>
		/// <returns>Dictionary with per entry the requested object.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAuditlogs", (object)this._envmanAuditlogs);
			return toReturn;
		}

		/// <summary>Initializes member variables/associates which can't be serialized.</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}


		#region Custom Property Hashtable Setup
		/// <summary>Initializes the hashtables for the entity type and entity field custom properties.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each field gets its own empty table; the entity-level table is also empty.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EaeCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EaeCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EaeId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EaeName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EaeUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EaeUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}
		#endregion
		

		/// <summary>Initializes the class members.</summary>
		/// <param name="validator">The Validator instance which has to be used.<br/>This generated overload doesn't leverage the validator because it's not polymorphic.</param>
		/// <param name="fields">The fields to set in this entity.</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When no fields are supplied, a fresh set is created for this entity type.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClass
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}

		/// <summary>Returns a new relations object for this entity.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanAuditLogEventTypeRelations Relations
		{
			// A new relations object is built on each access.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanAuditLogEventTypeRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public new static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		/// <summary> The Auditlog property of this entity which has to be retrieved when fetching this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAuditlogs
		{
			get
			{
				// Uses the first relation for "EnvmanAuditlogs"; GetRelationsForField must keep
				// returning that relation for this name, or indexing at zero throws.
				return new PrefetchPathElement2((IEntityCollection2)new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAuditlogEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAuditlogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditLogEventTypeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditlogEntity, 0, null, null, null, null, "EnvmanAuditlogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}
				/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}
		

		/// <summary>The custom properties for the type of this entity instance.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
				/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		

		/// <summary> The EaeCreatedBy property of the Entity EnvmanAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Envman.Audit_Log_Event_Type"."CreatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String EaeCreatedBy
		{ 
			get { return (System.String)GetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedBy, true); }
			set { SetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedBy, value); } 
		}
		

		/// <summary> The EaeCreatedOn property of the Entity EnvmanAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Envman.Audit_Log_Event_Type"."CreatedOn"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime EaeCreatedOn
		{ 
			get { return (System.DateTime)GetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedOn, true); }
			set { SetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeCreatedOn, value); } 
		}
		

		/// <summary> The EaeId property of the Entity EnvmanAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Envman.Audit_Log_Event_Type"."EaeId"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String EaeId
		{ 
			get { return (System.String)GetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeId, true); }
			set { SetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeId, value); } 
		}
		

		/// <summary> The EaeName property of the Entity EnvmanAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Envman.Audit_Log_Event_Type"."EaeName"<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 64.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String EaeName
		{ 
			get { return (System.String)GetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeName, true); }
			set { SetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeName, value); } 
		}
		

		/// <summary> The EaeUpdatedBy property of the Entity EnvmanAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Envman.Audit_Log_Event_Type"."UpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 8.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String EaeUpdatedBy
		{ 
			get { return (System.String)GetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedBy, true); }
			set { SetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedBy, value); } 
		}
		

		/// <summary> The EaeUpdatedOn property of the Entity EnvmanAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Envman.Audit_Log_Event_Type"."UpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime EaeUpdatedOn
		{ 
			get { return (System.DateTime)GetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedOn, true); }
			set { SetValue((int)EnvmanAuditLogEventTypeFieldIndex.EaeUpdatedOn, value); } 
		}
		
		/// <summary> The Rowguid property of the Entity EnvmanAuditLogEventType<br/><br/></summary>
		/// <remarks>Mapped on  table field: "Envman.Audit_Log_Event_Type"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{ 
			get { return (System.Guid)GetValue((int)EnvmanAuditLogEventTypeFieldIndex.Rowguid, true); }
			set { SetValue((int)EnvmanAuditLogEventTypeFieldIndex.Rowguid, value); } 
		}

		/// <summary> Gets / sets related entity of type 'EnvmanAuditlogEntity' which has to be handled as a collection.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof( EnvmanAuditlogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAuditlogEntity> EnvmanAuditlogs
		{
			// Creates the collection on first access, so reading this property never returns null
			// but does make HasPopulatedMemberEntityCollections true.
			get	{ return GetOrCreateEntityCollection<EnvmanAuditlogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAuditlogEntityFactory>("EnvmanAuditLogEventType", true, false, ref _envmanAuditlogs); }
		}
		
		/// <summary> Gets the hierarchy with sub types status for this entity. If true, the type of this entity is inherited.</summary>
		/// <remarks>Only available if inheritance has been used, otherwise always false (Default).</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get {return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary> Gets whether this entity is a subType</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }
		
		/// <summary>Returns the value of the EntityType enum value of this entity in numeric form. Mainly for compatibility with LLBLGen Pro v2.6</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAuditLogEventTypeEntity; }
		}
		

						
			
		[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1502")]
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		/// <inheritdoc />
		public event EventHandler ValidationChanged;

		/// <inheritdoc />
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			// Raises ValidationChanged only on an actual change, so setting the same value twice
			// raises nothing.
			set
			{
				if (_isValid == value) return;

				_isValid = value;

				if (ValidationChanged != null)
				{
					ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <inheritdoc />
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();

				if (string.IsNullOrEmpty(result)) continue;
				
				SetEntityFieldError(rule.Key, result, false);
				OnPropertyChanged(rule.Key);
			}

			// Validity depends on all field errors held by the entity, not just those from this
			// run, so an error recorded earlier and never cleared keeps the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, not by field index. Any field whose name ends in
		/// "CreatedBy", "CreatedOn", "UpdatedBy" or "UpdatedOn" is set, so EaeCreatedBy and
		/// EaeUpdatedOn are matched, and so would be any new field added with the same ending.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved on every save through the service locator, so a registration for
			// IContextUserService must exist before any save that does not bypass auditing;
			// otherwise the lookup fails and the save is aborted.
			var userService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in Fields.GetFieldNames())
			{
				// Created fields are written only for a new entity, so an update keeps its
				// original creator and creation time. Updated fields are written on every save,
				// including the first, so a new row starts with equal created and updated values.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field is left unchanged.
						// Those columns are mapped as not nullable, so a new row saved without a
						// user must already carry a value there.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Uses local server time, not UTC. The columns are SmallDateTime, which
						// stores to the minute, so a save at 10:15:42 is held as 10:16 once
						// rounded by the database.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary> Set this to true once only case by pass auditing should be invoked.  </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs just before the entity is written. The order matters: audit fields are stamped
		/// first so validation sees the final values, and the key is assigned last, only after
		/// validation has passed. A failed validation throws and stops the save, so no key is
		/// generated for invalid data.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, no audit field is touched and the caller must fill
			// them. The flag stays set after the save until it is reset.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation failure is turned into an exception carrying every per-field error on its
			// own line, so the caller sees all problems at once rather than the first.
			if (!ValidateThis())
			{
				var errorString = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in DataErrorInfoErrorsPerField)
					{
						errorString.Append(Environment.NewLine);
						errorString.Append(item.Value);
					}
				}
				
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorString, this);
			}

			// A key is generated only for a new entity with a single string key that is still
			// null. EaeId is a two-character Char key; an empty string is not null and is kept as
			// given. A key passed to a constructor is never replaced.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var identifierGenerator = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Only entities the generator recognises as using the standard
							// identifier get a generated key; for others a null key is left for
							// the database to reject.
							if (identifierGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = identifierGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets a related entity's validation attach an error to a field of this one and notify
		/// bindings the same way ValidateThis does.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string EnvmanAuditlogs = "EnvmanAuditlogs";
		}
	}
}
