using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.Shared.Interfaces;
using System.Text;
using Microsoft.Practices.ServiceLocation;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWOBTeamDetail'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CRWOBTeamDetailEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EntityCollection<CRWOBTeamCrewDetailEntity> _cRWOBTeamCrewDetails;
		private CrewVesselListEntity _crewVesselList;
		private CRWOBTeamHierarchyEntity _cRWOBTeamHierarchy;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		
		/// <summary>
		/// This prepares a new active assignment from the three foreign keys. Setting each key
		/// drops a related entity object that no longer matches its key.
		/// </summary>
		public void SetEntityObjectFromAddOnboardCrew(string vesselId,string svlId,string cthId)
        {
			VesId = vesselId;
            SvlId = svlId;
            CthId = cthId;
            CtdActive = true;
		}
		

		// __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of
		/// this entity class is constructed.</summary>
		static CRWOBTeamDetailEntity()
		{
			// The property tables are built once per type before any instance exists, and every
			// field has an empty table.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CRWOBTeamDetailEntity() : base("CRWOBTeamDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CRWOBTeamDetailEntity(IEntityFields2 fields) : base("CRWOBTeamDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CRWOBTeamDetailEntity</param>
		public CRWOBTeamDetailEntity(IValidator validator) : base("CRWOBTeamDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="ctdId">PK value for CRWOBTeamDetail which data should be fetched into this CRWOBTeamDetail object</param>
		public CRWOBTeamDetailEntity(System.String ctdId) : base("CRWOBTeamDetailEntity")
		{
			InitClassEmpty(null, null);
			this.CtdId = ctdId;
		}

		/// <summary> CTor</summary>
		/// <param name="ctdId">PK value for CRWOBTeamDetail which data should be fetched into this CRWOBTeamDetail object</param>
		/// <param name="validator">The custom validator object for this CRWOBTeamDetailEntity</param>
		public CRWOBTeamDetailEntity(System.String ctdId, IValidator validator) : base("CRWOBTeamDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.CtdId = ctdId;
		}

		/// <summary> Private CTor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBTeamDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Under fast serialization the related entities are not written by GetObjectData, so
			// they are not read back here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
					_cRWOBTeamCrewDetails = (EntityCollection<CRWOBTeamCrewDetailEntity>)info.GetValue("_cRWOBTeamCrewDetails", typeof(EntityCollection<CRWOBTeamCrewDetailEntity>));
					_crewVesselList = (CrewVesselListEntity)info.GetValue("_crewVesselList", typeof(CrewVesselListEntity));
					if(_crewVesselList!=null)
					{
						// The save handler is attached again because event handlers are left out
						// of serialization.
						_crewVesselList.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_cRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)info.GetValue("_cRWOBTeamHierarchy", typeof(CRWOBTeamHierarchyEntity));
					if(_cRWOBTeamHierarchy!=null)
					{
						_cRWOBTeamHierarchy.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
					if(_vessel!=null)
					{
						_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
					}
					this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
			// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			// __LLBLGENPRO_USER_CODE_REGION_END

		}





		/// <summary> Performs the desync setup when a FK field value is set on this entity, which is related to a parent entity.</summary>
		/// <param name="fieldIndex">Index of the field which is set.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// Changing a foreign key value cuts the link to the loaded parent, so the object and
			// its key cannot point at different rows.
			switch((CRWOBTeamDetailFieldIndex)fieldIndex)
			{
				case CRWOBTeamDetailFieldIndex.CthId:
					DesetupSyncCRWOBTeamHierarchy(true, false);
					break;
				case CRWOBTeamDetailFieldIndex.SvlId:
					DesetupSyncCrewVesselList(true, false);
					break;
				case CRWOBTeamDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;

				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Method which sets a single related entity as a property of this entity. Called from SetRelatedEntity.</summary>
		/// <remarks>Used by data binding.</remarks>
		/// <param name="propertyName">Name of the property to set.</param>
		/// <param name="entity">Entity to set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewVesselList":
					CrewVesselList = (CrewVesselListEntity)entity;
					break;
				case "CRWOBTeamHierarchy":
					CRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity)entity;
					break;
				case "CRWOBTeamCrewDetails":
					// A child is added to the collection, whereas a parent reference is replaced.
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)entity);
					break;
				default:							
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary> Gets a RelationCollection for a fieldName. The fieldname should be a 1:1 field in this entity which is declared on the related entity side</summary>
		/// <remarks>Used by FetchUsingUCs and FetchLLBLGenProEntityCollectionUsingUCs to fetch 1:1 relations from their single-sided multi-usage uniqueconstraints.</remarks>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection if there is a relation for this field, otherwise throws.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			
			switch(fieldName)
			{
				case "CrewVesselList":
					relations.Add(CRWOBTeamDetailEntity.Relations.CrewVesselListEntityUsingSvlId);
					break;
				case "CRWOBTeamHierarchy":
					relations.Add(CRWOBTeamDetailEntity.Relations.CRWOBTeamHierarchyEntityUsingCthId);
					break;
				case "Vessel":
					relations.Add(CRWOBTeamDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CRWOBTeamCrewDetails":
					relations.Add(CRWOBTeamDetailEntity.Relations.CRWOBTeamCrewDetailEntityUsingCtdId);
					break;
				default:								
					break;
			}
			// An unknown name gives an empty collection rather than an exception.
			return relations;
		}





		/// <summary> Checks if the object has all the one way/single sided relations set for the passed in fieldname, which was gotten from a different entity.</summary>
		/// <remarks> Used by Entity.Delete to check if the entity can be deleted</remarks>
		/// <param name="propertyName">Name of the property which was fetched using a predicateexpression and therefore the check is required.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDependentEntities = 0;
			
			switch(propertyName)
			{
				case null:
					// This entity has no one-way relations of its own, so the result always
					// depends on the base class.
					return(numberOfDependentEntities > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}




		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the fieldname related to the entity to set.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewVesselList":
					SetupSyncCrewVesselList(relatedEntity);
					break;
				case "CRWOBTeamHierarchy":
					SetupSyncCRWOBTeamHierarchy(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CRWOBTeamCrewDetails":
					this.CRWOBTeamCrewDetails.Add((CRWOBTeamCrewDetailEntity)relatedEntity);
					break;

				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the fieldname related to the entity to set.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will also update the opposite relation if that relation is a m:1/1:1 relation (and thus has a field on the opposite entity)</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewVesselList":
					DesetupSyncCrewVesselList(false, true);
					break;
				case "CRWOBTeamHierarchy":
					DesetupSyncCRWOBTeamHierarchy(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CRWOBTeamCrewDetails":
					base.PerformRelatedEntityRemoval(this.CRWOBTeamCrewDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary> Gets a list of all entities where this entity has a relation to. These entities are related by means of the foreign key fields, stored in this entity. </summary>
		/// <returns>List with all entities this entity has a relation to. The entities are related by means of the foreign key fields, stored in this entity.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty because no entity holds a foreign key that points at this
			// one through a single-sided relation.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary> Gets a list of all entities which have a relation to this entity. These entities are related by means of the foreign key fields, stored in those entities which point to this entity. </summary>
		/// <returns>List with all entities which have a relation to this entity. The entities are related by means of the foreign key fields, stored in those entities.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The parents are returned because they must be saved before this row, whose foreign
			// keys refer to them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewVesselList!=null)
			{
				toReturn.Add(_crewVesselList);
			}
			if(_cRWOBTeamHierarchy!=null)
			{
				toReturn.Add(_cRWOBTeamHierarchy);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>All member variables of type collection are created as new instances. If mandatory otherwise, it ensures these collections with related entities are available. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CRWOBTeamCrewDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The SerializationInfo to fill.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty crew collection, or an entity marked for deletion, is written as null
				// so that related data does not travel with it.
				info.AddValue("_cRWOBTeamCrewDetails", ((_cRWOBTeamCrewDetails!=null) && (_cRWOBTeamCrewDetails.Count>0) && !this.MarkedForDeletion)?_cRWOBTeamCrewDetails:null);
				info.AddValue("_crewVesselList", (!this.MarkedForDeletion?_crewVesselList:null));
				info.AddValue("_cRWOBTeamHierarchy", (!this.MarkedForDeletion?_cRWOBTeamHierarchy:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CRWOBTeamDetailRelations().GetAllRelations();
		}


	/// <summary> Gets the related entity RelationPredicateBucket of type 'CRWOBTeamCrewDetail' to this entity</summary>
	/// <remarks>Specialized collections (like EntityCollection or LLBLGenProEntityCollection uses this method to retrieve predicate expressions for fetching related entities of type 'CRWOBTeamCrewDetail'.<br/><br/></remarks>
	/// <returns>ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamCrewDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Crew detail rows are matched on this entity's CtdId, so a new entity with no key
			// matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamCrewDetailFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));
			return bucket;
		}

	/// <summary> Gets the related entity RelationPredicateBucket of type 'CrewVesselList' to this entity</summary>
	/// <remarks>Specialized collections (like EntityCollection or LLBLGenProEntityCollection uses this method to retrieve predicate expressions for fetching related entities of type 'CrewVesselList'.<br/><br/></remarks>
	/// <returns>ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewVesselList()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewVesselListFields.SvlId, null, ComparisonOperator.Equal, this.SvlId));
			return bucket;
		}

	/// <summary> Gets the related entity RelationPredicateBucket of type 'CRWOBTeamHierarchy' to this entity</summary>
	/// <remarks>Specialized collections (like EntityCollection or LLBLGenProEntityCollection uses this method to retrieve predicate expressions for fetching related entities of type 'CRWOBTeamHierarchy'.<br/><br/></remarks>
	/// <returns>ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamHierarchy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWOBTeamHierarchyFields.CthId, null, ComparisonOperator.Equal, this.CthId));
			return bucket;
		}

	/// <summary> Gets the related entity RelationPredicateBucket of type 'Vessel' to this entity</summary>
	/// <remarks>Specialized collections (like EntityCollection or LLBLGenProEntityCollection uses this method to retrieve predicate expressions for fetching related entities of type 'Vessel'.<br/><br/></remarks>
	/// <returns>ready to use IRelationPredicateBucket.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}



		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new entity objects for this entity, including proper initialization.</summary>
		/// <returns>Ready to use IEntityFactory2 implementing object</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamDetailEntityFactory));
		}
			
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdSequence", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SvlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		

		/// <summary>Adds the member entity collections to the queue specified.</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_cRWOBTeamCrewDetails);
		}

		/// <summary>Gets the member entity collections from the queue specified.</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the order of the enqueue in
			// AddToMemberEntityCollectionsQueue.
			_cRWOBTeamCrewDetails = (EntityCollection<CRWOBTeamCrewDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has had its member collection with linked entities populated.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			toReturn |= (_cRWOBTeamCrewDetails != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue needed for the Fetch</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from requiredQueue for each collection, and the order must match
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<CRWOBTeamCrewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamCrewDetailEntityFactory))) : null);
		}
		
		/// <summary>Gets a dictionary with the default values of this entity, where the key contains the PropertyName and the value the new current value as object instance.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewVesselList", _crewVesselList);
			toReturn.Add("CRWOBTeamHierarchy", _cRWOBTeamHierarchy);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CRWOBTeamCrewDetails", _cRWOBTeamCrewDetails);
			return toReturn;
		}

		/// <summary>Gets the type of the inheritance hierarchy this entity instance is in.</summary>
		/// <returns>InheritanceHierarchyType value</returns>
        protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}
		/// <summary>Gets whether this entity instance is a subtype in an inheritance hierarchy.</summary>
		/// <returns>True if it is a subtype in an inheritance hierarchy, false otherwise.</returns>
        protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of the entity, as a 0-based index. This method is mainly used by the generic entity collection and generic the datareader to create
		/// entity objects on-the-fly based on a Type instance.</summary>
		/// <returns>0 based index for entity type instance lookup in the static EntityInheritanceTypesInfo collection.</returns>
        [System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity; }
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CRWOBTeamDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END	
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CRWOBTeamDetailRelations Relations
		{
			// Each call returns a new relations object, so the result can be changed without
			// affecting other callers.
			get	{ return new CRWOBTeamDetailRelations(); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamCrewDetail' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementing object</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamCrewDetails
		{
			// Index 0 is safe because GetRelationsForField always adds exactly one relation for
			// this name.
			get { return new PrefetchPathElement2(new EntityCollection<CRWOBTeamCrewDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamCrewDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamCrewDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, 0, null, null, null, null, "CRWOBTeamCrewDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewVesselList' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementing object</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewVesselList
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewVesselListEntityFactory))), (IEntityRelation)GetRelationsForField("CrewVesselList")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewVesselListEntity, 0, null, null, null, null, "CrewVesselList", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CRWOBTeamHierarchy' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementing object</returns>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamHierarchy
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamHierarchyEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamHierarchy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, 0, null, null, null, null, "CRWOBTeamHierarchy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementing object</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }




		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>The returned Dictionary should be treated as read only!</remarks>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CRWOBTeamDetailEntity.CustomProperties;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned Dictionary should be treated as read only! Hashtable instance is thread-safe for reading by multiple concurrent threads.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The returned Dictionary and all Dictionaries stored in the Dictionary should be treated as read only.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of the type of this entity instance. The returned Dictionary contains per fieldname a Dictionary of name-value pairs. </summary>
		/// <remarks>The returned Dictionary and all Dictionaries stored in the Dictionary should be treated as read only. Hashtable instance is thread-safe for reading by multiple concurrent threads.</remarks>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CRWOBTeamDetailEntity.FieldsCustomProperties;}
		}

		/// <summary> The CtdActive property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTD_ACTIVE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean CtdActive
		{
			get { return (System.Boolean)GetValue((int)CRWOBTeamDetailFieldIndex.CtdActive, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CtdActive, value); }
		}

		/// <summary> The CtdCreatedBy property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTD_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtdCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBTeamDetailFieldIndex.CtdCreatedBy, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CtdCreatedBy, value); }
		}

		/// <summary> The CtdCreatedOn property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTD_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CtdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBTeamDetailFieldIndex.CtdCreatedOn, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CtdCreatedOn, value); }
		}

		/// <summary> The CtdId property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTD_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)CRWOBTeamDetailFieldIndex.CtdId, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CtdId, value); }
		}

		/// <summary> The CtdSequence property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTD_SEQUENCE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 5, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> CtdSequence
		{
			get { return (Nullable<System.Decimal>)GetValue((int)CRWOBTeamDetailFieldIndex.CtdSequence, false); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CtdSequence, value); }
		}

		/// <summary> The CtdUpdatedBy property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTD_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CtdUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBTeamDetailFieldIndex.CtdUpdatedBy, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CtdUpdatedBy, value); }
		}

		/// <summary> The CtdUpdatedOn property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTD_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime CtdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBTeamDetailFieldIndex.CtdUpdatedOn, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CtdUpdatedOn, value); }
		}

		/// <summary> The CthId property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."CTH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CthId
		{
			get { return (System.String)GetValue((int)CRWOBTeamDetailFieldIndex.CthId, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.CthId, value); }
		}

		/// <summary> The Rowguid property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBTeamDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> The SvlId property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."SVL_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String SvlId
		{
			get { return (System.String)GetValue((int)CRWOBTeamDetailFieldIndex.SvlId, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.SvlId, value); }
		}

		/// <summary> The VesId property of the Entity CRWOBTeamDetail<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CRWOBTeamDetail"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWOBTeamDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)CRWOBTeamDetailFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'CRWOBTeamCrewDetailEntity' which has to be added to the internal collection CRWOBTeamCrewDetails</summary>
		[TypeContainedAttribute(typeof(CRWOBTeamCrewDetailEntity))]
		public virtual EntityCollection<CRWOBTeamCrewDetailEntity> CRWOBTeamCrewDetails { get { return GetOrCreateEntityCollection<CRWOBTeamCrewDetailEntity, CRWOBTeamCrewDetailEntityFactory>("CRWOBTeamDetail", true, false, ref _cRWOBTeamCrewDetails);} }

		/// <summary> Gets / sets related entity of type 'CrewVesselListEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewVesselListEntity CrewVesselList
		{
			get { return _crewVesselList; }
			// While deserializing, the link is rebuilt directly without the navigator's side
			// effects on the other end of the relation.
			set { if(this.IsDeserializing) { SetupSyncCrewVesselList(value);} else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamDetails", "CrewVesselList", _crewVesselList, true);} }
		}

		/// <summary> Gets / sets related entity of type 'CRWOBTeamHierarchyEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CRWOBTeamHierarchyEntity CRWOBTeamHierarchy
		{
			get { return _cRWOBTeamHierarchy; }
			set { if(this.IsDeserializing) { SetupSyncCRWOBTeamHierarchy(value);} else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamDetails", "CRWOBTeamHierarchy", _cRWOBTeamHierarchy, true);} }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a m:1 relation to this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamDetails", "Vessel", _vessel, true);} }
		}




		/// <summary> OnInitialized override which builds entity collection mappings</summary>
		protected override void OnInitialized()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END

			base.OnInitialized();
			
			// Set the DataContainer of the related entities
			if(_crewVesselList!=null)
			{
				_crewVesselList.SetContainingEntityInfo(this, "CRWOBTeamDetails");
			}
			if(_cRWOBTeamHierarchy!=null)
			{
				_cRWOBTeamHierarchy.SetContainingEntityInfo(this, "CRWOBTeamDetails");
			}
			if(_vessel!=null)
			{
				_vessel.SetContainingEntityInfo(this, "CRWOBTeamDetails");
			}

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitializeCollectionMappings
			// __LLBLGENPRO_USER_CODE_REGION_END
		}

		#region Validation members and methods

		//__LLBLGENPRO_USER_CODE_REGION_START DeclareBindingRules
		//__LLBLGENPRO_USER_CODE_REGION_END

		bool _isValid;

		public event System.EventHandler ValidationChanged;

		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only on a real change, so setting the same value
				// again does not notify listeners.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null)
						ValidationChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Validate this Entity
		/// </summary>
		/// <returns>True, if no errors were found yet.</returns>
		public bool ValidateThis()
		{
			//__LLBLGENPRO_USER_CODE_REGION_START PreForBindingCheck
			foreach (var rule in _validationRules)
			{
                // Each rule returns an error message, and a null or empty result means the field
                // passed.
                var errorMessage = rule.Value.Invoke();

                if (!string.IsNullOrEmpty(errorMessage))
                {
	                // Errors are only added here and never cleared, so a field that failed once
	                // keeps its error until it is cleared elsewhere.
	                SetEntityFieldError(rule.Key, errorMessage, false);
	                OnPropertyChanged(rule.Key);
                }
			}
			//__LLBLGENPRO_USER_CODE_REGION_END

			IsValidEntity = ((DataErrorInfoErrorsPerField == null) || (DataErrorInfoErrorsPerField.Count == 0));
			return IsValidEntity;
		}
		#endregion

		//__LLBLGENPRO_USER_CODE_REGION_START AdditionalMethods
		void SetAuditFields()
		{	            
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string axisFieldName in (Fields as IEntityFieldsCore).GetFieldNames())
            {
                if (IsNew)
                {
                    // on create
                    if (axisFieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the CreatedBy field unchanged rather than writing
                        // null into a column that is not nullable.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            Fields[axisFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }

                    if (axisFieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC.
                        Fields[axisFieldName].CurrentValue = DateTime.Now;
                    }
                }

                // every save
                if (axisFieldName.EndsWith("UpdatedBy"))
                {
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        Fields[axisFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }

                if (axisFieldName.EndsWith("UpdatedOn"))
                {
                    Fields[axisFieldName].CurrentValue = DateTime.Now;
                }
            }
		}

		/// <summary> Fills the audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so its work happens before the audit values and validation
			// below.
			base.OnBeforeEntitySave();
			// With ByPassAutoAuditing set, the values already in the audit fields are saved as
			// they are, including on a new record.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit fields are filled, so rules that read the audit
			// values see what will be written.
			if (!ValidateThis())
			{
				StringBuilder errorMessages = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (KeyValuePair<string, string> fieldError in DataErrorInfoErrorsPerField)
					{
						errorMessages.Append(Environment.NewLine);
						errorMessages.Append(fieldError.Value);
					}
				}
				// Every field error is joined onto its own line, and the save is aborted before
				// any key is generated for a new record.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
			}

			if (IsNew)
			{
				if (this.PrimaryKeyFields.Count == 1)
				{
					// The generated key is used only for a single string key column that is still
					// null, so a caller who sets CtdId before saving keeps that value and
					// composite or non-string keys are left alone.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme; when it does not, the key stays null and the save
							// goes on with no key filled in here.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// This lets related-entity checks record an error on a field of this entity, and that
		/// error then blocks the next save through ValidateThis.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string CrewVesselList = "CrewVesselList";
			public static readonly string CRWOBTeamHierarchy = "CRWOBTeamHierarchy";
			public static readonly string Vessel = "Vessel";
			public static readonly string CRWOBTeamCrewDetails = "CRWOBTeamCrewDetails";
		}

		public bool ByPassAutoAuditing { set; get; }

		#region Property setup
		/// <summary>
		/// The rule set is empty until rules are added, and with no rules ValidateThis only checks
		/// errors already recorded.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>(); 
		#endregion

		#region Hierarchy setup
		private void DesetupSyncCrewVesselList(bool signalRelatedEntity, bool resetFKFields)
		{ 
			// Unlinking clears the matching foreign key only when resetFKFields is true, which
			// happens when the navigator itself is changed and not when the key field was set
			// directly.
			PerformDesetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCRWOBTeamDetailRelations.CrewVesselListEntityUsingSvlIdStatic, true, signalRelatedEntity, "CRWOBTeamDetails", resetFKFields, new int[] { (int)CRWOBTeamDetailFieldIndex.SvlId } );		
			_crewVesselList = null;
		}
		private void SetupSyncCrewVesselList(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is ignored, so the old link is not torn down and
			// rebuilt for nothing.
			if(_crewVesselList!=relatedEntity)
			{		
				DesetupSyncCrewVesselList(true, true);
				_crewVesselList = (CrewVesselListEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _crewVesselList, new PropertyChangedEventHandler( OnCrewVesselListPropertyChanged ), "CrewVesselList", StaticCRWOBTeamDetailRelations.CrewVesselListEntityUsingSvlIdStatic, true, new string[0] );
			}
		}
		private void OnCrewVesselListPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncCRWOBTeamHierarchy(bool signalRelatedEntity, bool resetFKFields)
		{ 
			PerformDesetupSyncRelatedEntity( _cRWOBTeamHierarchy, new PropertyChangedEventHandler( OnCRWOBTeamHierarchyPropertyChanged ), "CRWOBTeamHierarchy", StaticCRWOBTeamDetailRelations.CRWOBTeamHierarchyEntityUsingCthIdStatic, true, signalRelatedEntity, "CRWOBTeamDetails", resetFKFields, new int[] { (int)CRWOBTeamDetailFieldIndex.CthId } );		
			_cRWOBTeamHierarchy = null;
		}
		private void SetupSyncCRWOBTeamHierarchy(IEntityCore relatedEntity)
		{
			if(_cRWOBTeamHierarchy!=relatedEntity)
			{		
				DesetupSyncCRWOBTeamHierarchy(true, true);
				_cRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _cRWOBTeamHierarchy, new PropertyChangedEventHandler( OnCRWOBTeamHierarchyPropertyChanged ), "CRWOBTeamHierarchy", StaticCRWOBTeamDetailRelations.CRWOBTeamHierarchyEntityUsingCthIdStatic, true, new string[0] );
			}
		}
		private void OnCRWOBTeamHierarchyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{ 
			PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCRWOBTeamDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CRWOBTeamDetails", resetFKFields, new int[] { (int)CRWOBTeamDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCRWOBTeamDetailRelations.VesselEntityUsingVesIdStatic, true, new string[0] );
			}
		}

		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		#endregion

	}
}
