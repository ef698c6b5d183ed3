using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>
	/// Entity class which represents the entity 'CRWOBTeamHierarchy'.<br/><br/>
	/// </summary>
	[Serializable]
	public class CRWOBTeamHierarchyEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END	
	{
		private HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity> _cRWOBTeamBerthAccesses;
		private HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity> _cRWOBTeamCrewDetails;
		private HelperClasses.EntityCollection<CRWOBTeamDetailEntity> _cRWOBTeamDetails;
		private VesselEntity _vessel;

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;


		private bool _isValid;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes are constructed. </summary>
		static CRWOBTeamHierarchyEntity()
		{
			// The static dictionaries are filled once per type, before any instance or derived
			// type is constructed.
			SetupCustomPropertyHashtables();
		}
		/// <summary>
		/// This maps a field name to a check that returns error text. ValidateThis runs every entry
		/// before each save.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public CRWOBTeamHierarchyEntity():base("CRWOBTeamHierarchyEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBTeamHierarchyEntity(IEntityFields2 fields):base("CRWOBTeamHierarchyEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBTeamHierarchyEntity</param>
		public CRWOBTeamHierarchyEntity(IValidator validator):base("CRWOBTeamHierarchyEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="cthId">PK value for CRWOBTeamHierarchy which data should be fetched into this CRWOBTeamHierarchy object</param>
		public CRWOBTeamHierarchyEntity(System.String cthId):base("CRWOBTeamHierarchyEntity")
		{
			InitClassEmpty(null, null);
			// Only the key is set. The entity starts out as new and empty until an adapter fetches
			// data into it using this key.
			this.CthId = cthId;
		}

		/// <summary> CTor</summary>
		/// <param name="cthId">PK value for CRWOBTeamHierarchy which data should be fetched into this CRWOBTeamHierarchy object</param>
		/// <param name="validator">The custom validator object for this CRWOBTeamHierarchyEntity</param>
		public CRWOBTeamHierarchyEntity(System.String cthId, IValidator validator):base("CRWOBTeamHierarchyEntity")
		{
			InitClassEmpty(validator, null);
			this.CthId = cthId;
		}

		/// <summary> Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBTeamHierarchyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization, related members are not written to SerializationInfo at all.
			// These reads must therefore stay inside the same condition used in GetObjectData. The
			// key names must also match that method exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_cRWOBTeamBerthAccesses = (HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>)info.GetValue("_cRWOBTeamBerthAccesses", typeof(HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>));
				_cRWOBTeamCrewDetails = (HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>)info.GetValue("_cRWOBTeamCrewDetails", typeof(HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>));
				_cRWOBTeamDetails = (HelperClasses.EntityCollection<CRWOBTeamDetailEntity>)info.GetValue("_cRWOBTeamDetails", typeof(HelperClasses.EntityCollection<CRWOBTeamDetailEntity>));
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					// Event handlers are not serialized, so the handler on the deserialized vessel
					// has to be hooked up again here.
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The deserialized vessel and collections are assigned straight to fields. This
				// call then restores the framework's own links between the entities.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}


		/// <summary> Performs the desync setup when a FK field is changed. Is called from SetRelatedEntity method.</summary>
		/// <param name="fieldIndex">Field index if relation is recursive to make method call stack stop at deadlock</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			var pkFieldIndex = (CRWOBTeamHierarchyFieldIndex)fieldIndex;
			switch(pkFieldIndex)
			{
				// When VesId is changed directly, the vessel reference is dropped without
				// resetting the field again. Resetting it would undo the value just set.
				case CRWOBTeamHierarchyFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}





		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Vessel":
					// Assignment goes through the Vessel setter, so prefetched vessels get the
					// same sync as ones set by hand.
					this.Vessel = (VesselEntity)entity;
					break;
				case "CRWOBTeamBerthAccesses":
					this.CRWOBTeamBerthAccesses.Add((CRWOBTeamBerthAccessEntity)entity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)entity);
					break;
				case "CRWOBTeamDetails":
					this.CRWOBTeamDetails.Add((CRWOBTeamDetailEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
					// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary> Gets a list of all entity relations for the field specified, for which the entity owning the field is the FK.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation objects which points to the parent entity of this entity. </returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a list of all entity relations for the field specified, for which the entity
		/// owning the field is the FK.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relation objects which points to the parent entity
		/// of this entity. </returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CRWOBTeamBerthAccesses":
					toReturn.Add(Relations.CRWOBTeamBerthAccessEntityUsingCthId);
					break;
				case "CRWOBTeamCrewDetails":
					toReturn.Add(Relations.CRWOBTeamCrewDetailEntityUsingCthId);
					break;
				case "CRWOBTeamDetails":
					toReturn.Add(Relations.CRWOBTeamDetailEntityUsingCthId);
					break;
			}
			return toReturn;
		}

		/// <summary> Checks for one-way relations for which the foreign key fields aren't on this
		/// entity but are situated on the related entity. If so, those will always have to be updated,
		/// otherwise they'll lose their relation with this entity. For example OrderLine with Order,
		///  Order is required so it has to be updated</summary>
		/// <returns>true if # one-way relations with updated FK fields > 0</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so the count stays at zero and the decision is
			// left to the base class.
			int numberOfOneWayRelationsWithUpdatedForeignKeyFields = 0;
			switch(propertyName)
			{
				default:
					// Every property name reaches the default branch.
					return numberOfOneWayRelationsWithUpdatedForeignKeyFields > 0 || base.CheckOneWayRelations(propertyName);
			}
		}


		/// <summary> Sets the relation between this entity and the entity passed in related using the fieldname passed in. The relation is also indirectly set when the object
		/// is used inside a PersistenceAction object with the entity FK field set.</summary>
		/// <param name="relatedEntity">entity to set as an related entity</param>
		/// <param name="fieldName">Name of field, can be a fieldname or a propertyname.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					// The vessel goes through the sync setup, so the property change handler and
					// the FK link are kept. The collections are simply added to.
					SetupSyncVessel(relatedEntity);
					break;
				case "CRWOBTeamBerthAccesses":
					this.CRWOBTeamBerthAccesses.Add((CRWOBTeamBerthAccessEntity)relatedEntity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)relatedEntity);
					break;
				case "CRWOBTeamDetails":
					this.CRWOBTeamDetails.Add((CRWOBTeamDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary> Unsets the relation between this entity and the entity passed in related using the fieldname passed in.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of related field.</param>
		/// <param name="signalRelatedEntityManyToOne">bool, only used for ManyToOne relationships, if you want to signal the opposite entity of this delete action.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unlike the FK change path, explicitly unsetting the vessel also resets
					// VesId.
					DesetupSyncVessel(false, true);
					break;
				case "CRWOBTeamBerthAccesses":
					this.PerformRelatedEntityRemoval(this.CRWOBTeamBerthAccesses, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamCrewDetails":
					this.PerformRelatedEntityRemoval(this.CRWOBTeamCrewDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWOBTeamDetails":
					this.PerformRelatedEntityRemoval(this.CRWOBTeamDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets the dependent related entities, which means all entities of which their PK validity checks on the PK value of this entity. </summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entity here validates its primary key against this one's key, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}



		/// <summary> Gets a list of all entities referenced by FK fields in this entity (so entities this entity depends on).</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the vessel is reported, because it is the only entity this one references
			// through a foreign key. The collections hold children, not parents.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets all related data objects, stored in member variables. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWOBTeamBerthAccesses);
			toReturn.Add(this.CRWOBTeamCrewDetails);
			toReturn.Add(this.CRWOBTeamDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections are written as null, and so is everything when the entity is
				// marked for deletion. After deserialization, those members start as null and are
				// created lazily through the properties.
				info.AddValue("_cRWOBTeamBerthAccesses", ((_cRWOBTeamBerthAccesses!=null) && (_cRWOBTeamBerthAccesses.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamBerthAccesses:null);
				info.AddValue("_cRWOBTeamCrewDetails", ((_cRWOBTeamCrewDetails!=null) && (_cRWOBTeamCrewDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamCrewDetails:null);
				info.AddValue("_cRWOBTeamDetails", ((_cRWOBTeamDetails!=null) && (_cRWOBTeamDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamDetails:null);
				// The vessel is dropped from the stream when this entity is marked for deletion,
				// so the deleted entity does not carry its parent along.
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBTeamHierarchyRelations().GetAllRelations();
		}
		


		/// <summary> Returns a new IRelationPredicateBucket object, between CRWOBTeamHierarchyEntity and CRWOBTeamBerthAccessEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamBerthAccess.CthId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamBerthAccesses()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses the current CthId at the time of the call. If CthId is changed
			// later, a new bucket is needed.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CRWOBTeamBerthAccessFields.CthId, null, ComparisonOperator.Equal, this.CthId));// __LLBLGENPRO_USER_CODE_REGION_START CRWOBTeamBerthAccesses
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, between CRWOBTeamHierarchyEntity and CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamCrewDetail.CthId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamCrewDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CRWOBTeamCrewDetailFields.CthId, null, ComparisonOperator.Equal, this.CthId));// __LLBLGENPRO_USER_CODE_REGION_START CRWOBTeamCrewDetails
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, between CRWOBTeamHierarchyEntity and CRWOBTeamDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamDetail.CthId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.CRWOBTeamDetailFields.CthId, null, ComparisonOperator.Equal, this.CthId));// __LLBLGENPRO_USER_CODE_REGION_START CRWOBTeamDetails
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}

		/// <summary> Returns a new IRelationPredicateBucket object, between CRWOBTeamHierarchyEntity and VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.VesId - Vessel.VesId
		/// </summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter follows VesId, not the loaded Vessel object, so it works when the vessel
			// has not been fetched.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));// __LLBLGENPRO_USER_CODE_REGION_START Vessel
			// __LLBLGENPRO_USER_CODE_REGION_END

			return bucket;
		}


		/// <summary> Creates a new IEntityFactory2 object which is able to create new instances of this entity type objects and fill them with data.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CRWOBTeamHierarchyEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue. The base class goes first in all three.
			collectionsQueue.Enqueue(this._cRWOBTeamBerthAccesses);
			collectionsQueue.Enqueue(this._cRWOBTeamCrewDetails);
			collectionsQueue.Enqueue(this._cRWOBTeamDetails);
		}
		
		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Casts follow the order of AddToMemberEntityCollectionsQueue. Reordering one of the
			// two without the other would put a collection into the wrong field.
			this._cRWOBTeamBerthAccesses = (HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>) collectionsQueue.Dequeue();
			this._cRWOBTeamCrewDetails = (HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>) collectionsQueue.Dequeue();
			this._cRWOBTeamDetails = (HelperClasses.EntityCollection<CRWOBTeamDetailEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that exists but is empty still counts as populated here. Only null
			// counts as absent.
			toReturn |=(this._cRWOBTeamBerthAccesses != null);
			toReturn |=(this._cRWOBTeamCrewDetails != null);
			toReturn |=(this._cRWOBTeamDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each collection uses up one flag from requiredQueue, in the same order as the other
			// queue methods. A false flag enqueues null, so that member stays unset.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CRWOBTeamBerthAccessEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CRWOBTeamCrewDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new HelperClasses.EntityCollection<CRWOBTeamDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CRWOBTeamDetailEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored in member variables</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CRWOBTeamBerthAccesses", _cRWOBTeamBerthAccesses);
			toReturn.Add("CRWOBTeamCrewDetails", _cRWOBTeamCrewDetails);
			toReturn.Add("CRWOBTeamDetails", _cRWOBTeamDetails);
			return toReturn;
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBTeamHierarchyRelations Relations
		{
			// Each access builds a new relations object. Callers that need it repeatedly can keep
			// the returned instance.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.CRWOBTeamHierarchyRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Static for purposes of Custom Property value retrieval if no instance is available</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary> Returns prefetch path element which can be used for eager loading of related CRWOBTeamBerthAccessEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamBerthAccess.CthId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamBerthAccesses
		{
			get
			{
				// Index 0 relies on GetRelationsForField returning exactly one relation for this
				// name. An unknown name returns an empty collection, and this index would then
				// throw.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CRWOBTeamBerthAccessEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamBerthAccesses")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamBerthAccessEntity, 0, null, null, null, null, "CRWOBTeamBerthAccesses", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns prefetch path element which can be used for eager loading of related CRWOBTeamCrewDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamCrewDetail.CthId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamCrewDetails
		{
			get
			{
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CRWOBTeamCrewDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamCrewDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, 0, null, null, null, null, "CRWOBTeamCrewDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns prefetch path element which can be used for eager loading of related CRWOBTeamDetailEntity over the 1:n relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.CthId - CRWOBTeamDetail.CthId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamDetails
		{
			get
			{
				return new PrefetchPathElement2(new HelperClasses.EntityCollection<CRWOBTeamDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.CRWOBTeamDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, 0, null, null, null, null, "CRWOBTeamDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);
			}
		}

		/// <summary> Returns prefetch path element which can be used for eager loading of related VesselEntity over the m:1 relation they have, using the relation between the fields:
		/// CRWOBTeamHierarchy.VesId - Vessel.VesId
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				// The vessel side is many-to-one, so it uses a non-generic collection that can
				// hold vessel rows of any type.
				return new PrefetchPathElement2(new HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
			}
		}
		
		/// <summary> Custom Properties (hashtable of [string, string]) for this instance. Is ALWAYS available. </summary>
		/// <remarks>See remarks for this member in base. For this subType hierarchy, the hashtable is retrieved from the inheritance hierarchy root type's field.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{ 
			get { return CustomProperties; } 
		}

		/// <summary> Custom properties (hashtable of [string, hashtable[string,string]) for the fields of this instance. Is ALWAYS available </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties (hashtable of [string, hashtable[string,string]) for the fields of this instance. Is ALWAYS available</summary>
		/// <remarks>Property is virtual for specific HierarchyType overrides, which use a static hashtable from a different class.</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{ 
			get { return FieldsCustomProperties; } 
		}

		/// <summary> Represents the field CthActive in the CRWOBTeamHierarchy table, mapped on this field: 'CthActive'.<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></summary>
		public virtual System.Boolean CthActive
		{
			get { return ((bool)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthActive, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthActive, value);}
		}

		/// <summary> Represents the field CthCreatedBy in the CRWOBTeamHierarchy table, mapped on this field: 'CthCreatedBy'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		public virtual System.String CthCreatedBy
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthCreatedBy, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthCreatedBy, value);}
		}

		/// <summary> Represents the field CthCreatedOn in the CRWOBTeamHierarchy table, mapped on this field: 'CthCreatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></summary>
		public virtual System.DateTime CthCreatedOn
		{
			get { return ((DateTime)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthCreatedOn, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthCreatedOn, value);}
		}

		/// <summary> Represents the field CthDescription in the CRWOBTeamHierarchy table, mapped on this field: 'CthDescription'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 200.<br/></summary>
		public virtual System.String CthDescription
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthDescription, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthDescription, value);}
		}

		/// <summary> Represents the field CthId in the CRWOBTeamHierarchy table, mapped on this field: 'CthId'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		public virtual System.String CthId
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthId, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthId, value);}
		}

		/// <summary> Represents the field CthIdParent in the CRWOBTeamHierarchy table, mapped on this field: 'CthIdParent'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		public virtual System.String CthIdParent
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthIdParent, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthIdParent, value);}
		}

		/// <summary> Represents the field CthTeamLevel in the CRWOBTeamHierarchy table, mapped on this field: 'CthTeamLevel'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		public virtual System.String CthTeamLevel
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthTeamLevel, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthTeamLevel, value);}
		}

		/// <summary> Represents the field CthTeamName in the CRWOBTeamHierarchy table, mapped on this field: 'CthTeamName'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></summary>
		public virtual System.String CthTeamName
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthTeamName, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthTeamName, value);}
		}

		/// <summary> Represents the field CthTeamSequenceNo in the CRWOBTeamHierarchy table, mapped on this field: 'CthTeamSequenceNo'.<br/>Table field type characteristics (type, precision, scale, length): Int, 0, 0, 0.<br/></summary>
		public virtual Nullable<System.Int32> CthTeamSequenceNo
		{
			// A nullable column is read with false as the second argument, so a database null
			// comes back as null. The non-nullable properties ask for a default value instead.
			get { return ((Nullable<System.Int32>)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthTeamSequenceNo, false)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthTeamSequenceNo, value);}
		}

		/// <summary> Represents the field CthUpdatedBy in the CRWOBTeamHierarchy table, mapped on this field: 'CthUpdatedBy'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		public virtual System.String CthUpdatedBy
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthUpdatedBy, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthUpdatedBy, value);}
		}

		/// <summary> Represents the field CthUpdatedOn in the CRWOBTeamHierarchy table, mapped on this field: 'CthUpdatedOn'.<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></summary>
		public virtual System.DateTime CthUpdatedOn
		{
			get { return ((DateTime)GetValue((int)CRWOBTeamHierarchyFieldIndex.CthUpdatedOn, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.CthUpdatedOn, value);}
		}

		/// <summary> Represents the field Rowguid in the CRWOBTeamHierarchy table, mapped on this field: 'rowguid'.<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behaviors (is nullable: No, is PK: No, is identity: No, is generated: Always)</summary>
		public virtual System.Guid Rowguid
		{
			get { return ((System.Guid)GetValue((int)CRWOBTeamHierarchyFieldIndex.Rowguid, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.Rowguid, value);}
		}

		/// <summary> Represents the field VesId in the CRWOBTeamHierarchy table, mapped on this field: 'VesId'.<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></summary>
		public virtual System.String VesId
		{
			get { return ((string)GetValue((int)CRWOBTeamHierarchyFieldIndex.VesId, true)); }
			set	{ SetValue((int)CRWOBTeamHierarchyFieldIndex.VesId, value);}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBTeamBerthAccessEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamBerthAccessEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamBerthAccessEntity> CRWOBTeamBerthAccesses
		{
			// The collection is created empty on first access, so this property never returns
			// null. It is not fetched from the database.
			get	{ return GetOrCreateEntityCollection<CRWOBTeamBerthAccessEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamBerthAccessEntityFactory>("CRWOBTeamHierarchy", true, false, ref _cRWOBTeamBerthAccesses);							}
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBTeamCrewDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamCrewDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamCrewDetailEntity> CRWOBTeamCrewDetails
		{
			get	{ return GetOrCreateEntityCollection<CRWOBTeamCrewDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamCrewDetailEntityFactory>("CRWOBTeamHierarchy", true, false, ref _cRWOBTeamCrewDetails);							}
		}
		/// <summary> Gets the EntityCollection with the related entities of type 'CRWOBTeamDetailEntity' which are related to this entity via a relation of type '1:n'. If the EntityCollection hasn't been fetched yet, the collection returned will be empty.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(EvraTo.DataServices.ShipSure.DAL.EntityClasses.CRWOBTeamDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWOBTeamDetailEntity> CRWOBTeamDetails
		{
			get	{ return GetOrCreateEntityCollection<CRWOBTeamDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CRWOBTeamDetailEntityFactory>("CRWOBTeamHierarchy", true, false, ref _cRWOBTeamDetails);							}
		}

		/// <summary> Gets / sets related entity of type 'EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity'.<br/><br/></summary>
		[Browsable(false)]
		public virtual EvraTo.DataServices.ShipSure.DAL.EntityClasses.VesselEntity Vessel
		{
			get { return _vessel; }
			// During deserialization the sync is set up directly, with no notifications sent.
			// Otherwise the navigator runs and keeps the vessel's CRWOBTeamHierarchies side in
			// step.
			set { if(base.IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamHierarchies", "Vessel", _vessel, true); } }
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{ 
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } 
		}
		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{ 
			get { return false; } 
		}

		/// <summary>Gets the ActualType of the entity. In case of TargetPerEntity inheritance, this property will return the actual type of the entity, otherwise it returns the same type as the current type. </summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get{ return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity; } 
		}
		#endregion

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		
		/// <summary>Occurs when the validation state of the entity has changed</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		///     Gets or sets whether the entity is valid
		/// </summary>
		public bool IsValidEntity
		{
			// This is only brought up to date by ValidateThis or by a direct set. Changing a field
			// does not update it.
			get { return _isValid; }
			set
			{
				// The event fires only when the value actually flips. Setting the same value again
				// raises nothing.
				if (_isValid != value)
				{
					_isValid = value;

					if (ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		///     Validates the entity and returns true if there are no validation errors
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule is keyed by the field name it reports on. It returns null or empty when
			// that field passes, and the error text otherwise. If the dictionary is empty, the
			// result depends only on errors already recorded.
			foreach (var validationRule in _validationRules)
			{
				var result = validationRule.Value();

				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded without being appended to an existing one. The
					// property change notice then lets bound views show the error on that field.
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity counts as valid only when no field errors are left at all. That includes
			// errors set through SetRelatedEntityFieldError or by other code, not just errors from
			// the rules run in this pass. Nothing in this method clears an error, so a field that
			// was flagged earlier stays flagged until something else removes it.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		private void SetAuditFields()
		{
			// The user service is looked up through the service locator on every save. It must be
			// registered before any entity that does not bypass auditing is saved.
			var contextUserService = 
				Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			// Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
			// UpdatedBy or UpdatedOn is stamped. Here those are CthCreatedBy, CthCreatedOn,
			// CthUpdatedBy and CthUpdatedOn.
			foreach (var fieldName in Fields.GetFieldNames())
			{
				// The Created stamps are written only when the entity is new. The Updated stamps
				// below are written on every save, including the first one.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// If the current user has no id, the field keeps its previous value
						// instead of being cleared.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time is used here. CreatedOn and UpdatedOn come from separate
						// DateTime.Now calls, so on a new record they can differ by a few ticks.
						Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}

				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (fieldName.EndsWith("UpdatedOn"))
				{
					Fields[fieldName].CurrentValue = DateTime.Now;
				}				
			}
		}

		/// <summary>
		///     Indicates whether the entity should bypass the auditing information auto completion of CreatedBy, At, UpdatedBy and At columns
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		///     Overrides the save to ensure that the validation is clean
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// When this is set, all four audit fields keep whatever values the caller gave them.
			// Both the create and the update stamps are skipped.
			if (ByPassAutoAuditing == false)
			{
				SetAuditFields();				
			}

			// Validation runs after the audit fields are filled, so rules see the user and time
			// stamps that are about to be saved. It runs before the key is generated, so an
			// invalid entity never uses up a generated key.
			if (ValidateThis() == false)
			{
				var sb = new StringBuilder();

				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}

				// The message lists each field error on its own line after the fixed heading.
				// Throwing here stops the save before anything is written.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb, this);
			}

			// A key is generated only for a new entity whose single primary key field is a string
			// still holding null. Composite keys, non-string keys and keys the caller already set
			// are left untouched.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						var keyValues = PrimaryKeyFields[0].CurrentValue;

						if (keyValues == null)
						{
							// Get the primary key service provider

							var primaryKeyGenerator =
								Microsoft.Practices.ServiceLocation.ServiceLocator.Current
									.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// Check whether the key attribute is for EvraTo
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								// generate the key in the unique key atribute
								var key = primaryKeyGenerator.GeneratePrimaryKey(this);
								//PK FIELD
								PrimaryKeyFields[0].CurrentValue = key;
							}
						}
					}
				}
			}
		}

		/// <summary>
		///     Sets the related entity field error
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The result.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// This records an error coming from a related entity without running any rules. A
			// later ValidateThis still counts the error, so the save fails until the error is
			// removed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		// __LLBLGENPRO_USER_CODE_REGION_END

		#region Included code

		#endregion

		#endregion

		#region Custom Entity methods

		#region to be edited
		/// <summary>Names of the related members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string Vessel = "Vessel";
			
			public static readonly string CRWOBTeamBerthAccesses = "CRWOBTeamBerthAccesses";

			public static readonly string CRWOBTeamCrewDetails = "CRWOBTeamCrewDetails";

			public static readonly string CRWOBTeamDetails = "CRWOBTeamDetails";
		}


		#endregion
		/// <summary> Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The FK index array tells the framework which fields to reset when resetFKFields is
			// true. Here that is only VesId.
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamHierarchyRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CRWOBTeamHierarchies", resetFKFields, new int[] { (int)CRWOBTeamHierarchyFieldIndex.VesId } );
			// The reference is cleared after the framework detaches it. Otherwise a later Setup
			// call would see a stale vessel.
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, so handlers are not hooked up twice.
			if(_vessel!=relatedEntity)
			{		
				// Before the new vessel is attached, the old one is detached, its change handler
				// removed and VesId reset. If this order were reversed, the handler would stay on
				// the old vessel.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCRWOBTeamHierarchyRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change events of member _vessel. These events are raised when a property value of the related entity has been changed.</summary>
		/// <param name="sender">The object which raised this event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing event data</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
		
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBTeamHierarchyEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a fresh, empty field set is built, as for a new row.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Dependency injection runs after Fields and Validator are assigned, so injected code
			// can use both.
			InitClassMembers();

	
			OnInitialized();
		}

		/// <summary> Sets the values of the static members </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every mapped field gets its own empty dictionary under its field name. Lookups for
			// any of these names therefore always find an entry, even though it holds nothing.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthIdParent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthTeamLevel", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthTeamName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthTeamSequenceNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Called when this entity is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#endregion
	}
}
