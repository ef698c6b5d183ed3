using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'CRWOBTEAMCREWDETAIL'.<br/><br/>
	/// 
	/// </summary>
	[Serializable]
	public class CRWOBTeamCrewDetailEntity : CommonEntityBase
		
	{

		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewServiceDetailEntity _crewServiceDetail;
		private CRWOBTeamDetailEntity _cRWOBTeamDetail;
		private CRWOBTeamHierarchyEntity _cRWOBTeamHierarchy;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        static CRWOBTeamCrewDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
    	/// <summary> Initializes a new instance of the <see cref="CRWOBTeamCrewDetailEntity"/> class.</summary>
        /// <remarks>Used by code which doesn't have to execute any specific action on the instance after it has been constructed.
        /// For entities which contain data, an AfterXXXFetch() method will be called elsewhere. Only use the SetNew() methods to put the entity in the New state, otherwise
        /// the query to save changes will not succeed.</remarks>
		public CRWOBTeamCrewDetailEntity() : base("CRWOBTeamCrewDetailEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary> Initializes a new instance of the <see cref="CRWOBTeamCrewDetailEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		/// <remarks>Used by code which doesn't have to execute any specific action on the instance after it has been constructed.
        /// For entities which contain data, an AfterXXXFetch() method will be called elsewhere. Only use the SetNew() methods to put the entity in the New state, otherwise
        /// the query to save changes will not succeed.</remarks>
		public CRWOBTeamCrewDetailEntity(IEntityFields2 fields) : base("CRWOBTeamCrewDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

        /// <summary> Initializes a new instance of the <see cref="CRWOBTeamCrewDetailEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this CRWOBTeamCrewDetailEntity</param>
        /// <remarks>Used by code which doesn't have to execute any specific action on the instance after it has been constructed.
        /// For entities which contain data, an AfterXXXFetch() method will be called elsewhere. Only use the SetNew() methods to put the entity in the New state, otherwise
        /// the query to save changes will not succeed.</remarks>
		public CRWOBTeamCrewDetailEntity(IValidator validator) : base("CRWOBTeamCrewDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		
        /// <summary> Initializes a new instance of the <see cref="CRWOBTeamCrewDetailEntity"/> class.</summary>
		/// <param name="tcdId">PK value for CRWOBTeamCrewDetail which data should be fetched into this CRWOBTeamCrewDetail object</param>
		/// <remarks>Used by code which doesn't have to execute any specific action on the instance after it has been constructed.
        /// For entities which contain data, an AfterXXXFetch() method will be called elsewhere. Only use the SetNew() methods to put the entity in the New state, otherwise
        /// the query to save changes will not succeed.</remarks>
		public CRWOBTeamCrewDetailEntity(System.String tcdId) : base("CRWOBTeamCrewDetailEntity")
		{
			InitClassEmpty(null, null);
			this.TcdId = tcdId;
		}

        /// <summary> Initializes a new instance of the <see cref="CRWOBTeamCrewDetailEntity"/> class.</summary>
		/// <param name="tcdId">PK value for CRWOBTeamCrewDetail which data should be fetched into this CRWOBTeamCrewDetail object</param>
        /// <param name="validator">The custom validator object for this CRWOBTeamCrewDetailEntity</param>
		/// <remarks>Used by code which doesn't have to execute any specific action on the instance after it has been constructed.
        /// For entities which contain data, an AfterXXXFetch() method will be called elsewhere. Only use the SetNew() methods to put the entity in the New state, otherwise
        /// the query to save changes will not succeed.</remarks>
		public CRWOBTeamCrewDetailEntity(System.String tcdId, IValidator validator) : base("CRWOBTeamCrewDetailEntity")
		{
			InitClassEmpty(validator, null);
			this.TcdId = tcdId;
		}
		
        /// <summary> Private constructor, for (de)serialization.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CRWOBTeamCrewDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWOBTeamDetail = (CRWOBTeamDetailEntity)info.GetValue("_cRWOBTeamDetail", typeof(CRWOBTeamDetailEntity));
				if(_cRWOBTeamDetail!=null)
				{
					_cRWOBTeamDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}


				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>		
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "CRWOBTeamDetail":
					this.CRWOBTeamDetail = (CRWOBTeamDetailEntity)entity;
					break;
				case "CRWOBTeamHierarchy":
					this.CRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}



		/// <summary>Performs the desync setup when a FK field has been modified. Which means the related entity (if it's loaded), will have to have it's reference removed. The entity passed in is the PK
		/// entity related to this entity which is about to be saved, thus causing the modification of this entity's FK field.</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>		
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			switch((CRWOBTeamCrewDetailFieldIndex)fieldIndex)
			{
				case CRWOBTeamCrewDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case CRWOBTeamCrewDetailFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case CRWOBTeamCrewDetailFieldIndex.CtdId:
					DesetupSyncCRWOBTeamDetail(true, false);
					break;
				case CRWOBTeamCrewDetailFieldIndex.CthId:
					DesetupSyncCRWOBTeamHierarchy(true, false);
					break;
				case CRWOBTeamCrewDetailFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				case CRWOBTeamCrewDetailFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for query generation.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection of relations for the fieldname fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}	

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for query generation.</summary>
		/// <param name="fieldName">Name of the field of which to get the relations.</param>
		/// <returns>RelationCollection of relations for the fieldname fieldName</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(CRWOBTeamCrewDetailEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(CRWOBTeamCrewDetailEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "CRWOBTeamDetail":
					toReturn.Add(CRWOBTeamCrewDetailEntity.Relations.CRWOBTeamDetailEntityUsingCtdId);
					break;
				case "CRWOBTeamHierarchy":
					toReturn.Add(CRWOBTeamCrewDetailEntity.Relations.CRWOBTeamHierarchyEntityUsingCthId);
					break;
				case "Vessel":
					toReturn.Add(CRWOBTeamCrewDetailEntity.Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(CRWOBTeamCrewDetailEntity.Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				default:
					break;
			}
			return toReturn;
		}
		


		
		/// <summary>Checks the relations of this entity which are of the type OneToOne or many-to-one, on PK in this entity and FK in the other entity. If so, will return true.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation for property with name 'propertyName' is a one way relation where this entity is related to the property with the name specified with propertyName, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					// no additional relationships beyond base defined.
					break;
			}
			return (numberOfOneWayRelations > 0 || base.CheckOneWayRelations(propertyName));
		}



		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.
		/// This function differs from SetRelatedEntityProperty in that it performs additional logic pertaining to setting up fields and event handlers</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		/// <param name="fieldName">Name of the related entity property to set.</param>		
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "CRWOBTeamDetail":
					SetupSyncCRWOBTeamDetail(relatedEntity);
					break;
				case "CRWOBTeamHierarchy":
					SetupSyncCRWOBTeamHierarchy(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				default:
					break;
			}
		}
		
        /// <summary> Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.
		/// This function differs from SetRelatedEntityProperty in that it performs additional logic pertaining to setting up fields and event handlers</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity.</param>
		/// <param name="fieldName">Name of the related entity property to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "CRWOBTeamDetail":
					DesetupSyncCRWOBTeamDetail(false, true);
					break;
				case "CRWOBTeamHierarchy":
					DesetupSyncCRWOBTeamHierarchy(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				default:
					break;
			}
		} 
			
		/// <summary> Gets a list of all entity references stored as member variables.</summary>
		/// <remarks> Used when transactions need to know what additional instances are referred to.</remarks>
		override protected List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all related entities this entity depends on, stored as member variables.</summary>
		/// <remarks> Used when transactions need to know what additional instances are referred to.</remarks>
		override protected List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_cRWOBTeamDetail!=null)
			{
				toReturn.Add(_cRWOBTeamDetail);
			}
			if(_cRWOBTeamHierarchy!=null)
			{
				toReturn.Add(_cRWOBTeamHierarchy);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			return toReturn;
		}
		/// <summary> Gets a list of all member entity collections.</summary>
		/// <remarks> Not to be confused with collections of type 1:n or n:m</remarks>
		override protected List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Stores the related entities for serialization, unless this entity is marked for deletion.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				bool keepRelated = !this.MarkedForDeletion;
				info.AddValue("_crewPersonalDetail", keepRelated ? _crewPersonalDetail : null);
				info.AddValue("_crewServiceDetail", keepRelated ? _crewServiceDetail : null);
				info.AddValue("_cRWOBTeamDetail", keepRelated ? _cRWOBTeamDetail : null);
				info.AddValue("_cRWOBTeamHierarchy", keepRelated ? _cRWOBTeamHierarchy : null);
				info.AddValue("_vessel", keepRelated ? _vessel : null);
				info.AddValue("_crewPersonalDetailsTemp", keepRelated ? _crewPersonalDetailsTemp : null);
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets from the current entity all the EntityRelation objects which represent relations with entities which directly depend on the object represented by this entity. Recursive function. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations() 
		{ 
			return new CRWOBTeamCrewDetailRelations().GetAllRelations();
		}		

#if !CF
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPersonalDetailEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
#endif

#if !CF
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewServiceDetailEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}
#endif

#if !CF
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CRWOBTeamDetailEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamDetailFields.CtdId, null, ComparisonOperator.Equal, this.CtdId));
			return bucket;
		}
#endif

#if !CF
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CRWOBTeamHierarchyEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWOBTeamHierarchy()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CRWOBTeamHierarchyFields.CthId, null, ComparisonOperator.Equal, this.CthId));
			return bucket;
		}
#endif

#if !CF
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'VesselEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
#endif

#if !CF
		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'CrewPersonalDetailsTempEntity'.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}
#endif


		/// <summary> Creates a new IEntityFactory2 instance which is capable of producing instances of this entity type. </summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamCrewDetailEntityFactory));
		}


		/// <summary> Adds the member collections to queue. This is used for deep fetches and prefetch paths, so data can be read into member collections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <returns></returns>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Gets from queue the member collections. This is used for deep fetches and prefetch paths, so data can be read into member collections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <returns></returns>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether the member entity collections are populated.</summary>
		/// <returns>true if loaded, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			var toReturn = false;
			return (toReturn || base.HasPopulatedMemberEntityCollections());
		}
		
		/// <summary> Creates the member entity collections queue. This is used for deep fetches and prefetch paths, so data can be read into member collections</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue. Specifies whether the collections in collectionsQueue are required in the result. Only effective for prefetchPaths</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary> Get all related data objects and return them in a collection</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>(); 
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("CRWOBTeamDetail", _cRWOBTeamDetail);
			toReturn.Add("CRWOBTeamHierarchy", _cRWOBTeamHierarchy);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}


		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CtdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CthId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcdActive", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcdDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member CrewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCRWOBTeamCrewDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "CRWOBTeamCrewDetails", resetFKFields, new int[] { (int)CRWOBTeamCrewDetailFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticCRWOBTeamCrewDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type CrewPersonalDetailEntity</summary>
		/// <param name="sender">The entity which raised the property changed event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member CrewServiceDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCRWOBTeamCrewDetailRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "CRWOBTeamCrewDetails", resetFKFields, new int[] { (int)CRWOBTeamCrewDetailFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{		
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticCRWOBTeamCrewDetailRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type CrewServiceDetailEntity</summary>
		/// <param name="sender">The entity which raised the property changed event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member CRWOBTeamDetail</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCRWOBTeamDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBTeamDetail, new PropertyChangedEventHandler( OnCRWOBTeamDetailPropertyChanged ), "CRWOBTeamDetail", StaticCRWOBTeamCrewDetailRelations.CRWOBTeamDetailEntityUsingCtdIdStatic, true, signalRelatedEntity, "CRWOBTeamCrewDetails", resetFKFields, new int[] { (int)CRWOBTeamCrewDetailFieldIndex.CtdId } );		
			_cRWOBTeamDetail = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		private void SetupSyncCRWOBTeamDetail(IEntityCore relatedEntity)
		{
			if(_cRWOBTeamDetail!=relatedEntity)
			{		
				DesetupSyncCRWOBTeamDetail(true, true);
				_cRWOBTeamDetail = (CRWOBTeamDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cRWOBTeamDetail, new PropertyChangedEventHandler( OnCRWOBTeamDetailPropertyChanged ), "CRWOBTeamDetail", StaticCRWOBTeamCrewDetailRelations.CRWOBTeamDetailEntityUsingCtdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type CRWOBTeamDetailEntity</summary>
		/// <param name="sender">The entity which raised the property changed event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCRWOBTeamDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member CRWOBTeamHierarchy</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCRWOBTeamHierarchy(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWOBTeamHierarchy, new PropertyChangedEventHandler( OnCRWOBTeamHierarchyPropertyChanged ), "CRWOBTeamHierarchy", StaticCRWOBTeamCrewDetailRelations.CRWOBTeamHierarchyEntityUsingCthIdStatic, true, signalRelatedEntity, "CRWOBTeamCrewDetails", resetFKFields, new int[] { (int)CRWOBTeamCrewDetailFieldIndex.CthId } );		
			_cRWOBTeamHierarchy = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		private void SetupSyncCRWOBTeamHierarchy(IEntityCore relatedEntity)
		{
			if(_cRWOBTeamHierarchy!=relatedEntity)
			{		
				DesetupSyncCRWOBTeamHierarchy(true, true);
				_cRWOBTeamHierarchy = (CRWOBTeamHierarchyEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cRWOBTeamHierarchy, new PropertyChangedEventHandler( OnCRWOBTeamHierarchyPropertyChanged ), "CRWOBTeamHierarchy", StaticCRWOBTeamCrewDetailRelations.CRWOBTeamHierarchyEntityUsingCthIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type CRWOBTeamHierarchyEntity</summary>
		/// <param name="sender">The entity which raised the property changed event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCRWOBTeamHierarchyPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member Vessel</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCRWOBTeamCrewDetailRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CRWOBTeamCrewDetails", resetFKFields, new int[] { (int)CRWOBTeamCrewDetailFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCRWOBTeamCrewDetailRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type VesselEntity</summary>
		/// <param name="sender">The entity which raised the property changed event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member CrewPersonalDetailsTemp</summary>
		/// <param name="signalRelatedEntity">if set to true it will notify the manytoone side, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticCRWOBTeamCrewDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "CRWOBTeamCrewDetails", resetFKFields, new int[] { (int)CRWOBTeamCrewDetailFieldIndex.CrwIdTp } );		
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity.</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", StaticCRWOBTeamCrewDetailRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded from the related entity of type CrewPersonalDetailsTempEntity</summary>
		/// <param name="sender">The entity which raised the property changed event.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch (e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}
		
		/// <summary>Gets the Relations collection with the relations the EntityType specified has.</summary>
		public static CRWOBTeamCrewDetailRelations Relations
		{
			get { return new CRWOBTeamCrewDetailRelations(); }
		}
		/// <summary>Gets the custom properties hashtable, which is stored per Type.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}
		
		/// <summary>Creates a new prefetch path element for the related entity of type 'CrewPersonalDetailEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new prefetch path element for the related entity of type 'CrewServiceDetailEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new prefetch path element for the related entity of type 'CRWOBTeamDetailEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamDetailEntity, 0, null, null, null, null, "CRWOBTeamDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new prefetch path element for the related entity of type 'CRWOBTeamHierarchyEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWOBTeamHierarchy
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWOBTeamHierarchyEntityFactory))), (IEntityRelation)GetRelationsForField("CRWOBTeamHierarchy")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamHierarchyEntity, 0, null, null, null, null, "CRWOBTeamHierarchy", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new prefetch path element for the related entity of type 'VesselEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Creates a new prefetch path element for the related entity of type 'CrewPersonalDetailsTempEntity'.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Internal property which returns the custom properties hashtable stored per Type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CRWOBTeamCrewDetailEntity.CustomProperties; } }
		/// <summary>Gets the field custom properties hashtable of a field, which are stored per Type, per field. The returned hashtable is read only. To change a value, use the SetFieldCustomProperty() method.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}
		
		/// <summary>Internal property which returns the fields custom properties hashtables stored per Type, per field.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return CRWOBTeamCrewDetailEntity.FieldsCustomProperties; } }
		
		/// <summary>The CrwId property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.CrwId, value); }
		}

		/// <summary>The CrwIdTp property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String CrwIdTp
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.CrwIdTp, value); }
		}

		/// <summary>The CtdId property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String CtdId
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.CtdId, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.CtdId, value); }
		}

		/// <summary>The CthId property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String CthId
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.CthId, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.CthId, value); }
		}

		/// <summary>The Rowguid property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CRWOBTeamCrewDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.Rowguid, value); }
		}

		/// <summary>The SetId property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.SetId, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.SetId, value); }
		}

		/// <summary>The TcdActive property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.Boolean TcdActive
		{
			get { return (System.Boolean)GetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdActive, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdActive, value); }
		}

		/// <summary>The TcdCreatedBy property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String TcdCreatedBy
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdCreatedBy, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdCreatedBy, value); }
		}

		/// <summary>The TcdCreatedOn property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.DateTime TcdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdCreatedOn, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdCreatedOn, value); }
		}

		/// <summary>The TcdDescription property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String TcdDescription
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdDescription, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdDescription, value); }
		}

		/// <summary>The TcdId property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String TcdId
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdId, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdId, value); }
		}

		/// <summary>The TcdUpdatedBy property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String TcdUpdatedBy
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdUpdatedBy, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdUpdatedBy, value); }
		}

		/// <summary>The TcdUpdatedOn property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.DateTime TcdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdUpdatedOn, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.TcdUpdatedOn, value); }
		}

		/// <summary>The VesId property of the Entity CRWOBTeamCrewDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CRWOBTeamCrewDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)CRWOBTeamCrewDetailFieldIndex.VesId, value); }
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamCrewDetails", "CrewPersonalDetail", _crewPersonalDetail, true); }}
		}

		/// <summary>Gets / sets related entity of type 'CrewServiceDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set { if(IsDeserializing) { SetupSyncCrewServiceDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamCrewDetails", "CrewServiceDetail", _crewServiceDetail, true); }}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBTeamDetailEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBTeamDetailEntity CRWOBTeamDetail
		{
			get { return _cRWOBTeamDetail; }
			set { if(IsDeserializing) { SetupSyncCRWOBTeamDetail(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamCrewDetails", "CRWOBTeamDetail", _cRWOBTeamDetail, true); }}
		}

		/// <summary>Gets / sets related entity of type 'CRWOBTeamHierarchyEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CRWOBTeamHierarchyEntity CRWOBTeamHierarchy
		{
			get { return _cRWOBTeamHierarchy; }
			set { if(IsDeserializing) { SetupSyncCRWOBTeamHierarchy(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamCrewDetails", "CRWOBTeamHierarchy", _cRWOBTeamHierarchy, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamCrewDetails", "Vessel", _vessel, true); }}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set { if(IsDeserializing) { SetupSyncCrewPersonalDetailsTemp(value); } else { SetSingleRelatedEntityNavigator(value, "CRWOBTeamCrewDetails", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); }}
		}








        /// <summary>Returns the hierarchy type of this entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

        /// <summary>Returns whether this entity is a subtype in an inheritance hierarchy</summary>
        protected override bool LLBLGenProIsSubType { get { return false; } }

        /// <summary>Returns the entity type of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue{ get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWOBTeamCrewDetailEntity; } }









		/// <summary>Called when the entity has been initialized.</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

		#region IDataErrorInfo



		/// <summary>Raised when the validation state of the entity changes</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Gets or sets whether the entity is valid</summary>
        public bool IsValidEntity{

            get
            {
                return _isValid;
            }
            set
            {
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        private bool _isValid;

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>Validate each field of the view model</summary>
        public bool ValidateThis()
        {
            foreach (var rule in _validationRules)
            {
                // Run the rule function
                var result = rule.Value();

                // If there's an error, register it against the field
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            this.IsValidEntity = this.DataErrorInfoErrorsPerField == null || this.DataErrorInfoErrorsPerField.Count == 0;
            return this.IsValidEntity;
        }
        #endregion

        #region Custom Auditing

        /// <summary>
        /// Method to set the Auditing Fields, called by the standard LLBLGen.Pro methods.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            foreach (var field in Fields.GetFieldNames())
            {
                if (IsNew)
                {
                    //Set the Created By Field
                    if (field.EndsWith("CreatedBy"))
                    {
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    //Set the Created On Field
                    if (field.EndsWith("CreatedOn"))
                    {
                        Fields[field].CurrentValue = DateTime.Now;
                    }
                }

                //Set the Updated By Field
                if (field.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }

                //Set the Updated On Field
                if (field.EndsWith("UpdatedOn"))
                {
                    Fields[field].CurrentValue = DateTime.Now;
                }
            }
        }
        #endregion

        #region Custom Validation

        /// <summary>
        /// Method which enables user to set a flag to bypass the auto auditing performed when saving.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        #endregion


        /// <summary>Method which gets called before an entity gets saved. This method is here to check IDataErrorInfo errors before saving. It is not recommended implementing transacted saving here. </summary>
        protected override void OnBeforeEntitySave()
        {
            // __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
            base.OnBeforeEntitySave();

            if (ByPassAutoAuditing == false)
            {
                SetAuditFields();
            }

            if (!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var item in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(item.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb, this);
            }

            if (this.IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    // check if it is a string
                    if (PrimaryKeyFields[0].DataType == typeof(System.String))
                    {
                        // we need to check if the field is set
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyManager = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
                            if (primaryKeyManager.IsEvraToStandardIdentifier(this))
                            {
                                string keyValue = primaryKeyManager.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = keyValue;
                            }
                        }
                    }
                }

            }
            // __LLBLGENPRO_USER_CODE_REGION_END
        }

        #region Custom Related Entity Validation Field
        /// <summary>
        /// Allows caller to set a value of error as the result of an adhoc validation at the top level from a related entity on any of it's fields.
        /// </summary>
        /// <param name="fieldname">The field to set the error against. Use MemberNames.XXX for this</param>
        /// <param name="result">The error. Needs to be set as a non-null, non-empty string to register an error - otherwise it will silently just remove any error against the field.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }
        #endregion
        #region Custom Methods

		/// <summary>
        /// Method to change the active flag on the crew team entry and prepend the description to any existing one.
        /// </summary>
        /// <param name="isActive"></param>
        /// <param name="description"></param>
        public void SetCrewActiveFlagFromTeam(bool isActive, string description)
		{
			this.TcdActive = isActive;
			this.TcdDescription = string.IsNullOrWhiteSpace(this.TcdDescription) ? description : (description + "|" + this.TcdDescription);
		}
        /// <summary>
        /// This method modifies the entity to be ready for insert on the TCD table for a crew member, marking it active.
        /// </summary>
        /// <param name="vesselId"></param>
        /// <param name="cthId"></param>
        /// <param name="crewId"></param>
        /// <param name="setId"></param>
        /// <param name="crewIdTemp"></param>
        /// <param name="description"></param>
		public void SetEntityObjectForTeamToInsert(string vesselId, string cthId, string crewId, string setId, string crewIdTemp, string description)
		{
			this.VesId = vesselId;
			this.CthId = cthId;
			this.CrwId = crewId;
			this.SetId = setId;
			this.CrwIdTp = crewIdTemp;
			this.TcdDescription = string.IsNullOrWhiteSpace(this.TcdDescription) ? description : (description + "|" + this.TcdDescription);
			this.TcdActive = true;

		}

		#endregion





		/// <summary>
		/// Custom properties which are available in addition to the regular fields a entity of this type exposes.
		/// </summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewPersonalDetail</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Member name CrewServiceDetail</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Member name CRWOBTeamDetail</summary>
			public static readonly string CRWOBTeamDetail = "CRWOBTeamDetail";
			/// <summary>Member name CRWOBTeamHierarchy</summary>
			public static readonly string CRWOBTeamHierarchy = "CRWOBTeamHierarchy";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name CrewPersonalDetailsTemp</summary>
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
		}
	}
}
