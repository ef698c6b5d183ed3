using System;
using System.Collections.Generic;
using System.ComponentModel;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'CrewAppraisalItemRank'.<br/><br/></summary>
	[Serializable]
	public class CrewAppraisalItemRankEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private CrewRankCategoryEntity _crewRankCategory;
		private CrewAppraisalItemHeaderEntity _crewAppraisalItemHeader;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Fills the static custom property tables once per type, before any instance is created.
		/// </summary>
		static CrewAppraisalItemRankEntity()
		{
			SetupCustomPropertyHashtables();
		}
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules =
            new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemRankEntity"/> class.</summary>
		public CrewAppraisalItemRankEntity():base("CrewAppraisalItemRankEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemRankEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAppraisalItemRankEntity(IEntityFields2 fields):base("CrewAppraisalItemRankEntity")
		{
			InitClassEmpty(null, fields);
		}
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemRankEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewAppraisalItemRankEntity</param>
		public CrewAppraisalItemRankEntity(IValidator validator):base("CrewAppraisalItemRankEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemRankEntity"/> class.</summary>
		/// <param name="airId">PK value for CrewAppraisalItemRank which data should be fetched into this CrewAppraisalItemRank object</param>
		public CrewAppraisalItemRankEntity(System.String airId):base("CrewAppraisalItemRankEntity")
		{
			InitClassEmpty(null, null);
			this.AirId = airId;
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewAppraisalItemRankEntity"/> class.</summary>
		/// <param name="airId">PK value for CrewAppraisalItemRank which data should be fetched into this CrewAppraisalItemRank object</param>
		/// <param name="validator">The custom validator object for this CrewAppraisalItemRankEntity</param>
		public CrewAppraisalItemRankEntity(System.String airId, IValidator validator):base("CrewAppraisalItemRankEntity")
		{
			InitClassEmpty(validator, null);
			this.AirId = airId;
		}

		/// <summary> Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAppraisalItemRankEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			_validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				{
					_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
					if(_crewRank!=null)
					{
						// The AfterSave handler is reattached to each related entity restored from
						// the stream, since event subscriptions are not carried through
						// serialization.
						_crewRank.AfterSave += new System.EventHandler(OnEntityAfterSave);
					}
					_crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
					if(_crewRankCategory!=null)
					{
						_crewRankCategory.AfterSave += new System.EventHandler(OnEntityAfterSave);
					}
					_crewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)info.GetValue("_crewAppraisalItemHeader", typeof(CrewAppraisalItemHeaderEntity));
					if(_crewAppraisalItemHeader!=null)
					{
						_crewAppraisalItemHeader.AfterSave += new System.EventHandler(OnEntityAfterSave);
					}

				}
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a field which is mapped to a property which is the PK of the referenced entity is set.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((CrewAppraisalItemRankFieldIndex)fieldIndex)
			{
				case CrewAppraisalItemRankFieldIndex.AihId:
					DesetupSyncCrewAppraisalItemHeader(true, false);
					break;
				case CrewAppraisalItemRankFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case CrewAppraisalItemRankFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
				{
					this.CrewRank = (CrewRankEntity)entity;
					break;
				}
				case "CrewRankCategory":
				{
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				}
				case "CrewAppraisalItemHeader":
				{
					this.CrewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)entity;
					break;
				}
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection referenced by this entity which make use of the fieldName specified, as defined in the DataAccessAdapter it was last fetched with. Should only be called for fieldNames which actually reference fields which make use of RelationCollections</summary>
		/// <param name="fieldName">Name of the field.</param><returns>Referenced RelationCollection</returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		/// <summary>
		/// Returns an empty collection for an unknown field name. The prefetch path getters index
		/// element 0, so they rely on the names listed here.
		/// </summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					relations.Add(CrewAppraisalItemRankEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankCategory":
					relations.Add(CrewAppraisalItemRankEntity.Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "CrewAppraisalItemHeader":
					relations.Add(CrewAppraisalItemRankEntity.Relations.CrewAppraisalItemHeaderEntityUsingAihId);
					break;
			}
			return relations;
		}

		/// <summary>Determines whether there are any many-to-one or one-to-one references which are IEntityCore instances which have unsaved changes or are new (so have to be saved same time as this entity)</summary>
		/// <param name="propertyName">Name of the property for which this check should happen. If properties are passed which aren't used to check for these types of entities, they're ignored.</param>
		/// <returns>true if there are dirty related entities of the type specified, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfActivesInNeedOfSave = 0;
			return numberOfActivesInNeedOfSave > 0 || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Used by prefetch path logic</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "CrewAppraisalItemHeader":
					SetupSyncCrewAppraisalItemHeader(relatedEntity);
					break;
			}
		}
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="fieldName">Name of the field.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "CrewAppraisalItemHeader":
					DesetupSyncCrewAppraisalItemHeader(false, true);
					break;
			}
		}
		/// <summary>Gets a list of all entities referenced by this entity as an m:1 or 1:1 relation (so dependent entities). All entities in the returned list have to be stored in the database before this entity can be saved.</summary>
		/// <returns>List of entities <b>which using the passed in transaction</b>, which have to be persisted before an action on this entity can be completed.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities referenced by this entity as an 1:m or 1:1 relation (so depending entities). The entities in the returned list relies on this entity to be saved.</summary>
		/// <returns>List of entities which are dependent on this entity to be saved first</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank != null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRankCategory != null)
			{
				toReturn.Add(_crewRankCategory);
			}
			if(_crewAppraisalItemHeader != null)
			{
				toReturn.Add(_crewAppraisalItemHeader);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This methodis used for recursive graph traversal.</summary>
		/// <returns>List of IEntityCollection objects</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List <IEntityCollection2> toReturn = new List <IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the related entities to the serialization info, unless this entity is marked for deletion, then serializes the base data.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// Related entities are written only outside Fast mode, and as null when this entity is
			// marked for deletion, so a deleted entity does not carry its related graph into the
			// stream. The key names must match the ones read in the deserialization constructor.
			if (SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_crewAppraisalItemHeader", (!this.MarkedForDeletion?_crewAppraisalItemHeader:null));
			}

			base.GetObjectData(info, context);
		}
		/// <summary>Gets all relations of the CrewAppraisalItemRankEntity as a list of IEntityRelation objects.</summary>
		/// <remarks>Used by DataAccessAdapter.FetchEntityCollection</remarks>
		/// <returns>List with all relations for this Entity type. </returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAppraisalItemRankRelations().GetAllRelations();
		}
		/// <summary>Retrieves the related entity of type 'CrewRankEntity'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewRankCategoryEntity'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.CcaId, null, ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary>Retrieves the related entity of type 'CrewAppraisalItemHeaderEntity'.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewAppraisalItemHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewAppraisalItemHeaderFields.AihId, null, ComparisonOperator.Equal, this.AihId));
			return bucket;
		}

		/// <summary>Creates the entity factory for the entity type to which this entity belongs to. Required for proper entity initialization</summary>
		/// <returns>A new IEntityFactory instance, ready for use.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAppraisalItemRankEntityFactory));
		}
		/// <summary>Adds the member collections which are referenced by this entity to the collectionQueue.</summary>
		/// <param name="collectionsQueue">Queue of collections to fetch recursively.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Gets the member entity collections from collectionsQueue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}
		/// <summary>Determines whether this entity has populated member ManyToOne and/or  OneToOne entities. Is used by the generated code in the entity, do not use in your own code.</summary>
		/// <returns>true if this entity has any member ManyToOne and/or OneToOne entities already populated, false otherwise.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>
		/// The keys must match the related property names used by SetRelatedEntityProperty and the
		/// other name switches.
		/// </summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var Locals=new Dictionary<string, object>();
			Locals.Add("CrewRank", _crewRank);
			Locals.Add("CrewRankCategory", _crewRankCategory);
			Locals.Add("CrewAppraisalItemHeader", _crewAppraisalItemHeader);
			return Locals;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary>
		/// Every field gets an empty per-field dictionary, so looking up a known field name in
		/// FieldsCustomProperties never misses. The entity-level dictionary stays empty.
		/// </summary>
		static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AihId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AirCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AirCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AirId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AirIsDeleted", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AirUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("AirUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemRankRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "CrewAppraisalItemRanks", resetFKFields, new int[] { (int)CrewAppraisalItemRankFieldIndex.RnkId } );
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// When the same instance is assigned again, nothing happens. Otherwise the old entity
			// is detached first, with a signal and an FK reset, before the new one is attached, so
			// at most one instance stays subscribed.
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemRankRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in _crewRank.</summary>
		private void OnCrewRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewRankCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemRankRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "CrewAppraisalItemRanks", resetFKFields, new int[] { (int)CrewAppraisalItemRankFieldIndex.CcaId } );
			_crewRankCategory = null;
		}
		
		/// <summary>setups the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{		
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemRankRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in _crewRankCategory.</summary>
		private void OnCrewRankCategoryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _crewAppraisalItemHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAppraisalItemHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAppraisalItemHeader, new PropertyChangedEventHandler( OnCrewAppraisalItemHeaderPropertyChanged ), "CrewAppraisalItemHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemRankRelations.CrewAppraisalItemHeaderEntityUsingAihIdStatic, true, signalRelatedEntity, "CrewAppraisalItemRanks", resetFKFields, new int[] { (int)CrewAppraisalItemRankFieldIndex.AihId } );
			_crewAppraisalItemHeader = null;
		}
		
		/// <summary>setups the sync logic for member _crewAppraisalItemHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAppraisalItemHeader(IEntityCore relatedEntity)
		{
			if(_crewAppraisalItemHeader!=relatedEntity)
			{		
				DesetupSyncCrewAppraisalItemHeader(true, true);
				_crewAppraisalItemHeader = (CrewAppraisalItemHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAppraisalItemHeader, new PropertyChangedEventHandler( OnCrewAppraisalItemHeaderPropertyChanged ), "CrewAppraisalItemHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAppraisalItemRankRelations.CrewAppraisalItemHeaderEntityUsingAihIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Event handler for property changed events in _crewAppraisalItemHeader.</summary>
		private void OnCrewAppraisalItemHeaderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAppraisalItemRankEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			
			OnInitialized();
		}


		/// <summary>Gets the relations object which contains the complete set of related Entities for this Entity.</summary>
		public static CrewAppraisalItemRankRelations Relations
		{
			// A new relations object is returned on every access.
			get	{ return new CrewAppraisalItemRankRelations(); }
		}

		/// <summary>Gets the custom properties for this Entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRank'.</summary>
		/// <returns>the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 instance to use for prefetching</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewRankCategory'.</summary>
		/// <returns>the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 instance to use for prefetching</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRankCategory
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewRankCategoryEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entity of type 'CrewAppraisalItemHeader'.</summary>
		/// <returns>the SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 instance to use for prefetching</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewAppraisalItemHeader
		{
			get
			{
				return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewAppraisalItemHeaderEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewAppraisalItemHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemRankEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemHeaderEntity, 0, null, null, null, null, "CrewAppraisalItemHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		#region Custom Properties
		/// <summary> Gets a collection of custom properties for this entity class.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>Gets the custom properties hashtable per field.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}


		/// <summary> Gets a collection of custom properties hashtables per field for this entity/type.</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}
		
		#endregion

		/// <summary> The AihId property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."AihId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String AihId
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemRankFieldIndex.AihId, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.AihId, value); }
		}

		/// <summary> The AirCreatedBy property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."AirCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></remarks>
		public virtual System.String AirCreatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemRankFieldIndex.AirCreatedBy, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.AirCreatedBy, value); }
		}

		/// <summary> The AirCreatedOn property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."AirCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime AirCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalItemRankFieldIndex.AirCreatedOn, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.AirCreatedOn, value); }
		}

		/// <summary> The AirId property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."AirId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Primary key field.</remarks>
		public virtual System.String AirId
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemRankFieldIndex.AirId, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.AirId, value); }
		}

		/// <summary> The AirIsDeleted property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."AirIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Boolean AirIsDeleted
		{
			get { return (System.Boolean)GetValue((int)CrewAppraisalItemRankFieldIndex.AirIsDeleted, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.AirIsDeleted, value); }
		}

		/// <summary> The AirUpdatedBy property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."AirUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></remarks>
		public virtual System.String AirUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemRankFieldIndex.AirUpdatedBy, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.AirUpdatedBy, value); }
		}

		/// <summary> The AirUpdatedOn property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."AirUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime AirUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAppraisalItemRankFieldIndex.AirUpdatedOn, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.AirUpdatedOn, value); }
		}

		/// <summary> The CcaId property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."CcaId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String CcaId
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemRankFieldIndex.CcaId, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.CcaId, value); }
		}

		/// <summary> The RnkId property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."RnkId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/></remarks>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)CrewAppraisalItemRankFieldIndex.RnkId, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.RnkId, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewAppraisalItemRank<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewAppraisalItemRank"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAppraisalItemRankFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAppraisalItemRankFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			// During deserialization the sync is wired directly, bypassing the navigator logic
			// that would also update the reverse "CrewAppraisalItemRanks" collection on the
			// related entity.
			set { if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalItemRanks", "CrewRank", _crewRank, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewRankCategoryEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get { return _crewRankCategory; }
			set { if(this.IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalItemRanks", "CrewRankCategory", _crewRankCategory, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'CrewAppraisalItemHeaderEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewAppraisalItemHeaderEntity CrewAppraisalItemHeader
		{
			get { return _crewAppraisalItemHeader; }
			set { if(this.IsDeserializing)
				{
					SetupSyncCrewAppraisalItemHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrewAppraisalItemRanks", "CrewAppraisalItemHeader", _crewAppraisalItemHeader, true); 
				}
			}
		}

		/// <summary>Check whether the entity is inheriting from another entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Check whether the entity is a subtype entity</summary>
		protected override bool LLBLGenProIsSubType
		{ 
			get { return false;}
		}

		/// <summary>Gets the value of the hierarchy root type discriminator. Is null if there is no hierarchy or there is no discriminator</summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get 
			{
				return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAppraisalItemRankEntity; 
			}
		}

		#region Custom Entity code

		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>
		/// Records an error against a field from outside the entity and raises PropertyChanged so
		/// bound views refresh. The error stays in place and makes the next ValidateThis, and
		/// therefore the next save, fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			///<summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			///<summary>Member name CrewRankCategory</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			///<summary>Member name CrewAppraisalItemHeader</summary>
			public static readonly string CrewAppraisalItemHeader = "CrewAppraisalItemHeader";
		}
		
		#region Validator
		public event EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			// ValidationChanged is raised only when the validity value actually changes, not on
			// every assignment.
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		private bool _isValid;

		/// <summary>
		/// Runs every registered rule. A rule that returns null or empty counts as passing, and any
		/// other string is recorded as that key's field error. The result also depends on errors
		/// already recorded on the entity, and this method never clears an error, so one failure
		/// persists until something else removes it.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var dataErrorField in _validationRules)
			{
				string result = dataErrorField.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(dataErrorField.Key, result, false);
					OnPropertyChanged(dataErrorField.Key);
				}
			}
			// With no rules registered, validity depends only on errors already present in
			// DataErrorInfoErrorsPerField.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		#endregion

		#region BeforeSave

		/// <summary>
		/// Audit fields are matched by name suffix over every field, so any field whose name ends
		/// in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is overwritten. The Created fields are
		/// set only while IsNew; the Updated fields are set on every save.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (var fieldname in Fields.GetFieldNames())
			{
				if (IsNew)
				{
					if (fieldname.EndsWith("CreatedBy"))
					{
						// A null UserId leaves the existing CreatedBy or UpdatedBy value in place
						// instead of clearing it. The timestamps are always overwritten with local
						// time from DateTime.Now, not UTC.
						if(contextUserService.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if (fieldname.EndsWith("CreatedOn"))
					{
						Fields[fieldname].CurrentValue = DateTime.Now;
					}
				}

				if (fieldname.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = contextUserService.GetCurrentUser().UserId;
				}

				if (fieldname.EndsWith("UpdatedOn"))
				{
					Fields[fieldname].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, the save leaves CreatedBy, CreatedOn, UpdatedBy and UpdatedOn exactly as the
		/// caller set them.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save in a fixed order: audit fields first, then validation, then key
		/// generation. Validation therefore sees the audit values, and a key is generated only for
		/// an entity that has passed validation. Setting ByPassAutoAuditing leaves the audit fields
		/// exactly as the caller set them.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			//Auto Auditing
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			//Data Annotation's Validation
			if (!ValidateThis())
			{
				System.Text.StringBuilder builder = new System.Text.StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
					foreach (var d in DataErrorInfoErrorsPerField)
					{
						builder.Append(Environment.NewLine);
						builder.Append(d.Value);
					}
				// The message lists each recorded field error on its own line, and the thrown
				// exception stops the save before primary key generation. Errors set through
				// SetRelatedEntityFieldError count as well, because ValidateThis reads the whole
				// error collection, not only the rule results.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
				                                       builder, this);
			}

			//Primary Key Generation
			if (IsNew)
			{

				// A key is generated only when the entity is new, has exactly one primary key
				// field, that field is a string, and it is still null. A caller-supplied AirId is
				// never overwritten, and a composite or non-string key is left alone.
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							var gen = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides per entity whether it produces the key. When
							// it declines, AirId stays null and the save goes ahead without a
							// generated key.
							if (gen.IsEvraToStandardIdentifier(this))
							{
								var primaryKey = gen.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}

		}

		#endregion

		#endregion
	}
}
