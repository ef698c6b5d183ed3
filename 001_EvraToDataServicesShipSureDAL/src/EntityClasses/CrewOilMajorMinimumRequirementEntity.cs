namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using Microsoft.Practices.ServiceLocation;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CrewOilMajorMinimumRequirement'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CrewOilMajorMinimumRequirementEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
        // __LLBLGENPRO_USER_CODE_REGION_END
	{
		private CrewOilMajorRequirementEntity _crewOilMajorRequirement;
		private CrewRankEntity _crewRank;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
        // __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static CrewOilMajorMinimumRequirementEntity()
		{
			// The custom-property tables are built once per type, before any instance exists.
			SetupCustomPropertyHashtables();
		}

        /// <summary> Dictionary with the validation rules for the entity. In this dictionary, the key is the fieldname and the value is the related validation rule</summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CrewOilMajorMinimumRequirementEntity() :base("CrewOilMajorMinimumRequirementEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewOilMajorMinimumRequirementEntity(IEntityFields2 fields):base("CrewOilMajorMinimumRequirementEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewOilMajorMinimumRequirementEntity</param>
		public CrewOilMajorMinimumRequirementEntity(IValidator validator):base("CrewOilMajorMinimumRequirementEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ommId">PK value for CrewOilMajorMinimumRequirement which data should be fetched into this CrewOilMajorMinimumRequirement object</param>
		public CrewOilMajorMinimumRequirementEntity(System.String ommId):base("CrewOilMajorMinimumRequirementEntity")
		{
			InitClassEmpty(null, null);
			// This only sets the key value; nothing here fetches the row. The entity stays new
			// until an adapter fills it.
			this.OmmId = ommId;
		}

		/// <summary> CTor</summary>
		/// <param name="ommId">PK value for CrewOilMajorMinimumRequirement which data should be fetched into this CrewOilMajorMinimumRequirement object</param>
		/// <param name="validator">The custom validator object for this CrewOilMajorMinimumRequirementEntity</param>
		public CrewOilMajorMinimumRequirementEntity(System.String ommId, IValidator validator):base("CrewOilMajorMinimumRequirementEntity")
		{
			InitClassEmpty(validator, null);
			this.OmmId = ommId;
		}

		/// <summary>Protected CTor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewOilMajorMinimumRequirementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Field initializers do not run on this path, so the rules dictionary is created here;
            // without it ValidateThis would throw on a deserialized entity.
            this._validationRules = new Dictionary<string, Func<string>>();
			// With fast serialization the related entities are not written by GetObjectData, so
			// none are read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewOilMajorRequirement = (CrewOilMajorRequirementEntity)info.GetValue("_crewOilMajorRequirement", typeof(CrewOilMajorRequirementEntity));
				if(_crewOilMajorRequirement!=null)
				{
					// Subscribing to AfterSave again after deserialization; event handlers are not
					// serialized, so without this the link to the related entity's save would be
					// lost.
					_crewOilMajorRequirement.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			    // __LLBLGENPRO_USER_CODE_REGION_END
				
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field changes value. </summary>
		/// <param name="fieldIndex">Index of field which triggered the FK field change.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field directly breaks the link to the loaded related object,
			// so a later save cannot overwrite the new key with the old object's key.
			switch((CrewOilMajorMinimumRequirementFieldIndex)fieldIndex)
			{
				case CrewOilMajorMinimumRequirementFieldIndex.OmrId:
					DesetupSyncCrewOilMajorRequirement(true, false);
					break;
				case CrewOilMajorMinimumRequirementFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewOilMajorRequirement":
					this.CrewOilMajorRequirement = (CrewOilMajorRequirementEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations collection associated with the field with the fieldname specified. Used by the Queryable Entity library</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns> RelationCollection with the relations belonging to the field which represents a related entity.
		/// It must contain all relations to related entities, even if those related entities are optional. This means that the 'routing' of the
		/// queries produced with the resulting relation collections have to be produced with left joins. An empty collection indicates this field is not
		/// part of a FK field in a relation. </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
        // __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Gets the relations for field. </summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>The relations for field.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewOilMajorRequirement":
					toReturn.Add(Relations.CrewOilMajorRequirementEntityUsingOmrId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				default:
					break;
			}
			// An unknown field name returns an empty collection, meaning that field is not part of
			// any relation.
			return toReturn;
		}

		/// <summary> Checks the (one-way) relations of this entity if the property with the name specified is the 'single' end of the relation.
		/// If so, true is returned, otherwise false</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>
		/// 	<br/><c>true</c> if propertyName relates to a single related entity, otherwise <c>false</c>.
		/// </returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set</param>
		/// <param name="fieldName">Name of the field for the relation this property belongs to</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewOilMajorRequirement":
					SetupSyncCrewOilMajorRequirement(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity's property, but only if the related entity isn't marked for deletion itself. 
		/// This method is used when the relating entity is deleted, and the related entity has to be unset without the
		/// other entity (the one calling the method) having to be deleted as well.</summary>
		/// <param name="relatedEntity">Related entity to unset</param>
		/// <param name="fieldName">Name of the field mapping onto the relation to unset</param>
		/// <param name="signalRelatedEntityManyToOne">Flag to signal that the control to the other side is a ManyToOne, so the field controlling the relation which represents the PK side of the relation has to be reset as well </param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewOilMajorRequirement":
					DesetupSyncCrewOilMajorRequirement(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Checks if any of the fields are dirty (modified or marked for deletion) and returns the entities/collections it checks in two collections.</summary>
		/// <returns>
        /// A list of IEntity2 instances for all depending entities which have been changed
		/// </returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary> Checks if any of the fields are dirty (modified or marked for deletion) and returns the entities/collections it checks in two collections.</summary>
		/// <returns>
        /// A list of IEntity2 instances for all depending entities which have been changed
		/// </returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The requirement and rank are returned as entities this one depends on, so a
			// recursive save writes them first and their keys can be filled into OmrId and RnkId.
			if(_crewOilMajorRequirement!=null)
			{
				toReturn.Add(_crewOilMajorRequirement);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}



		/// <summary> Gets a collection of all entity collections which store entities related to this entity, and which have to be saved after this entity was saved. </summary>
		/// <returns>EntityCollection[] collection with EntityCollection objects which have to be saved after this entity was saved</returns>
		/// <remarks>Only m:1 related entities have to be saved after their containing entity was saved. 1:m or 1:1 related entities have to be saved before the containing entity is saved.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is not serialized while this entity is marked for deletion;
				// null is written instead.
				info.AddValue("_crewOilMajorRequirement", (!this.MarkedForDeletion?_crewOilMajorRequirement:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Removes the sync logic for member _crewOilMajorRequirement</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewOilMajorRequirement(bool signalRelatedEntity, bool resetFKFields)
		{
			// Passing "CrewOilMajorMinimumRequirements" as the reverse navigator name keeps the
			// requirement's collection side in step when this link is removed; the OmrId index
			// names the foreign key field that may be reset.
			this.PerformDesetupSyncRelatedEntity( _crewOilMajorRequirement, new PropertyChangedEventHandler( OnCrewOilMajorRequirementPropertyChanged ), "CrewOilMajorRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOilMajorMinimumRequirementRelations.CrewOilMajorRequirementEntityUsingOmrIdStatic, true, signalRelatedEntity, "CrewOilMajorMinimumRequirements", resetFKFields, new int[] { (int)CrewOilMajorMinimumRequirementFieldIndex.OmrId } );
			_crewOilMajorRequirement = null;
		}
		
		/// <summary> setups the sync logic for member _crewOilMajorRequirement</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewOilMajorRequirement(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old link is fully removed,
			// with the FK field reset, before the new one is set up, so only one entity is ever
			// subscribed at a time.
			if(_crewOilMajorRequirement!=relatedEntity)
			{		
				DesetupSyncCrewOilMajorRequirement(true, true);
				_crewOilMajorRequirement = (CrewOilMajorRequirementEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewOilMajorRequirement, new PropertyChangedEventHandler( OnCrewOilMajorRequirementPropertyChanged ), "CrewOilMajorRequirement", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOilMajorMinimumRequirementRelations.CrewOilMajorRequirementEntityUsingOmrIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change notifications in referenced _crewOilMajorRequirement</summary>
		/// <param name="sender">The sender object of the property changed notification.</param>
		/// <param name="e">The event argument containing the name of the property which triggered this event.</param>
		private void OnCrewOilMajorRequirementPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOilMajorMinimumRequirementRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewOilMajorMinimumRequirements", resetFKFields, new int[] { (int)CrewOilMajorMinimumRequirementFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Same rule as for the requirement link: the same instance is a no-op, and a different
			// one first removes the old link and resets RnkId.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewOilMajorMinimumRequirementRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property change notifications in referenced _crewRank</summary>
		/// <param name="sender">The sender object of the property changed notification.</param>
		/// <param name="e">The event argument containing the name of the property which triggered this event.</param>
		private void OnCrewRankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Gets all relations of the CrewOilMajorMinimumRequirementEntity as a list with relation objects.</summary>
		/// <remarks>Used by the relation collections</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{ 
			return new CrewOilMajorMinimumRequirementRelations().GetAllRelations();
		}

		/// <summary> Retrieves the related entity of type 'CrewOilMajorRequirementEntity' using a relation of type '1:1'</summary>
		/// <returns>A relation predicate bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewOilMajorRequirement()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this row's current OmrId; if OmrId has not been set the predicate
			// compares against null and matches nothing useful.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewOilMajorRequirementFields.OmrId, null, ComparisonOperator.Equal, this.OmrId));
			return bucket;
		}
		
		/// <summary> Retrieves the related entity of type 'CrewRankEntity' using a relation of type '1:1'</summary>
		/// <returns>A relation predicate bucket which filters on the related entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters on this row's current RnkId value.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary> Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewOilMajorMinimumRequirementEntityFactory));	
		}

        /// <summary> override from SingleEntityBase. Required for setting up the collections referred to in GetMemberEntityCollectionsQueue.</summary>
        /// <param name="collectionsQueue">Queue from which the entity collections are added to.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary> override from SingleEntityBase. Required for processing the collections referred to in GetMemberEntityCollectionsQueue.</summary>
        /// <param name="collectionsQueue">Queue from which the entity collections are retrieved.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
        }

        /// <summary> Determines whether this entity instance has any populated member entity collections.</summary>
        /// <returns>true if this entity instance has any populated member entity collections; otherwise, false.</returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool hasAnyPopulatedCollection = false;
            return hasAnyPopulatedCollection || base.HasPopulatedMemberEntityCollections();
        }

        /// <summary>Creates entity collections required by this instance for storing related entities using EntityCollections</summary>
        /// <param name="collectionsQueue">Queue to enqueue entity collections into which are required by this instance and which aren't available yet.</param>
        /// <param name="requiredQueue">Queue to enqueue booleans into which indicate for each entity collection in collectionsQueue whether they're required (if true) to perform a prefetch action or optional (if false) to perform a prefetch action</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
        }
        
        /// <summary>Gets the dictionary with the name of the navigator and the foreign key value it represents</summary>
        /// <returns>Dictionary object with as Key the navigator name and as value the pk value in this entity it represents.
        /// <br/><br/>If during clone actions a cloned entity is returned, the keys of the values entity in the return dictionary will be modified to that
        /// of the cloned entity.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
            var toReturn = new Dictionary<string, object>();
            toReturn.Add("CrewOilMajorRequirement", _crewOilMajorRequirement);
            toReturn.Add("CrewRank", _crewRank);
            return toReturn;
        }

        
        /// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			PerformDependencyInjection();

			// Dependency injection runs before the completion hook, so an override of
			// OnInitClassMembersComplete can already use injected members.
			OnInitClassMembersComplete();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

        /// <summary> Sets up the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            // Each field gets its own empty table; names must match the field names exactly,
            // because lookups are by string.
            _customProperties = new Dictionary<string, string>();
	        _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
	        Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmRankMinimum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmmVmsminimum", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("OmrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewOilMajorMinimumRequirementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
	        OnInitializing();
            // Supplied fields are used as given; only when null is a fresh field set created.
            this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();
			

			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewOilMajorMinimumRequirementRelations Relations
		{
			// Each access creates a new relations object, so callers should not rely on reference
			// identity.
			get	{ return new CrewOilMajorMinimumRequirementRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'CrewOilMajorMinimumRequirement.CrewOilMajorRequirement - CrewOilMajorRequirement.CrewOilMajorMinimumRequirements (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewOilMajorRequirement
		{
			// Index 0 is safe here because GetRelationsForField always adds exactly one relation
			// for "CrewOilMajorRequirement".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewOilMajorRequirementEntityFactory))), (IEntityRelation)GetRelationsForField("CrewOilMajorRequirement")[0], (int)ShipSure.DAL.EntityType.CrewOilMajorMinimumRequirementEntity, (int)ShipSure.DAL.EntityType.CrewOilMajorRequirementEntity, 0, null, null, null, null, "CrewOilMajorRequirement", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}
		
		/// <summary>Represents the navigator which is mapped onto the association 'CrewOilMajorMinimumRequirement.CrewRank - CrewRank.CrewOilMajorMinimumRequirements (m:1)'</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Index 0 is safe here because GetRelationsForField always adds exactly one relation
			// for "CrewRank".
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)ShipSure.DAL.EntityType.CrewOilMajorMinimumRequirementEntity, (int)ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));}
		}

		#region Class Property Declarations
        /// <summary>The custom properties for this entity type.</summary>
		/// <remarks>Only available in preview mode in the designer</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }

        /// <summary>The custom properties hashtable per field for this entity type.</summary>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>The custom properties hashtable per field for this entity type for the current entity instance.</summary>
		/// <remarks>Only available in preview mode in the designer</remarks>
		[Browsable(false),XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }

		/// <summary> The OmmCancelled property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 1, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Boolean OmmCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmCancelled, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmCancelled, value); }
		}
		/// <summary> The OmmCreatedBy property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 225.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmmCreatedBy
		{
			get { return (System.String)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedBy, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedBy, value); }
		}
		/// <summary> The OmmCreatedOn property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime OmmCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedOn, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmCreatedOn, value); }
		}
		/// <summary> The OmmId property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly<br/>Primary key field</remarks>
		public virtual System.String OmmId
		{
			// NChar(10) pads shorter keys with trailing spaces on the database side, so keys read
			// back may differ from what was set.
			get { return (System.String)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmId, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmId, value); }
		}
		/// <summary> The OmmRankMinimum property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmRankMinimum".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Decimal> OmmRankMinimum
		{
			// The false flag differs from the non-nullable fields, so an unset value reads back as
			// null, not a default. Decimal(5,2) holds at most 999.99.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmRankMinimum, false); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmRankMinimum, value); }
		}
		/// <summary> The OmmUpdatedBy property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 225.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmmUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedBy, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedBy, value); }
		}
		/// <summary> The OmmUpdatedOn property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.DateTime OmmUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedOn, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmUpdatedOn, value); }
		}
		/// <summary> The OmmVmsminimum property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmmVMSMinimum".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 5, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remarks>
		public virtual Nullable<System.Decimal> OmmVmsminimum
		{
			// Nullable like OmmRankMinimum and limited to Decimal(5,2), so the largest storable
			// value is 999.99.
			get { return (Nullable<System.Decimal>)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmVmsminimum, false); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmmVmsminimum, value); }
		}
		/// <summary> The OmrId property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."OmrId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String OmrId
		{
			get { return (System.String)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmrId, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.OmrId, value); }
		}
		/// <summary> The RnkId property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.RnkId, value); }
		}
		/// <summary> The Rowguid property of the Entity CrewOilMajorMinimumRequirement<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewOilMajorMinimumRequirement"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewOilMajorMinimumRequirementFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewOilMajorMinimumRequirementFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets related entity of type 'CrewOilMajorRequirementEntity' which has to be set using a fetch action earlier. If not set, the property is set to null.</summary>
		/// <remarks>Will set the related entity and create a sync link with this entity so the FK fields are automatically synchronized.</remarks>
		[Browsable(false)]
		public virtual CrewOilMajorRequirementEntity CrewOilMajorRequirement
		{
			get { return _crewOilMajorRequirement; }
			set
			{
				// While deserializing, the sync link is set up directly without signalling the
				// other side, because the related entity may not be fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewOilMajorRequirement(value);
				}
				else
				{
					// Outside deserialization, assignment goes through the base navigator setter,
					// which also updates the reverse collection named
					// "CrewOilMajorMinimumRequirements".
					SetSingleRelatedEntityNavigator(value, "CrewOilMajorMinimumRequirements", "CrewOilMajorRequirement", _crewOilMajorRequirement, true);
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If not set, the property is set to null.</summary>
		/// <remarks>Will set the related entity and create a sync link with this entity so the FK fields are automatically synchronized.</remarks>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewOilMajorMinimumRequirements", "CrewRank", _crewRank, true);
				}
			}
		}





		/// <summary> Returns the type of inheritance corresponding with this entity </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary> Returns true if the current object is a subtype in an inheritance structure, otherwise false</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }


        /// <summary> Returns the value of the TypeDefinitionAttribute's value in this entity's code. </summary>
        [Browsable(false), XmlIgnore]
        protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewOilMajorMinimumRequirementEntity; } }
		#endregion

        #region Custom Code

		/// <summary> Event called when InitClassMembers() has finished. Override this method to add additional object data if necessary. </summary>
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		/// <summary>
        /// Delegate handler for validation changed events.
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets the IsValid flag which indicates if all properties are not empty and if does not have any validation errors.
        /// </summary>
        public bool IsValidEntity
		{
			get 
            { 
                return _isValid; 
            }
			set
			{
                // ValidationChanged is raised only when the flag actually flips, so repeated
                // validations with the same result raise no event.
                if(this._isValid != value)
                {
                    this._isValid = value;
                    if (ValidationChanged != null)
                    {
                        ValidationChanged(this, EventArgs.Empty);
                    }
                }
			}
		}

        /// <summary>
        /// This will validate the business rules for the entity
        /// This will sequentially step through the rules checking for the first failure.
        /// IsValid is false if any rule returns false.
        /// </summary>
        /// <returns>true or false depending on success of all rules.</returns>
        public bool ValidateThis()
        {
            // Rules are only ever added to; passing rules clear nothing here, so an error recorded
            // on an earlier call stays until something else clears it. The dictionary starts
            // empty, so with no rules the result rests only on errors already recorded.
            foreach (var validationRule in _validationRules)
            {
                string result = validationRule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // The final false argument is passed through to SetEntityFieldError for every
                    // rule failure; OnPropertyChanged then lets bound views show the new error.
                    this.SetEntityFieldError(validationRule.Key, result, false);
                    OnPropertyChanged(validationRule.Key);
                }
            }

            // Validity depends on every field error recorded on the entity, not only on errors
            // raised by the rules above, so an error set earlier through
            // SetRelatedEntityFieldError also blocks the save.
            IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }

        
        /// <summary>
        /// Stamps every field whose name ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn,
        /// matched by suffix, so it covers the Omm-prefixed audit columns without naming them.
        /// Created fields are written only while the entity is new; updated fields are written on
        /// every save.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved through the service locator on every save, so a
            // container registration for IContextUserService must exist before any save that is
            // not bypassed.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            var fieldNames = Fields.GetFieldNames();
            foreach (var fieldName in fieldNames)
            {
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the CreatedBy field keeps whatever
                        // value it already had. The column is not nullable, so a new row with no
                        // user and no preset value can still fail at the database.
                        if(userService.GetCurrentUser().UserId != null)
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC. OmmCreatedOn is
                        // SmallDateTime, so the stored value is rounded to the minute, while
                        // OmmUpdatedOn is DateTime and keeps finer precision.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if(userService.GetCurrentUser().UserId != null)
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// When true, the audit fields are left exactly as the caller set them, for example when
        /// rows are copied with their original stamps.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save order: audit stamping (unless bypassed), then validation, then key generation for
        /// new rows. Keeping validation ahead of key generation means a rejected row never draws a
        /// key from the generator.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }
            // Validation runs after the audit fields are stamped, so rules that check the
            // created/updated fields see the values about to be written. Any failure throws and
            // the save stops before a key is issued.
            if (!this.ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var valObject in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(valObject.Value);
                    }
                }
                // The message lists one error per line after the fixed prefix; the entity is
                // passed along so a caller can read its field errors.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - "
                            + Environment.NewLine
                            + sb, this);
            }
            // if the PK is null and the type is  a string then generate the next primary key
            if (this.IsNew)
            {
                // Composite or non-string keys are left alone; only a single string key field
                // qualifies for generation.
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // A key is generated only when the single string key is still null. A
                        // caller who set OmmId, even to an empty string, keeps that value and no
                        // key is drawn.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var generator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier. When it declines, the key stays null and the save goes
                            // on with no key set here.
                            if (generator.IsEvraToStandardIdentifier(this))
                            {
                                var sequenceValue = generator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = sequenceValue;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Lets a caller record an error against a field, for example one found on a related
        /// entity. It counts toward IsValidEntity on the next ValidateThis call.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


        /// <summary>Member names class, which is used to specify member names in a type-safe way.</summary>
        public static class MemberNames
        {
            /// <summary>Member name CrewOilMajorRequirement.</summary>
            public static readonly string CrewOilMajorRequirement = "CrewOilMajorRequirement";

            /// <summary>Member name CrewRank.</summary>
            public static readonly string CrewRank = "CrewRank";
        }
        #endregion		
	}
}
