namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SeempAuditEventType'.<br/><br/></summary>
	[global::System.Serializable]
	public partial class SeempAuditEventTypeEntity : CommonEntityBase
	{
		/// <summary>
		/// Lazily created through the SeempauditEventLogs property; null means no collection has
		/// been fetched or touched yet, which HasPopulatedMemberEntityCollections relies on.
		/// </summary>
		private global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPAuditEventLogEntity> _seempauditEventLogs;
		
		/// <summary>
		/// Shared by every instance and filled once by the static constructor; the dictionaries are
		/// handed out directly, so changes through CustomProperties affect all instances.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, string> _customProperties;
		/// <summary>
		/// One empty inner dictionary per mapped field name, keyed by the same names the field
		/// properties use.
		/// </summary>
		private static global::System.Collections.Generic.Dictionary<string, global::System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Holds the result of the last ValidateThis call; starts false, so IsValidEntity reads
		/// false until validation has run once.
		/// </summary>
		private bool _isValid;

		#region Class Constructors

		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		static SeempAuditEventTypeEntity()
		{
			// Runs once per type before the first instance or static member access, so the custom
			// property tables are never null when read.
			SetupCustomPropertyHashtables();
		}
		/// <summary> The validation rules collection for this entity.</summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

		/// <summary> CTor</summary>
		public SeempAuditEventTypeEntity():base("SeempAuditEventTypeEntity")
		{
			// A new entity starts with fresh fields from CreateFields and no validator; nothing is
			// fetched.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to control what properties will be initialized.</param>
		public SeempAuditEventTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("SeempAuditEventTypeEntity")
		{
			// Passing null fields here falls back to CreateFields, the same as the parameterless
			// constructor.
			InitClassEmpty(null, fields);
		}
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SeempAuditEventTypeEntity</param>
		public SeempAuditEventTypeEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SeempAuditEventTypeEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="satId">PK value for SeempAuditEventType which data should be fetched into this SeempAuditEventType object</param>
		public SeempAuditEventTypeEntity(System.String satId):base("SeempAuditEventTypeEntity")
		{
			// Fields must exist before SatId is set, otherwise SetValue has nothing to write into.
			InitClassEmpty(null, null);
			// Only sets the key value; the entity stays new and no database fetch happens in this
			// constructor.
			SatId = satId;
		}

		/// <summary> CTor</summary>
		/// <param name="satId">PK value for SeempAuditEventType which data should be fetched into this SeempAuditEventType object</param>
		/// <param name="validator">The custom validator object for this SeempAuditEventTypeEntity</param>
		public SeempAuditEventTypeEntity(System.String satId, global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("SeempAuditEventTypeEntity")
		{
			// Validator is set before SatId, so a validator sees this key assignment.
			InitClassEmpty(validator, null);
			SatId = satId;
		}
		/// <summary> Private CTor, for binary deserialization</summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParameters")]
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected SeempAuditEventTypeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// Under Fast serialization optimization the related collection is not written by
			// GetObjectData, so it must not be read here either; both sides have to test the same
			// setting.
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
                {
					
				// Reads back null when the collection was empty, missing or the entity was marked
				// for deletion at save time.
				_seempauditEventLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPAuditEventLogEntity>)info.GetValue("_seempauditEventLogs", typeof(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPAuditEventLogEntity>));

				// Only done on the non-fast path, pairing with the explicit collection read above.
				base.FixupDeserialization(global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		#endregion

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The property name must match the string used in GetRelationsForField and
			// MemberNames, or prefetched log entries fall through to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "SeempauditEventLogs":
					// Casts without checking; an entity of another type passed under this name
					// throws InvalidCastException.
					this.SeempauditEventLogs.Add((SEEMPAuditEventLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a relation which points to a relation which this entity isn't related to.</summary>
		/// <param name="fieldName">Name of the field which represents the entity targeted by the relation.</param>
		/// <remarks>Used by prefetch path execution mechanism.</remarks>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Routes the instance call to the static lookup so prefetch and static callers use the
			// same name-to-relation map.
			return SeempAuditEventTypeEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for a relation which points to a relation which this entity isn't related to.</summary>
		/// <param name="fieldName">Name of the field which represents the entity targeted by the relation.</param>
		/// <remarks>Used by prefetch path execution mechanism.</remarks>
		internal static new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				// An unknown field name yields an empty collection rather than an error.
				case "SeempauditEventLogs":
					toReturn.Add(SeempAuditEventTypeEntity.Relations.SEEMPAuditEventLogEntityUsingSatId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether the related entity of the property specified has to be removed from the database too. This method is
		/// used in the situation where a new related entity was set (so: a new entity is related to this entity) and the old related entity has
		/// to be deleted. However this method assumes the new related entity is already saved. If not, the old related entity won't be deleted too.<br/>
		/// The method will check for a one-to-one or many-to-one relation if the related entity has to be deleted too.
		/// </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <remarks>Useful for entities which can have properties pointing to entities which have relations set in a one-on-one manner or
		/// for entities with self-referencing relations.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-to-one or many-to-one relations, so the count stays zero and
			// the answer is left to the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Related entity to set as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		protected override void SetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SeempauditEventLogs":
					// Same cast rule as SetRelatedEntityProperty; a wrong type throws.
					this.SeempauditEventLogs.Add((SEEMPAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property whose name is specified, if it's set.</summary>
		/// <param name="relatedEntity">Related entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to <em>true</em>, it will call the related entity's UnsetRelatedEntity method</param>
		protected override void UnsetRelatedEntity(global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SeempauditEventLogs":
					// Removal goes through the base helper so the log entry's back reference can
					// also be cleared when signalRelatedEntityManyToOne is true.
					base.PerformRelatedEntityRemoval(this.SeempauditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by this entity and the depending fields with a RI constraint present on the db.
		/// These are the only entities which will be checked for deletion by the FullIsDependentOn method</summary>
		/// <returns>List with entities this entity depends on, or empty list if there are no depending entities.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// This entity references no other entity, so the list is always empty.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by this entity and the depending fields with a RI constraint present on the db.
		/// These are the only entities which will be checked for deletion by the FullIsDependentOn method</summary>
		/// <returns>List with entities this entity depends on, or empty list if there are no depending entities.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Always empty: the log entries are not reported here as dependents.
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}

		/// <summary> Gets a list with all related entity collections populated by this entity</summary>
		/// <returns>A list with all relateded entity collections</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			// Reading the property creates the collection if it was null, so this list never holds
			// null.
			toReturn.Add(this.SeempauditEventLogs);
			return toReturn;
		}

		/// <summary>Required for correct serialization, will serialize all necessary related entities.</summary>
		/// <param name="info">The serialization info dictionary</param>
		/// <param name="context">Serialization context</param>
		[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			if(global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != global::SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Skips writing an empty collection or one belonging to an entity marked for
				// deletion, keeping the payload small; the reader gets null in those cases.
				info.AddValue("_seempauditEventLogs", ((_seempauditEventLogs!=null) && (_seempauditEventLogs.Count>0) && !this.MarkedForDeletion)?_seempauditEventLogs:null);
			}

			// Base fields are written after the collection regardless of the optimization setting.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the SeempAuditEventTypeEntity.</summary>
		/// <returns>A list of all relations of this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.SeempAuditEventTypeRelations().GetAllRelations();
		}

		/// <summary>Gets the inheritance hierarchy type of this EntityType as a value of the InheritanceHierarchyType enum.</summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return global::SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}

		/// <summary>Gets a value indicating whether this instance is subtype or not.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.SeempAuditEventTypeRelations Relations
		{
			// A new relations object on each access; callers should not expect the same instance
			// twice.
			get { return new global::EvraTo.DataServices.ShipSure.DAL.RelationClasses.SeempAuditEventTypeRelations();}
		}

		/// <summary>Gets the predicate expression which can be used in a filter to fetch the SEEMPAuditEventLog entities related to this entity.</summary>
		public virtual global::SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoSeempauditEventLogs()
		{
			var bucket = new global::SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters log entries whose SatId equals this entity's current SatId; a null SatId
			// yields a filter on null.
			bucket.PredicateExpression.Add(new global::SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((EvraTo.DataServices.ShipSure.DAL.HelperClasses.SEEMPAuditEventLogFields.SatId), null,global::SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.SatId));
			return bucket;
		}
		/// <summary>Creates a new entityfactory instance which will create entity objects for the entity this collection has to work on. This method
		/// is used when the related entities of this entity have to be fetched. </summary>
		protected override global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SeempAuditEventTypeEntityFactory));
		}
		/// <summary>Obtains the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue to add entity collection to.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Enqueues the raw field, possibly null, so the order matches
			// GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(_seempauditEventLogs);
		}
		/// <summary>Gets the next entity collection of the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Must dequeue in the same order the collection was enqueued, after the base class has
			// taken its own entries.
			_seempauditEventLogs = (global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPAuditEventLogEntity>)collectionsQueue.Dequeue();
		}

		/// <summary> Determines whether this entity instance has Populated, FilteredPopulated or Related Entity fetched for any of it's Member entity collection containers</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// True as soon as the collection object exists, even when it holds no entries.
			toReturn |= (_seempauditEventLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();			
		}
		
		/// <summary> Method which creates new required EntityCollection instances and happens during construction of the entity's MemberEntityCollection Queue </summary>		
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<System.Boolean> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Consumes exactly one flag per collection; a true flag creates an empty collection,
			// false leaves a null slot, keeping queue positions aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new global::EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SEEMPAuditEventLogEntity>(global::SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.SEEMPAuditEventLogEntityFactory))) : null);
		}

		/// <summary>Returns a hashtable with the field names and their related exposed actual properties within the current entity</summary>
		/// <returns>A hashtable containing the associated properties of the fields</returns>
		protected override global::System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new global::System.Collections.Generic.Dictionary<string, object>();
			// The value may be null when the collection was never created.
			toReturn.Add("SeempauditEventLogs", _seempauditEventLogs);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Resolves injected dependencies before the completion hook runs.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}
		/// <summary> Sets up the custom property hashtables.</summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatName", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("SatUpdatedOn", fieldHashtable);
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this SeempAuditEventTypeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(global::SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// Uses the given fields object when supplied, otherwise creates a new empty set.
			this.Fields = fields ?? CreateFields();
			// Validator is set after Fields and before member initialization so the init hooks see
			// both.
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
	}
}
