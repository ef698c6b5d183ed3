using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewContractLog'.<br/><br/></summary>
	[Serializable]
	public class CrewContractLogEntity : CommonEntityBase
	{
		private CrewAuditLogEventEntity _crewAuditLogEvent;
		private CrewContractDetailEntity _crewContractDetail;
		private CrewContractStatusEntity _crewContractStatu;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        /// <summary>	
        /// Sets the log properties.
        /// </summary>
        /// <param name="contractDetailId">The contract detail id.</param>
        /// <param name="contractStatusId">The contract status id.</param>
        /// <param name="eventId">The event id.</param>
        /// <param name="oldValue">The old value.</param>
        /// <param name="newValue">The new value.</param>
        public void SetLogProperties(string contractDetailId, string contractStatusId, string eventId, string oldValue, string newValue)
        {
            // Only the foreign keys and the value pair are set. Remarks and the audit fields are
            // left to the caller and to the save.
            this.CcdId = contractDetailId;
            this.CtsId = contractStatusId;
            this.CleId = eventId;
            // CclOldValue and CclNewValue are nullable-false columns of up to 4000 characters.
            this.CclOldValue = oldValue;
            this.CclNewValue = newValue;
        }
        /// <summary>
        /// EvraTo Framework:Static constructor which is used to setup custom property hashtables.
        /// </summary> 
        static CrewContractLogEntity()
        { 
            SetupCustomPropertyHashtables( );
        }
        /// <summary>
        /// The rule dictionary is per instance and starts empty. With no rules added, ValidateThis
        /// fails only on errors already recorded on the entity.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		public CrewContractLogEntity():base("CrewContractLogEntity")
		{
			InitClassEmpty(null, null);
		}


		/// <param name="fields">Fields of this entity</param>
		public CrewContractLogEntity(IEntityFields2 fields):base("CrewContractLogEntity")
		{
			InitClassEmpty(null, fields);
		}


		/// <param name="validator">The custom validator object for this CrewContractLogEntity</param>
		public CrewContractLogEntity(IValidator validator):base("CrewContractLogEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary>Initializes a new instance of the <see cref="CrewContractLogEntity"/> class.</summary>
		/// <param name="cclId"></param>
		public CrewContractLogEntity(System.String cclId):base("CrewContractLogEntity")
		{
			InitClassEmpty(null, null);
			// A key given here is kept on save, because key generation only fills a null CclId.
			this.CclId = cclId;
		}
		/// <summary>Initializes a new instance of the <see cref="CrewContractLogEntity"/> class.</summary>
		/// <param name="cclId"></param>
		/// <param name="validator">The custom validator object for this CrewContractLogEntity</param>
		public CrewContractLogEntity(System.String cclId, IValidator validator):base("CrewContractLogEntity")
		{
			InitClassEmpty(validator, null);
			this.CclId = cclId;
		}
		
		/// <summary>Protected constructor, used for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewContractLogEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
		    // Deserialization bypasses field initializers, so the rule dictionary must be
		    // recreated here. Without it, ValidateThis would throw a NullReferenceException after
		    // the entity is deserialized.
		    _validationRules = new Dictionary<string, Func<string>>();
			// Under Fast serialization optimization, related entities are not written by
			// GetObjectData, so they must not be read back here either.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
 				_crewAuditLogEvent = (CrewAuditLogEventEntity)info.GetValue("_crewAuditLogEvent", typeof(CrewAuditLogEventEntity));
				if(_crewAuditLogEvent!=null)
				{
					// Re-attaching AfterSave restores the handler that serialization left out, so
					// saves of the related entity are noticed again.
					_crewAuditLogEvent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
 				_crewContractDetail = (CrewContractDetailEntity)info.GetValue("_crewContractDetail", typeof(CrewContractDetailEntity));
				if(_crewContractDetail!=null)
				{
					_crewContractDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
 				_crewContractStatu = (CrewContractStatusEntity)info.GetValue("_crewContractStatu", typeof(CrewContractStatusEntity));
				if(_crewContractStatu!=null)
				{
					_crewContractStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs only after all three related entities have been restored, so it sees
				// the complete object graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the matching related entity is detached so
			// it cannot disagree with the new id. The id itself is kept, not reset.
			switch((CrewContractLogFieldIndex)fieldIndex)
			{
				case CrewContractLogFieldIndex.CcdId:
					DesetupSyncCrewContractDetail(true, false);
					break;
				case CrewContractLogFieldIndex.CleId:
					DesetupSyncCrewAuditLogEvent(true, false);
					break;
				case CrewContractLogFieldIndex.CtsId:
					DesetupSyncCrewContractStatu(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>SetRelatedEntityProperty sets a single valued related entity using the relationname as the reference.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as the property value</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewAuditLogEvent":
					this.CrewAuditLogEvent = (CrewAuditLogEventEntity)entity;
					break;
				case "CrewContractDetail":
					this.CrewContractDetail = (CrewContractDetailEntity)entity;
					break;
				case "CrewContractStatu":
					this.CrewContractStatu = (CrewContractStatusEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return CrewContractLogEntity.GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAuditLogEvent":
					relations.Add(CrewContractLogEntity.Relations.CrewAuditLogEventEntityUsingCleId);
					break;
				case "CrewContractDetail":
					relations.Add(CrewContractLogEntity.Relations.CrewContractDetailEntityUsingCcdId);
					break;
				case "CrewContractStatu":
					relations.Add(CrewContractLogEntity.Relations.CrewContractStatusEntityUsingCtsId);
					break;
				default:
					break; 
			}
			return relations;
		}
		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. 
		/// If the passed in name is null, it will return true if the entity has any one-way relation defined, regardless
		/// of its target. If the name is valid, it will return true if that relation is a one-way relation.</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation to check, or null to check if the
		/// entity has any one way relation.</param>
		/// <returns>true if the relation is a one way relation, or false if not.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int typeID = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// With no case in the switch, typeID stays 0, so the result comes from the base class
			// alone.
			return ((typeID > 0) ? (typeID == this.LLBLGenProEntityTypeValue) : false) || base.CheckOneWayRelations(propertyName);
		}

		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAuditLogEvent":
					SetupSyncCrewAuditLogEvent(relatedEntity);
					break;
				case "CrewContractDetail":
					SetupSyncCrewContractDetail(relatedEntity);
					break;
				case "CrewContractStatu":
					SetupSyncCrewContractStatu(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity, using fieldName as the key in the mapping between fieldname and property related to the field.
		/// See for the mapping between fields and relations the class RelationClasses.CrewContractLogRelations.</summary>
		/// <param name="relatedEntity">Entity to unset</param>
		/// <param name="fieldName">Fieldname to use in set actions</param>
		/// <param name="signalRelatedEntityManyToOne">when true the opposite exclusive 1:1 or 1:n relation is updated as well. Only usable for 1:1 and 1:n relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAuditLogEvent":
					// Unsetting clears the foreign key field but does not signal the related
					// entity, the reverse of the flags used when a foreign key field changes.
					DesetupSyncCrewAuditLogEvent(false, true);
					break;
				case "CrewContractDetail":
					DesetupSyncCrewContractDetail(false, true);
					break;
				case "CrewContractStatu":
					DesetupSyncCrewContractStatu(false, true);
					break;
				default:
					break;
			}
		}	
		
		/// <summary>Gets a list of all entities where this entity has a relation to</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}
		

		/// <summary>Gets a list of all entities which depend on this entity, via a relation</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			var toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Related entities are listed only when loaded. A relation held just as a foreign key
			// id contributes nothing here.
			if(_crewAuditLogEvent!=null) { toReturn.Add(_crewAuditLogEvent); }
			if(_crewContractDetail!=null) { toReturn.Add(_crewContractDetail); }
			if(_crewContractStatu!=null) { toReturn.Add(_crewContractStatu); }
			return toReturn;
		}
		

		/// <summary>Gets a list of all the member variable names which should be reset when a refresh is done.</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			var toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes its related entities as null, so the
				// deserialized copy carries no graph. The three names must match those read in the
				// deserialization constructor.
				info.AddValue("_crewAuditLogEvent", (!this.MarkedForDeletion?_crewAuditLogEvent:null));
				info.AddValue("_crewContractDetail", (!this.MarkedForDeletion?_crewContractDetail:null));
				info.AddValue("_crewContractStatu", (!this.MarkedForDeletion?_crewContractStatu:null));
			}
			
			base.GetObjectData(info, context);
		}


		/// <summary>Gets all relations of this entity, as a List of IEntityRelation objects.</summary>
		/// <returns>a List of IEntityRelation objects</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewContractLogRelations().GetAllRelations();
		}


		/// <summary>Gets the related entity of type 'CrewAuditLogEventEntity' to this entity using a relation of type '1:1'. If the call doesn't succeed (e.g. the FK fields don't point to an existing entity) it returns null.</summary>
		/// <returns>An instance of 'CrewAuditLogEventEntity' related to this entity, or null if the entity requested isn't found</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAuditLogEvent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current CleId. If CleId is null, the predicate compares against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAuditLogEventFields.CleId, null, ComparisonOperator.Equal, this.CleId));
			return bucket;
		}
		

		/// <summary>Gets the related entity of type 'CrewContractDetailEntity' to this entity using a relation of type '1:1'. If the call doesn't succeed (e.g. the FK fields don't point to an existing entity) it returns null.</summary>
		/// <returns>An instance of 'CrewContractDetailEntity' related to this entity, or null if the entity requested isn't found</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractDetailFields.CcdId, null, ComparisonOperator.Equal, this.CcdId));
			return bucket;
		}
		

		/// <summary>Gets the related entity of type 'CrewContractStatusEntity' to this entity using a relation of type '1:1'. If the call doesn't succeed (e.g. the FK fields don't point to an existing entity) it returns null.</summary>
		/// <returns>An instance of 'CrewContractStatusEntity' related to this entity, or null if the entity requested isn't found</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewContractStatu()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewContractStatusFields.CtsId, null, ComparisonOperator.Equal, this.CtsId));
			return bucket;
		}
		

		/// <summary>Creates the entity factory for this type.</summary>
		/// <returns>A newly initialized entity factory.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewContractLogEntityFactory));
		}

  		/// <summary>Adds the member collections to queue. Used by CloneEntity()</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}		

		/// <summary>Gets the member collections from queue. Used by the CloneEntity() method.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections which are applicable for the passed in recurse restrictions</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue for recursive fetch. Used by LoadAllRelatedEntities() override.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		
		/// <summary>Gets a dictionary of name-value pairs which are the data of this entity</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewAuditLogEvent", _crewAuditLogEvent);
			toReturn.Add("CrewContractDetail", _crewContractDetail);
			toReturn.Add("CrewContractStatu", _crewContractStatu);
			return toReturn;
		}


		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the OnInitClassMembersComplete hook, so the hook
			// can use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// The dictionaries are built once per type in the static constructor and shared by
			// every instance. A field's name appears here only if it has an entry.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CclCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CclId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CclNewValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CclOldValue", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CclRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CclUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CclUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CleId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}



		/// <summary>Performs the setup of the sync logic for member _crewAuditLogEvent</summary>
		/// <param name="signalRelatedEntity">if set to true it will automatically update the FK field</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to the default value</param>
		private void DesetupSyncCrewAuditLogEvent(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewAuditLogEvent, new PropertyChangedEventHandler( OnCrewAuditLogEventPropertyChanged ), "CrewAuditLogEvent", StaticCrewContractLogRelations.CrewAuditLogEventEntityUsingCleIdStatic, true, signalRelatedEntity, "CrewContractLogs", resetFKFields, new int[] { (int)CrewContractLogFieldIndex.CleId } );
			_crewAuditLogEvent = null;
		}
		
		/// <summary>setups the sync logic for member _crewAuditLogEvent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAuditLogEvent(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set returns early, which avoids detaching it
			// and resetting its foreign key.
			if(_crewAuditLogEvent==relatedEntity)
			{
				return;
			}
			// The previous entity is detached and its foreign key reset before the new one is
			// attached, so events from the old entity no longer reach this one.
			DesetupSyncCrewAuditLogEvent(true, true);
			_crewAuditLogEvent = (CrewAuditLogEventEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewAuditLogEvent, new PropertyChangedEventHandler( OnCrewAuditLogEventPropertyChanged ), "CrewAuditLogEvent", StaticCrewContractLogRelations.CrewAuditLogEventEntityUsingCleIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on properties of related entity _crewAuditLogEvent</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">event arguments</param>
		/// <remarks>This method is called when a property of _crewAuditLogEvent is changed, if the relation between this entity and the related entity is 1:1.</remarks>
		private void OnCrewAuditLogEventPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the setup of the sync logic for member _crewContractDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will automatically update the FK field</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to the default value</param>
		private void DesetupSyncCrewContractDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", StaticCrewContractLogRelations.CrewContractDetailEntityUsingCcdIdStatic, true, signalRelatedEntity, "CrewContractLogs", resetFKFields, new int[] { (int)CrewContractLogFieldIndex.CcdId } );
			_crewContractDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewContractDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractDetail(IEntityCore relatedEntity)
		{
			if(_crewContractDetail==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewContractDetail(true, true);
			_crewContractDetail = (CrewContractDetailEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewContractDetail, new PropertyChangedEventHandler( OnCrewContractDetailPropertyChanged ), "CrewContractDetail", StaticCrewContractLogRelations.CrewContractDetailEntityUsingCcdIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on properties of related entity _crewContractDetail</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">event arguments</param>
		/// <remarks>This method is called when a property of _crewContractDetail is changed, if the relation between this entity and the related entity is 1:1.</remarks>
		private void OnCrewContractDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs the setup of the sync logic for member _crewContractStatu</summary>
		/// <param name="signalRelatedEntity">if set to true it will automatically update the FK field</param>
		/// <param name="resetFKFields">if set to true it will reset the FK fields to the default value</param>
		private void DesetupSyncCrewContractStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewContractStatu, new PropertyChangedEventHandler( OnCrewContractStatuPropertyChanged ), "CrewContractStatu", StaticCrewContractLogRelations.CrewContractStatusEntityUsingCtsIdStatic, true, signalRelatedEntity, "CrewContractLogs", resetFKFields, new int[] { (int)CrewContractLogFieldIndex.CtsId } );
			_crewContractStatu = null;
		}
		
		/// <summary>setups the sync logic for member _crewContractStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewContractStatu(IEntityCore relatedEntity)
		{
			if(_crewContractStatu==relatedEntity)
			{
				return;
			}
			DesetupSyncCrewContractStatu(true, true);
			_crewContractStatu = (CrewContractStatusEntity)relatedEntity;
			this.PerformSetupSyncRelatedEntity( _crewContractStatu, new PropertyChangedEventHandler( OnCrewContractStatuPropertyChanged ), "CrewContractStatu", StaticCrewContractLogRelations.CrewContractStatusEntityUsingCtsIdStatic, true, new string[] {  } );
		}
		
		/// <summary>Handles property change events on properties of related entity _crewContractStatu</summary>
		/// <param name="sender">sending object</param>
		/// <param name="e">event arguments</param>
		/// <remarks>This method is called when a property of _crewContractStatu is changed, if the relation between this entity and the related entity is 1:1.</remarks>
		private void OnCrewContractStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewContractLogEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given. Otherwise a fresh field set is created, as for a
			// new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
			OnInitialized();
		}

		/// <summary>Returns the relations of this entity. Uses as a single point of maintenance for this information</summary>
		public static CrewContractLogRelations Relations { get {return new CrewContractLogRelations(); } }

		/// <summary>Returns a dictionary with custom entity type information, per entity type value defined in the project.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a prefetch path element which can be used while fetching entities of this type, to specify an eager load path for related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAuditLogEvent { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAuditLogEventEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewAuditLogEvent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAuditLogEventEntity, 0, null, null, null, null, "CrewAuditLogEvent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);} }
		/// <summary>Returns a prefetch path element which can be used while fetching entities of this type, to specify an eager load path for related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractDetail { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractDetailEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewContractDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractDetailEntity, 0, null, null, null, null, "CrewContractDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);} }
		/// <summary>Returns a prefetch path element which can be used while fetching entities of this type, to specify an eager load path for related entities</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewContractStatu { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewContractStatusEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewContractStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractLogEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractStatusEntity, 0, null, null, null, null, "CrewContractStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);} }

		/// <summary>Returns a dictionary which contains per customproperty name of this entity type the value. The propery values are stored per field in the FieldsCustomProperties collection.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CrewContractLogEntity.CustomProperties; } }

		/// <summary>Returns a dictionary with custom fields property information, per field in the entity, and per entity type value defined in the project.</summary>
		/// <remarks>The propery values are stored by field name, the value is the value for that property object for that total field object</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {get { return _fieldsCustomProperties;}}
		/// <summary>Returns a dictionary which contains the per fieldname dictionary with custom property information set for the field with that name. Accessible through the IEntity interface, available for DataBinding, used by ORMQuery.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CrewContractLogEntity.FieldsCustomProperties; } }

		/// <summary>The CcdId property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CcdId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CcdId
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CcdId, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CcdId, value); }
		}

		/// <summary>The CclCancelled property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CclCancelled"<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.Boolean> CclCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)CrewContractLogFieldIndex.CclCancelled, false); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CclCancelled, value); }
		}

		/// <summary>The CclId property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CclId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String CclId
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CclId, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CclId, value); }
		}

		/// <summary>The CclNewValue property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CclNewValue"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CclNewValue
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CclNewValue, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CclNewValue, value); }
		}

		/// <summary>The CclOldValue property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CclOldValue"<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 4000.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CclOldValue
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CclOldValue, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CclOldValue, value); }
		}

		/// <summary>The CclRemarks property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CclRemarks"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 255.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CclRemarks
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CclRemarks, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CclRemarks, value); }
		}

		/// <summary>The CclUpdatedBy property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CclUpdatedBy"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CclUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CclUpdatedBy, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CclUpdatedBy, value); }
		}

		/// <summary>The CclUpdatedOn property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CclUpdatedOn"<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual System.Nullable<System.DateTime> CclUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)CrewContractLogFieldIndex.CclUpdatedOn, false); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CclUpdatedOn, value); }
		}

		/// <summary>The CleId property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CleId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CleId
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CleId, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CleId, value); }
		}

		/// <summary>The CtsId property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."CtsId"<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 20.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String CtsId
		{
			get { return (System.String)GetValue((int)CrewContractLogFieldIndex.CtsId, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.CtsId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewContractLog<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewContractLog"."rowguid"<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewContractLogFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewContractLogFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewAuditLogEventEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewAuditLogEventEntity CrewAuditLogEvent
		{
			get { return _crewAuditLogEvent; }
			set
			{
				// While deserializing, the sync setup is done directly, because the navigator
				// logic would also notify the other side of the relation.
				if(this.IsDeserializing)
				{
					SetupSyncCrewAuditLogEvent(value);
				}
				else
				{
					// Going through the navigator keeps the related entity's CrewContractLogs
					// collection in step with this reference.
					SetSingleRelatedEntityNavigator(value, "CrewContractLogs", "CrewAuditLogEvent", _crewAuditLogEvent, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewContractDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewContractDetailEntity CrewContractDetail
		{
			get { return _crewContractDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewContractDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractLogs", "CrewContractDetail", _crewContractDetail, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewContractStatusEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewContractStatusEntity CrewContractStatu
		{
			get { return _crewContractStatu; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewContractStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewContractLogs", "CrewContractStatu", _crewContractStatu, true);
				}
			}
		}

		/// <summary>Returns the InheritanceHierarchyType value of this instance.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary>Returns true if this object is a subtype (direct or indirect) of the enum value passed in. </summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewContractLogEntity; } }


		/// <summary>Called at the end of constructor and deserialization constructor.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        public event EventHandler ValidationChanged;
        private bool _isValid;
        /// <summary>
        /// Helper so DataForm can disable Save Btn if Entity is not valid
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return this._isValid;
            }
            set
            {
                // ValidationChanged fires only when validity actually flips, so repeated
                // validation with the same outcome raises no event.
                if (this._isValid != value)
                {
                    this._isValid = value;
                    if (null != this.ValidationChanged)
                        this.ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Helper so DataForm can evaluate if entity is valid when added/edited by entity viewer
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // A rule returning null or an empty string counts as passed. A failing rule adds an
            // error under its key, and the changed-property event lets bound UI show it.
            foreach (var rule in this._validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged on all errors recorded on the entity, not only those raised by
            // the rules above. An error set earlier, for example through
            // SetRelatedEntityFieldError, therefore also blocks the save.
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }
		
		/// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // Resolving the service throws if no IContextUserService is registered with the
            // service locator. That exception aborts the save before validation runs.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Audit fields are matched by name suffix rather than by index. For this entity only
            // CclUpdatedBy and CclUpdatedOn match, because it has no CreatedBy or CreatedOn field.
            foreach (var fieldName in this.Fields.GetFieldNames())
            {
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field at its previous value instead of
                        // clearing it. GetCurrentUser is called again for the assignment, so both
                        // calls must return the same user.
                        if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now stores the server's local time, not UTC.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                // Update fields are stamped on every save, both insert and update. Create fields
                // are stamped only while the entity is new.
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null) this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Set if we we are to use the Audit Fields feature..
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            // When ByPassAutoAuditing is true, CclUpdatedBy and CclUpdatedOn keep whatever the
            // caller set. Validation and key generation still run.
            if (!this.ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit fields are filled, so a rule that checks
            // CclUpdatedBy or CclUpdatedOn sees the values about to be saved. If validation fails,
            // the exception stops the save. By then the audit fields have already changed on this
            // instance, and no primary key has been generated.
            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (this.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in this.DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }
                // Each collected field error is placed on its own line after the fixed message. If
                // DataErrorInfoErrorsPerField is null, the message ends with the header only.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }

            // A key is only generated for a new entity with exactly one primary key field, of type
            // string, whose value is still null. A CclId passed to the constructor is therefore
            // kept, and an empty string is not treated as missing.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var g = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows its standard
                            // identifier scheme. If it does not, CclId stays null and the save
                            // goes ahead without a key being assigned here.
                            if (g.IsEvraToStandardIdentifier(this))
                            {
                                // The key is generated only after validation has passed, so a save
                                // that fails validation uses no generated key.
                                var primaryKey = g.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = primaryKey;
                            }
                        }
                    }
                }
            }
        }
        
		/// <summary>
        /// Helper so that default constraints can be evaluated on an Entity's related entities
        /// i.e. how does this entity effect others when this entity is deleted.
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }
        /// <summary>
		/// Member Names as string constants to assist with Databinding and Reflection
		/// </summary>
		public static class MemberNames
	    {
			/// <summary>Name used for the CrewAuditLogEvent Member, as created by the O/R Mapper</summary>
			public static readonly string CrewAuditLogEvent = "CrewAuditLogEvent";
			/// <summary>Name used for the CrewContractDetail Member, as created by the O/R Mapper</summary>
			public static readonly string CrewContractDetail = "CrewContractDetail";
			/// <summary>Name used for the CrewContractStatu Member, as created by the O/R Mapper</summary>
			public static readonly string CrewContractStatu = "CrewContractStatu";
		}
	}
}
