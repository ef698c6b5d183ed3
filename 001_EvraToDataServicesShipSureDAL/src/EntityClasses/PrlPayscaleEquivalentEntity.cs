using SD.LLBLGen.Pro.ORMSupportClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using Microsoft.Practices.ServiceLocation;
using EvraTo.DataServices.Shared.Interfaces;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PrlPayscaleEquivalent'.<br/><br/>
	/// </summary>
	[Serializable]
	public class PrlPayscaleEquivalentEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private CrewRankEntity _crewRank1;
		private PrlPayscaleHeaderEntity _prlPayscaleHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. </summary>
		static PrlPayscaleEquivalentEntity()
		{
			// The static constructor runs once before the first instance is created. The custom
			// property dictionaries it builds are shared by every instance.
			SetupCustomPropertyHashtables();
		}
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> CTor</summary>
		public PrlPayscaleEquivalentEntity():base("PrlPayscaleEquivalentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PrlPayscaleEquivalentEntity(IEntityFields2 fields):base("PrlPayscaleEquivalentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PrlPayscaleEquivalentEntity</param>
		public PrlPayscaleEquivalentEntity(IValidator validator):base("PrlPayscaleEquivalentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pseId">PK value for PrlPayscaleEquivalent which data should be fetched into this PrlPayscaleEquivalent object</param>
		public PrlPayscaleEquivalentEntity(System.String pseId):base("PrlPayscaleEquivalentEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because the fields object exists only once
			// InitClassEmpty has run.
			PseId = pseId;
		}

		/// <summary> CTor</summary>
		/// <param name="pseId">PK value for PrlPayscaleEquivalent which data should be fetched into this PrlPayscaleEquivalent object</param>
		/// <param name="validator">The custom validator object for this PrlPayscaleEquivalentEntity</param>
		public PrlPayscaleEquivalentEntity(System.String pseId, IValidator validator):base("PrlPayscaleEquivalentEntity")
		{
			InitClassEmpty(validator, null);
			PseId = pseId;
		}

		/// <summary>Protected constructor for deserialization.</summary> 
		/// <param name="info">Serialization info.</param>
		/// <param name="context">Streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPayscaleEquivalentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are read back only when serialization is not in Fast mode.
			// GetObjectData writes them under the same condition, so the two checks and the key
			// names "_crewRank", "_crewRank1" and "_prlPayscaleHeader" must stay in step.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					// Event subscriptions do not travel with the serialized graph, so the
					// AfterSave handler is attached again to each restored related entity.
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank1 = (CrewRankEntity)info.GetValue("_crewRank1", typeof(CrewRankEntity));
				if(_crewRank1!=null)
				{
					_crewRank1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlPayscaleHeader = (PrlPayscaleHeaderEntity)info.GetValue("_prlPayscaleHeader", typeof(PrlPayscaleHeaderEntity));
				if(_prlPayscaleHeader!=null)
				{
					_prlPayscaleHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup runs after all three related entities are restored, so it sees the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs a desync setup for a FK field change. Used for real FK fields and virtual filter FK fields.</summary>
		/// <param name="fieldIndex">Index of the field to setup the desync setup for.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing an FK field breaks the link to the object that field points at. The
			// arguments (true, false) tell the related entity to drop this one but leave the FK
			// field alone, because the caller has just set it.
			switch((PrlPayscaleEquivalentFieldIndex)fieldIndex)
			{
				case PrlPayscaleEquivalentFieldIndex.PhaId:
					DesetupSyncPrlPayscaleHeader(true, false);
					break;
				case PrlPayscaleEquivalentFieldIndex.RnkIdCore:
					DesetupSyncCrewRank(true, false);
					break;
				case PrlPayscaleEquivalentFieldIndex.RnkIdEquivalent:
					DesetupSyncCrewRank1(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}


		/// <summary>Sets the related entity property to the entity passed. Is used by relations which have a 1:1 cardinality.</summary>
		/// <remarks>Only use internally.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewRank":
					CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRank1":
					CrewRank1 = (CrewRankEntity)entity;
					break;
				case "PrlPayscaleHeader":
					PrlPayscaleHeader = (PrlPayscaleHeaderEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations this entity has for a particular field (either RelationCollection or single IEntityRelation reference)</summary>
		/// <param name="fieldName">Name of the field to fetch the relation info for</param>
		/// <returns>RelationCollection with objects of type IEntityRelation</returns>
		/// <remarks>Used by DataAccessAdapter to prefetch path elements</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PrlPayscaleEquivalentEntity.GetRelationsForField(fieldName);
		}
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdCore);
					break;
				case "CrewRank1":
					toReturn.Add(Relations.CrewRankEntityUsingRnkIdEquivalent);
					break;
				case "PrlPayscaleHeader":
					toReturn.Add(Relations.PrlPayscaleHeaderEntityUsingPhaId);
					break;
				// An unknown field name returns an empty collection, not null.
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> Determines whether this entity has relations set which do not have their FK fields set in this entity instance.</summary>
		/// <param name="propertyName">the name of the property about which the one way relation check has to be done. Overridden here, to be able to check for 1:1 relations which are required to be set in this entity instance.</param>
		/// <returns>true if there are set relations which do not have their FK fields set in this entity instance, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			// No one-way 1:1 relations are declared, so the answer comes from the base class
			// alone.
			return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity passed.</summary> 
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRank1":
					SetupSyncCrewRank1(relatedEntity);
					break;
				case "PrlPayscaleHeader":
					SetupSyncPrlPayscaleHeader(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity passed.</summary> 
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// The related side started this unset, so it is not signalled back (false).
					// The FK field pointing at it is reset (true).
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRank1":
					DesetupSyncCrewRank1(false, true);
					break;
				case "PrlPayscaleHeader":
					DesetupSyncPrlPayscaleHeader(false, true);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities of a particular type which are related to this entity, where this entity contains the FK(s)</summary>
		/// <returns>Collection with IEntity2 objects to use for recursive persistence save logic.</returns>
		/// <remarks>Only used internally.</remarks>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity holds an FK to this one here, so the depending list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities of a particular type which are related to this entity, where the entity they're related to contain the FK(s)</summary>
		/// <returns>Collection with IEntity2 objects to use for recursive persistence save logic.</returns>
		/// <remarks>Only used internally.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// This entity holds the FKs to all three related entities, so they are returned as
			// dependents to be persisted before this row.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewRank1!=null)
			{
				toReturn.Add(_crewRank1);
			}
			if(_prlPayscaleHeader!=null)
			{
				toReturn.Add(_prlPayscaleHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections which store entities of a particular type which are related to this entity</summary>
		/// <returns>Collection with IEntityCollection2 objects to use for recursive persistence save logic.</returns>
		/// <remarks>Only used internally.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}


		/// <summary>Gets the serialization data, containing the FieldInfoObject which has all the meta-data of the fields and the object itself. No real data is serialized.</summary>
		/// <param name="info">Serialization info object to add the data to.</param>
		/// <param name="context">Context for the serialization process.</param>
		/// Used internally by or for O/R mapper internals. Do not use.
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An entity marked for deletion serializes null for its related entities, so the
				// rank and header graph is not carried along with it.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRank1", (!this.MarkedForDeletion?_crewRank1:null));
				info.AddValue("_prlPayscaleHeader", (!this.MarkedForDeletion?_prlPayscaleHeader:null));
			}
			base.GetObjectData(info, context);
		}
	
		/// <summary> Initiates all relations of all members in the hierarchy of which this instance is a part of.</summary>
		/// <returns>A Dictionary with as keys for all instances in the hierarchy their corresponding IEntityRelation instances, which represent the relations they have.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPayscaleEquivalentRelations().GetAllRelations();
		}


		/// <summary> Gets a predicate for the relation with CrewRank.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current value of RnkIdCore, so the FK must be set before this
			// predicate is built.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdCore));
			return bucket;
		}
		/// <summary> Gets a predicate for the relation with CrewRank.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses RnkIdEquivalent, not RnkIdCore, which selects the second rank.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdEquivalent));
			return bucket;
		}
		/// <summary> Gets a predicate for the relation with PrlPayscaleHeader.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPayscaleHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPayscaleHeaderFields.PhaId, null, ComparisonOperator.Equal, this.PhaId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory instance which is capable of creating new instances of this entity.</summary>
		/// <returns>A new IEntityFactory instance.</returns>
		/// <remarks>Used by entity's which need to recreate themselves during de-serialization (in a factory we can't use reflection)</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleEquivalentEntityFactory));
		}

		/// <summary>Adds entity collections of the entity to the collections queue passed</summary>
		/// <param name="collectionsQueue">The collections queue to add the entity collections to, which are to be refetched by the framework</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the entity collections out the queue passed into the fields of this entity</summary>
		/// <param name="collectionsQueue">The collections queue to gets the entity collections from, which were refetched by the framework</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated member entity collections</summary>
		/// <returns>true if this entity has member entity collections which are populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue to add the collections on to.</param>
		/// <param name="requiredQueue">The queue indicating whether the entity collection has to be required added.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored in related entities, keyed by the relation they represent.</summary>
		/// <returns>A Dictionary with RelationObjects as the keys and the related data objects, which can be a single object or a collection with related data objects.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewRank1", _crewRank1);
			toReturn.Add("PrlPayscaleHeader", _prlPayscaleHeader);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Each mapped field gets its own empty dictionary, and the keys must match the field
			// names exactly. Any field added to the entity needs an entry here, or lookups for it
			// will miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PhaId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PseActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PseCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PseCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PseId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PseUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PseUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdCore", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkIdEquivalent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			// "PrlPayscaleEquivalents" is the name of the back-reference on the core-rank side.
			// The equivalent-rank relation uses "PrlPayscaleEquivalents1" so the two links to
			// CrewRankEntity stay apart.
			base.PerformDesetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", StaticPrlPayscaleEquivalentRelations.CrewRankEntityUsingRnkIdCoreStatic, true, signalRelatedEntity, "PrlPayscaleEquivalents", resetFKFields, new int[] { (int)PrlPayscaleEquivalentFieldIndex.RnkIdCore } );
			_crewRank = null;
		}

		/// <summary> setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Reference comparison makes assigning the same instance again a no-op. Without it the
			// link would be torn down and rebuilt, and the FK would be reset in between.
			if(_crewRank!=relatedEntity)
			{
				// The old related entity must be desynced before the field is overwritten.
				// Otherwise its property-changed handler and its back-reference would stay
				// attached to the old instance.
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler(OnCrewRankPropertyChanged), "CrewRank", StaticPrlPayscaleEquivalentRelations.CrewRankEntityUsingRnkIdCoreStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from within the object this instance is a sync partner for.</summary>
		/// <param name="sender">The object which sends the notification.</param>
		/// <param name="e">The event data containing the name of the property changed.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRank1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank1(bool signalRelatedEntity, bool resetFKFields)
		{
			// Uses "PrlPayscaleEquivalents1" and the RnkIdEquivalent field index, which keeps this
			// link apart from the RnkIdCore link to the same entity type.
			base.PerformDesetupSyncRelatedEntity(_crewRank1, new PropertyChangedEventHandler(OnCrewRank1PropertyChanged), "CrewRank1", StaticPrlPayscaleEquivalentRelations.CrewRankEntityUsingRnkIdEquivalentStatic, true, signalRelatedEntity, "PrlPayscaleEquivalents1", resetFKFields, new int[] { (int)PrlPayscaleEquivalentFieldIndex.RnkIdEquivalent } );
			_crewRank1 = null;
		}

		/// <summary> setups the sync logic for member _crewRank1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank1(IEntityCore relatedEntity)
		{
			if(_crewRank1!=relatedEntity)
			{
				DesetupSyncCrewRank1(true, true);
				_crewRank1 = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewRank1, new PropertyChangedEventHandler(OnCrewRank1PropertyChanged), "CrewRank1", StaticPrlPayscaleEquivalentRelations.CrewRankEntityUsingRnkIdEquivalentStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from within the object this instance is a sync partner for.</summary>
		/// <param name="sender">The object which sends the notification.</param>
		/// <param name="e">The event data containing the name of the property changed.</param>
		private void OnCrewRank1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _prlPayscaleHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPayscaleHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_prlPayscaleHeader, new PropertyChangedEventHandler(OnPrlPayscaleHeaderPropertyChanged), "PrlPayscaleHeader", StaticPrlPayscaleEquivalentRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, signalRelatedEntity, "PrlPayscaleEquivalents", resetFKFields, new int[] { (int)PrlPayscaleEquivalentFieldIndex.PhaId } );
			_prlPayscaleHeader = null;
		}

		/// <summary> setups the sync logic for member _prlPayscaleHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPrlPayscaleHeader(IEntityCore relatedEntity)
		{
			if(_prlPayscaleHeader!=relatedEntity)
			{
				DesetupSyncPrlPayscaleHeader(true, true);
				_prlPayscaleHeader = (PrlPayscaleHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_prlPayscaleHeader, new PropertyChangedEventHandler(OnPrlPayscaleHeaderPropertyChanged), "PrlPayscaleHeader", StaticPrlPayscaleEquivalentRelations.PrlPayscaleHeaderEntityUsingPhaIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change notifications which are sent from within the object this instance is a sync partner for.</summary>
		/// <param name="sender">The object which sends the notification.</param>
		/// <param name="e">The event data containing the name of the property changed.</param>
		private void OnPrlPayscaleHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPayscaleEquivalentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A fields object passed in is used as given. Only when it is null is a fresh set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitialized();
		}


		/// <summary>Returns the relations of the entity with the entity passed</summary>
		/// <returns>The collection of relations of entity 'PrlPayscaleEquivalent'
		///  to the entity 'CrewRank'.
		/// 
		/// Related entity is available through property 'CrewRank'
		///  PK field(s): RnkId;
		///  FK field(s): RnkIdCore;
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			// Indexing [0] relies on "CrewRank" always yielding exactly one relation in
			// GetRelationsForField. Renaming the case there would make this throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleEquivalentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>Returns the relations of the entity with the entity passed</summary>
		/// <returns>The collection of relations of entity 'PrlPayscaleEquivalent'
		///  to the entity 'CrewRank'.
		/// 
		/// Related entity is available through property 'CrewRank1'
		///  PK field(s): RnkId;
		///  FK field(s): RnkIdEquivalent;
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank1
		{
			// Same rule as the CrewRank prefetch path: "CrewRank1" must yield exactly one
			// relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleEquivalentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }
		/// <summary>Returns the relations of the entity with the entity passed</summary>
		/// <returns>The collection of relations of entity 'PrlPayscaleEquivalent'
		///  to the entity 'PrlPayscaleHeader'.
		/// 
		/// Related entity is available through property 'PrlPayscaleHeader'
		///  PK field(s): PhaId;
		///  FK field(s): PhaId;
		/// </returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPayscaleHeader
		{
			// Same rule as the CrewRank prefetch path: "PrlPayscaleHeader" must yield exactly one
			// relation.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPayscaleHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPayscaleHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleEquivalentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleHeaderEntity, 0, null, null, null, null, "PrlPayscaleHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne); } }

		/// <summary>
		/// Gets the custom properties for this entity type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties; }
		}

		/// <summary>
		/// Gets the custom properties hashtable per field for this entity type
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>
		/// Gets the custom properties hashtable per field for this entity type
		/// </summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties; }
		}

		/// <summary>Gets or sets the PhaId field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."PhaId".<br/>
		/// Table field type characteristics (type, precision, scale, length): char, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PhaId
		{
			get { return (System.String)GetValue((int)PrlPayscaleEquivalentFieldIndex.PhaId, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.PhaId, value); }
		}

		/// <summary>Gets or sets the PseActive field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."PseActive".<br/>
		/// Table field type characteristics (type, precision, scale, length): bit, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Boolean PseActive
		{
			get { return (System.Boolean)GetValue((int)PrlPayscaleEquivalentFieldIndex.PseActive, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.PseActive, value); }
		}

		/// <summary>Gets or sets the PseCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."PseCreatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PseCreatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleEquivalentFieldIndex.PseCreatedBy, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.PseCreatedBy, value); }
		}

		/// <summary>Gets or sets the PseCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."PseCreatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.DateTime PseCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPayscaleEquivalentFieldIndex.PseCreatedOn, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.PseCreatedOn, value); }
		}

		/// <summary>Gets or sets the PseId field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."PseId".<br/>
		/// Table field type characteristics (type, precision, scale, length): char, 0, 0, 5.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, true, false<br/></remarks>
		public virtual System.String PseId
		{
			get { return (System.String)GetValue((int)PrlPayscaleEquivalentFieldIndex.PseId, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.PseId, value); }
		}

		/// <summary>Gets or sets the PseUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."PseUpdatedBy".<br/>
		/// Table field type characteristics (type, precision, scale, length): varchar, 0, 0, 30.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String PseUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPayscaleEquivalentFieldIndex.PseUpdatedBy, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.PseUpdatedBy, value); }
		}

		/// <summary>Gets or sets the PseUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."PseUpdatedOn".<br/>
		/// Table field type characteristics (type, precision, scale, length): datetime, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): true, false, false<br/></remarks>
		public virtual Nullable<System.DateTime> PseUpdatedOn
		{
			// This getter passes false, unlike the others, because PseUpdatedOn is nullable and
			// may be returned as null.
			get { return (Nullable<System.DateTime>)GetValue((int)PrlPayscaleEquivalentFieldIndex.PseUpdatedOn, false); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.PseUpdatedOn, value); }
		}

		/// <summary>Gets or sets the RnkIdCore field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."RnkIdCore".<br/>
		/// Table field type characteristics (type, precision, scale, length): char, 0, 0, 4.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String RnkIdCore
		{
			get { return (System.String)GetValue((int)PrlPayscaleEquivalentFieldIndex.RnkIdCore, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.RnkIdCore, value); }
		}

		/// <summary>Gets or sets the RnkIdEquivalent field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."RnkIdEquivalent".<br/>
		/// Table field type characteristics (type, precision, scale, length): char, 0, 0, 4.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.String RnkIdEquivalent
		{
			get { return (System.String)GetValue((int)PrlPayscaleEquivalentFieldIndex.RnkIdEquivalent, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.RnkIdEquivalent, value); }
		}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "PrlPayscaleEquivalent"."Rowguid".<br/>
		/// Table field type characteristics (type, precision, scale, length): uniqueidentifier, 0, 0, 0.<br/>
		/// Table field behavior characteristics (is nullable, is PK, is identity): false, false, false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPayscaleEquivalentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPayscaleEquivalentFieldIndex.Rowguid, value); }
		}


		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If not set, the action silently returns.<br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			// While deserializing, the sync is set up directly instead of through the navigator,
			// so restoring the graph does not go through the navigator's handling of the
			// back-reference and FK.
			set { if(this.IsDeserializing) { SetupSyncCrewRank(value);} else { SetSingleRelatedEntityNavigator(value, "PrlPayscaleEquivalents", "CrewRank", _crewRank, true); } }
		}
		/// <summary> Gets / sets related entity of type 'CrewRankEntity' which has to be set using a fetch action earlier. If not set, the action silently returns.<br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank1
		{
			get { return _crewRank1; }
			// Same deserialization rule as CrewRank, using the "PrlPayscaleEquivalents1"
			// back-reference for the equivalent rank.
			set { if(this.IsDeserializing) { SetupSyncCrewRank1(value);} else { SetSingleRelatedEntityNavigator(value, "PrlPayscaleEquivalents1", "CrewRank1", _crewRank1, true); } }
		}
		/// <summary> Gets / sets related entity of type 'PrlPayscaleHeaderEntity' which has to be set using a fetch action earlier. If not set, the action silently returns.<br/></summary>
		[Browsable(false)]
		public virtual PrlPayscaleHeaderEntity PrlPayscaleHeader
		{
			get { return _prlPayscaleHeader; }
			// Same deserialization rule as CrewRank, for the pay scale header.
			set { if(this.IsDeserializing) { SetupSyncPrlPayscaleHeader(value);} else { SetSingleRelatedEntityNavigator(value, "PrlPayscaleEquivalents", "PrlPayscaleHeader", _prlPayscaleHeader, true); } }
		}

		/// <summary>Returns the hierarchy type of this in the entity inheritance tree.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if this instance is a subtype of another entity in the inheritance tree it's in.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the EntityType belonging to this entity instance. Type is the LLBLGen Pro enum type.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPayscaleEquivalentEntity; }
		}



		#region Custom Entity code

		/// <summary>
		/// Called when the initialization of this entity object has been done.
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		/// <summary>
		/// Event that will be raised whenever the validation state changes for this instance
		/// </summary>
		public event EventHandler ValidationChanged; 
		/// <summary>
		/// Property that indicates whether this is a valid entity
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set 
			{ 
				// ValidationChanged fires only on an actual change, so repeated validations with
				// the same outcome raise no event.
				if (_isValid == value) 
					return; 
				
				_isValid = value;
				if (ValidationChanged != null)				
					ValidationChanged(this, EventArgs.Empty);
				
			}
		}
		
		/// <summary>
		/// Method that triggers the validation for this entity instance
		/// </summary>
		public bool ValidateThis()
		{
			// With no rules registered the loop does nothing. The result then depends only on
			// errors already recorded.
			foreach (var kvp in _validationRules)
			{				
				var result = kvp.Value();
				if (!string.IsNullOrEmpty(result))
				{					
					// The error is recorded without the extra flag, and the property change is
					// raised afterwards so bound grids redraw the field.
					this.SetEntityFieldError(kvp.Key, result, false);
					this.OnPropertyChanged(kvp.Key);
				}
			}

			// The entity counts as valid only when no field carries an error at all. This includes
			// errors set through SetRelatedEntityFieldError, and errors left from earlier calls,
			// because this loop never clears them.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			
			return IsValidEntity;
		}
		
		/// <summary>
		/// Sets the audit fields to reflect the last user interaction.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator on every save. A save
			// therefore needs a configured locator that can supply IContextUserService.
			var userSvc = ServiceLocator.Current.GetInstance<IContextUserService>();
			
			foreach (var fieldname in Fields.GetFieldNames())
			{
				// only set the created fields if this is an insert
				if (IsNew)
				{
					// Matching is by name suffix, so PseCreatedBy and any other field ending in
					// CreatedBy are stamped. When the current user id is null the existing value
					// is kept.
					if (fieldname.EndsWith("CreatedBy"))
						if (userSvc.GetCurrentUser().UserId != null)
							Fields[fieldname].CurrentValue = userSvc.GetCurrentUser().UserId;
					
					// Creation time is stamped only while IsNew is true, in local time from
					// DateTime.Now.
					if (fieldname.EndsWith("CreatedOn"))
						Fields[fieldname].CurrentValue = DateTime.Now;					
				}

				// always adjust these fields
				if (fieldname.EndsWith("UpdatedBy"))
					if (userSvc.GetCurrentUser().UserId != null)
						Fields[fieldname].CurrentValue = userSvc.GetCurrentUser().UserId;

				// The update time is rewritten on every save that is not bypassed, inserts
				// included, so a new row gets matching created and updated times.
				if (fieldname.EndsWith("UpdatedOn"))
					Fields[fieldname].CurrentValue = DateTime.Now;
			}
		}
		
		/// <summary>
		/// Flag to indicate whether auto auditing needs to run.  Should be set before SaveEntity and reset to false
		/// after the save.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; } = false;
		
		/// <summary>
		/// Pre-save method.  Invokes and auto auditing logic and run last minute validation.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// Audit fields are filled before validation, so rules see the stamped user and time.
			// Key generation comes last, so an entity that fails validation throws before any key
			// is generated.
			base.OnBeforeEntitySave();
			
			// complete the audit fields
			if (!ByPassAutoAuditing)
				SetAuditFields();
			
			// always validate an entity prior to save
			if (!ValidateThis())
			{
				var badFields = new StringBuilder();								
				// find bad fields
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var badField in DataErrorInfoErrorsPerField)
					{
						// Each field error goes on its own line in the exception message.
						badFields.Append(Environment.NewLine);
						badFields.Append(badField.Value);
					}
				}			
				
				// throw an exception
				throw new ORMEntityValidationException($@"An attempt to save invalid data was identified. Please review the following errors - {Environment.NewLine}{badFields}",this);
			}

			// lastly, set the (string) primary key to our nomenclature
			if(this.IsNew)
			{
				// A key is generated only for a new entity whose primary key is a single string
				// field. With a key of more than one field, or a non-string key, nothing is
				// generated here.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// this is an (identifier) field.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						// it's a string and it's a PK field. Check to make sure it's not been set already.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// no value set. Proceed to generate something in our style.
							var svc = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator first decides whether this entity uses the standard
							// identifier. If it says no, the key stays null.
							if (svc.IsEvraToStandardIdentifier(this))
							{
								var result = svc.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = result;									
							}								
						}
					}
				}
			}
		}
		/// <summary>
		/// Sets the error flag on the field specified then fires the PropertyChanged
		/// to ensure any visible grids etc are updated as well
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This matches how ValidateThis records an error. The error stays until it is cleared
			// elsewhere, and it makes the next ValidateThis report invalid.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion
		
		#region Included code

		#region Class Property Declarations
		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static PrlPayscaleEquivalentRelations Relations
		{
			// Each access creates a new relations object, so callers should keep the instance if
			// they use it repeatedly.
			get	{ return new PrlPayscaleEquivalentRelations(); }
		}


		#endregion
		#endregion
	
		/// <summary>
		/// Contains the member name strings.  Use these for validation methods to return the correct field name in
		/// error messages.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>
			/// Member name string for the CrewRank property
			/// </summary>
			public static readonly string CrewRank = "CrewRank";
		
			/// <summary>
			/// Member name string for the CrewRank1 property
			/// </summary>
			public static readonly string CrewRank1 = "CrewRank1";
		
			/// <summary>
			/// Member name string for the PrlPayscaleHeader property
			/// </summary>
			public static readonly string PrlPayscaleHeader = "PrlPayscaleHeader";
		}
	}
}
