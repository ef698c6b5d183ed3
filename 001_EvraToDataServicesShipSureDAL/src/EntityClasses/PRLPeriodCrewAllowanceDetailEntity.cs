using System;
using System.Text;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Data;
#if !CF
using System.Data.SqlTypes;
#endif
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Interfaces;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PRLPeriodCrewAllowanceDetail'.<br/><br/></summary>
	[Serializable()]
	public class PRLPeriodCrewAllowanceDetailEntity : CommonEntityBase
	{
		private EntityCollection<PRLPeriodCrewAllowanceDayEntity> _pRLPeriodCrewAllowanceDays;
		private EntityCollection<PRLPeriodCrewAllowancePayscaleEntity> _pRLPeriodCrewAllowancePayscales;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private CrewRankEntity _crewRank;
		private CrewServiceDetailEntity _crewServiceDetail;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PrlPeriodTimeSheetEntity _prlPeriodTimeSheet;
		private PRLPeriodTranHeaderEntity _pRLPeriodTranHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics
		static PRLPeriodCrewAllowanceDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		#endregion

		/// <summary> CTor</summary>
		public PRLPeriodCrewAllowanceDetailEntity():base("PRLPeriodCrewAllowanceDetailEntity")
		{
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PRLPeriodCrewAllowanceDetailEntity(IEntityFields2 fields):base("PRLPeriodCrewAllowanceDetailEntity")
		{
			InitClassEmpty(null, fields);
		}
		

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PRLPeriodCrewAllowanceDetailEntity</param>
		public PRLPeriodCrewAllowanceDetailEntity(IValidator validator):base("PRLPeriodCrewAllowanceDetailEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="pcdId">PK value for PRLPeriodCrewAllowanceDetail which data should be fetched into this PRLPeriodCrewAllowanceDetail object</param>
		public PRLPeriodCrewAllowanceDetailEntity(System.String pcdId):base("PRLPeriodCrewAllowanceDetailEntity")
		{
			InitClassEmpty(null, null);
			PcdId = pcdId;
		}

		/// <summary> CTor</summary>
		/// <param name="pcdId">PK value for PRLPeriodCrewAllowanceDetail which data should be fetched into this PRLPeriodCrewAllowanceDetail object</param>
		/// <param name="validator">The custom validator object for this PRLPeriodCrewAllowanceDetailEntity</param>
		public PRLPeriodCrewAllowanceDetailEntity(System.String pcdId, IValidator validator):base("PRLPeriodCrewAllowanceDetailEntity")
		{
			InitClassEmpty(validator, null);
			PcdId = pcdId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected PRLPeriodCrewAllowanceDetailEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			_validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pRLPeriodCrewAllowanceDays = (EntityCollection<PRLPeriodCrewAllowanceDayEntity>)info.GetValue("_pRLPeriodCrewAllowanceDays", typeof(EntityCollection<PRLPeriodCrewAllowanceDayEntity>));
				_pRLPeriodCrewAllowancePayscales = (EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>)info.GetValue("_pRLPeriodCrewAllowancePayscales", typeof(EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewServiceDetail = (CrewServiceDetailEntity)info.GetValue("_crewServiceDetail", typeof(CrewServiceDetailEntity));
				if(_crewServiceDetail!=null)
				{
					_crewServiceDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(_pRLAttributeLookup!=null)
				{
					_pRLAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_prlPeriodTimeSheet = (PrlPeriodTimeSheetEntity)info.GetValue("_prlPeriodTimeSheet", typeof(PrlPeriodTimeSheetEntity));
				if(_prlPeriodTimeSheet!=null)
				{
					_prlPeriodTimeSheet.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)info.GetValue("_pRLPeriodTranHeader", typeof(PRLPeriodTranHeaderEntity));
				if(_pRLPeriodTranHeader!=null)
				{
					_pRLPeriodTranHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field change is detected on a field mapped to a related entity's PK field, for the field with the index specified. Is used in the resp. field's setter.</summary>
		/// <param name="fieldIndex">Index of the field which is setting a FK field</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PRLPeriodCrewAllowanceDetailFieldIndex)fieldIndex)
			{
				case PRLPeriodCrewAllowanceDetailFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case PRLPeriodCrewAllowanceDetailFieldIndex.PalIdStatus:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				case PRLPeriodCrewAllowanceDetailFieldIndex.PpcId:
					DesetupSyncPRLPeriodTranHeader(true, false);
					break;
				case PRLPeriodCrewAllowanceDetailFieldIndex.PtsId:
					DesetupSyncPrlPeriodTimeSheet(true, false);
					break;
				case PRLPeriodCrewAllowanceDetailFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case PRLPeriodCrewAllowanceDetailFieldIndex.SetId:
					DesetupSyncCrewServiceDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewServiceDetail":
					this.CrewServiceDetail = (CrewServiceDetailEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PrlPeriodTimeSheet":
					this.PrlPeriodTimeSheet = (PrlPeriodTimeSheetEntity)entity;
					break;
				case "PRLPeriodTranHeader":
					this.PRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)entity;
					break;
				case "PRLPeriodCrewAllowanceDays":
					this.PRLPeriodCrewAllowanceDays.Add((PRLPeriodCrewAllowanceDayEntity)entity);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					this.PRLPeriodCrewAllowancePayscales.Add((PRLPeriodCrewAllowancePayscaleEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has for the field passed, which isn't a fieldname but a navigator name.</summary>
		/// <param name="fieldName">Fieldname to get the relations array for</param>
		/// <returns>IEnumerable with IRelation implementations, which craft the relations from the fieldname specified to related entities</returns>
		/// <remarks>Uses GetRelationsForField</remarks>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has for the field passed, which can either be a fieldname or a navigator name.</summary>
		/// <param name="fieldName">Fieldname to get the relations array for</param>
		/// <returns>IEnumerable with IRelation implementations, which craft the relations from the fieldname specified to related entities</returns>
		/// <remarks> Is a helper function for when dealing with 1:1 relations, as a 1:1 relations is always a 1:1 relation itself</remarks>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "CrewRank":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.CrewServiceDetailEntityUsingSetId);
					break;
				case "PRLAttributeLookup":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.PRLAttributeLookupEntityUsingPalIdStatus);
					break;
				case "PrlPeriodTimeSheet":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.PrlPeriodTimeSheetEntityUsingPtsId);
					break;
				case "PRLPeriodTranHeader":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.PRLPeriodTranHeaderEntityUsingPpcId);
					break;
				case "PRLPeriodCrewAllowanceDays":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.PRLPeriodCrewAllowanceDayEntityUsingPcdId);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					toReturn.Add(PRLPeriodCrewAllowanceDetailEntity.Relations.PRLPeriodCrewAllowancePayscaleEntityUsingPcdId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Returns true if this entity currently has one or more (directly) related entities (so, when walking the relations 1 level deep) which have been marked as 'dirty'</summary>
		/// <returns>True if one or more directly related entities have been marked as dirty, false otherwise </returns>
		/// <remarks>Is a helper routine for the implementation of the IsDirty routine.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfDirtyRelations = 0;
			switch(propertyName)
			{
				case null:
					return numberOfDirtyRelations>0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity passed. Looks up which property needs to be set, based on the relatedEntity passed.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be set</param>
		/// <remarks>Used by SetRelatedEntity</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewServiceDetail":
					SetupSyncCrewServiceDetail(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PrlPeriodTimeSheet":
					SetupSyncPrlPeriodTimeSheet(relatedEntity);
					break;
				case "PRLPeriodTranHeader":
					SetupSyncPRLPeriodTranHeader(relatedEntity);
					break;
				case "PRLPeriodCrewAllowanceDays":
					this.PRLPeriodCrewAllowanceDays.Add((PRLPeriodCrewAllowanceDayEntity)relatedEntity);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					this.PRLPeriodCrewAllowancePayscales.Add((PRLPeriodCrewAllowancePayscaleEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity passed. Looks up which property needs to be set, based on the relatedEntity passed.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the field for which the related entity has to be set to null</param>
		/// <remarks>Used by UnsetRelatedEntity</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewServiceDetail":
					DesetupSyncCrewServiceDetail(false, true);
					break;
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "PrlPeriodTimeSheet":
					DesetupSyncPrlPeriodTimeSheet(false, true);
					break;
				case "PRLPeriodTranHeader":
					DesetupSyncPRLPeriodTranHeader(false, true);
					break;
				case "PRLPeriodCrewAllowanceDays":
					base.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowanceDays, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodCrewAllowancePayscales":
					base.PerformRelatedEntityRemoval(this.PRLPeriodCrewAllowancePayscales, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities this entity has a dependency on. These entities have to be persisted first, otherwise this entity can't be persisted. This method is used for persistence.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities this entity has a depends on this entity, meaning entities which should be persisted after this entity. This method is used for persistence.</summary>
		/// <returns>List with IEntity2 instances</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_crewRank!=null)
			{
				toReturn.Add(_crewRank);
			}
			if(_crewServiceDetail!=null)
			{
				toReturn.Add(_crewServiceDetail);
			}
			if(_pRLAttributeLookup!=null)
			{
				toReturn.Add(_pRLAttributeLookup);
			}
			if(_prlPeriodTimeSheet!=null)
			{
				toReturn.Add(_prlPeriodTimeSheet);
			}
			if(_pRLPeriodTranHeader!=null)
			{
				toReturn.Add(_pRLPeriodTranHeader);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as a member variable in this entity. This method is used for persistence.</summary>
		/// <returns>List with references to the datamember entity collections of this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PRLPeriodCrewAllowanceDays);
			toReturn.Add(PRLPeriodCrewAllowancePayscales);
			return toReturn;
		}


		/// <summary>Serializes this entity using the .NET serializer, so not using our own serialization routine. </summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		#if !CF
		[EditorBrowsable(EditorBrowsableState.Never)]
		#endif
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				info.AddValue("_pRLPeriodCrewAllowanceDays", ((_pRLPeriodCrewAllowanceDays!=null) && (_pRLPeriodCrewAllowanceDays.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowanceDays:null);
				info.AddValue("_pRLPeriodCrewAllowancePayscales", ((_pRLPeriodCrewAllowancePayscales!=null) && (_pRLPeriodCrewAllowancePayscales.Count>0) && !this.MarkedForDeletion)?_pRLPeriodCrewAllowancePayscales:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewServiceDetail", (!this.MarkedForDeletion?_crewServiceDetail:null));
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?_pRLAttributeLookup:null));
				info.AddValue("_prlPeriodTimeSheet", (!this.MarkedForDeletion?_prlPeriodTimeSheet:null));
				info.AddValue("_pRLPeriodTranHeader", (!this.MarkedForDeletion?_pRLPeriodTranHeader:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns the List of EntityRelation objects which define the relations of this type of Entity to other entities in the format of a List of IEntityRelation instances.</summary>
		/// <remarks>Preferred to directly call this method, instead of through the relationcollection property, as some instances of this are cached.</remarks>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PRLPeriodCrewAllowanceDetailRelations().GetAllRelations();
		}

		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to PRLPeriodCrewAllowanceDay</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowanceDays()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowanceDayFields.PcdId, null, ComparisonOperator.Equal, this.PcdId));
			return bucket;
		}
		
		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to PRLPeriodCrewAllowancePayscale</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodCrewAllowancePayscales()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodCrewAllowancePayscaleFields.PcdId, null, ComparisonOperator.Equal, this.PcdId));
			return bucket;
		}
		
		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to CrewPersonalDetail</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to CrewRank</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		
		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to CrewServiceDetail</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewServiceDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewServiceDetailFields.SetId, null, ComparisonOperator.Equal, this.SetId));
			return bucket;
		}
		
		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to PRLAttributeLookup</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdStatus));
			return bucket;
		}
		
		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to PrlPeriodTimeSheet</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodTimeSheet()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodTimeSheetFields.PtsId, null, ComparisonOperator.Equal, this.PtsId));
			return bucket;
		}
		
		/// <summary>Gets an instance of the IRelationPredicateBucket object which should be used to walk a hierachical relations from this entity to PRLPeriodTranHeader</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranHeaderFields.PpcId, null, ComparisonOperator.Equal, this.PpcId));
			return bucket;
		}
		
		/// <summary>Creates a new, empty instance of the referred entity factory class. Is used by the related entity property on this entity called CrewPersonalDetail, for example, to determine which factory to create an empty related entity with, when creating a related empty entity is necessary.</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDetailEntityFactory));
		}
		
		/// <summary> Adds the member collections of this entity for persistence to the queue passed.</summary>
		/// <param name="collectionsQueue">Queue to add the member collections to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowanceDays);
			collectionsQueue.Enqueue(_pRLPeriodCrewAllowancePayscales);
		}
		
		/// <summary> Gets the the member collections queue of this entity from the queue passed.</summary>
		/// <param name="collectionsQueue">Queue to get the member collections from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pRLPeriodCrewAllowanceDays = (EntityCollection<PRLPeriodCrewAllowanceDayEntity>)collectionsQueue.Dequeue();
			_pRLPeriodCrewAllowancePayscales = (EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary> Determines whether there are member collections which have been populated</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool hasAnyMemberCollection_Populated = false;
			hasAnyMemberCollection_Populated |= _pRLPeriodCrewAllowanceDays != null;
			hasAnyMemberCollection_Populated |= _pRLPeriodCrewAllowancePayscales != null;
			return hasAnyMemberCollection_Populated || base.HasPopulatedMemberEntityCollections();
		}
		
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodCrewAllowanceDayEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDayEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowancePayscaleEntityFactory))) : null);
		}
				
		/// <summary>Gets all related data objects, stored in a dictionary, keyed by property name. Only available after the instance has been fetched.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("CrewServiceDetail", _crewServiceDetail);
			toReturn.Add("PRLAttributeLookup", _pRLAttributeLookup);
			toReturn.Add("PrlPeriodTimeSheet", _prlPeriodTimeSheet);
			toReturn.Add("PRLPeriodTranHeader", _pRLPeriodTranHeader);
			toReturn.Add("PRLPeriodCrewAllowanceDays", _pRLPeriodCrewAllowanceDays);
			toReturn.Add("PRLPeriodCrewAllowancePayscales", _pRLPeriodCrewAllowancePayscales);
			return toReturn;
		}

		/// <summary>Initializes the class by member variable initialization</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes hashtables for the newly instantiated entity, containing Custom Properties and field-based Custom Properties</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PayId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdAllowanceDays", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PcdUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PpcId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtsId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SetId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPRLPeriodCrewAllowanceDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDetails", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDetailFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetail!=relatedEntity)
			{
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", StaticPRLPeriodCrewAllowanceDetailRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by its related entity of type CrewPersonalDetailEntity</summary>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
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
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPRLPeriodCrewAllowanceDetailRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDetails", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDetailFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary>setups the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticPRLPeriodCrewAllowanceDetailRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by its related entity of type CrewRankEntity</summary>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _crewServiceDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticPRLPeriodCrewAllowanceDetailRelations.CrewServiceDetailEntityUsingSetIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDetails", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDetailFieldIndex.SetId } );		
			_crewServiceDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewServiceDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrewServiceDetail(IEntityCore relatedEntity)
		{
			if(_crewServiceDetail!=relatedEntity)
			{
				DesetupSyncCrewServiceDetail(true, true);
				_crewServiceDetail = (CrewServiceDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewServiceDetail, new PropertyChangedEventHandler( OnCrewServiceDetailPropertyChanged ), "CrewServiceDetail", StaticPRLPeriodCrewAllowanceDetailRelations.CrewServiceDetailEntityUsingSetIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by its related entity of type CrewServiceDetailEntity</summary>
		private void OnCrewServiceDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPRLPeriodCrewAllowanceDetailRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDetails", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDetailFieldIndex.PalIdStatus } );		
			_pRLAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup!=relatedEntity)
			{
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", StaticPRLPeriodCrewAllowanceDetailRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by its related entity of type PRLAttributeLookupEntity</summary>
		private void OnPRLAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _prlPeriodTimeSheet</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPrlPeriodTimeSheet(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _prlPeriodTimeSheet, new PropertyChangedEventHandler( OnPrlPeriodTimeSheetPropertyChanged ), "PrlPeriodTimeSheet", StaticPRLPeriodCrewAllowanceDetailRelations.PrlPeriodTimeSheetEntityUsingPtsIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDetails", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDetailFieldIndex.PtsId } );		
			_prlPeriodTimeSheet = null;
		}
		
		/// <summary>setups the sync logic for member _prlPeriodTimeSheet</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPrlPeriodTimeSheet(IEntityCore relatedEntity)
		{
			if(_prlPeriodTimeSheet!=relatedEntity)
			{
				DesetupSyncPrlPeriodTimeSheet(true, true);
				_prlPeriodTimeSheet = (PrlPeriodTimeSheetEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _prlPeriodTimeSheet, new PropertyChangedEventHandler( OnPrlPeriodTimeSheetPropertyChanged ), "PrlPeriodTimeSheet", StaticPRLPeriodCrewAllowanceDetailRelations.PrlPeriodTimeSheetEntityUsingPtsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by its related entity of type PrlPeriodTimeSheetEntity</summary>
		private void OnPrlPeriodTimeSheetPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		
		/// <summary>Removes the sync logic for member _pRLPeriodTranHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodTranHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", StaticPRLPeriodCrewAllowanceDetailRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, signalRelatedEntity, "PRLPeriodCrewAllowanceDetails", resetFKFields, new int[] { (int)PRLPeriodCrewAllowanceDetailFieldIndex.PpcId } );		
			_pRLPeriodTranHeader = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodTranHeader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPRLPeriodTranHeader(IEntityCore relatedEntity)
		{
			if(_pRLPeriodTranHeader!=relatedEntity)
			{
				DesetupSyncPRLPeriodTranHeader(true, true);
				_pRLPeriodTranHeader = (PRLPeriodTranHeaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _pRLPeriodTranHeader, new PropertyChangedEventHandler( OnPRLPeriodTranHeaderPropertyChanged ), "PRLPeriodTranHeader", StaticPRLPeriodCrewAllowanceDetailRelations.PRLPeriodTranHeaderEntityUsingPpcIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by its related entity of type PRLPeriodTranHeaderEntity</summary>
		private void OnPRLPeriodTranHeaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PRLPeriodCrewAllowanceDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			Validator = validator;
			InitClassMembers();

	
			OnInitialized();
		}

		/// <summary>Gets an instance of PRLPeriodCrewAllowanceDetailRelations to use for relation construction.</summary>
		public static PRLPeriodCrewAllowanceDetailRelations Relations
		{
			get { return new PRLPeriodCrewAllowanceDetailRelations(); }
		}

		/// <summary>Static access to the CustomProperty hashtable, which contains custom properties with a value which are customized on the meta-data on entity and field level. You can access the Custom properties during runtime of the generated application.</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties; }
		}

		#region Custom Entity code
		
		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion


		#region Included Code

		#endregion
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'PRLPeriodCrewAllowanceDay'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowanceDays
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodCrewAllowanceDayEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowanceDayEntityFactory))) , (IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowanceDays")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDayEntity, 0, null, null, null, null, "PRLPeriodCrewAllowanceDays", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'PRLPeriodCrewAllowancePayscale'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodCrewAllowancePayscales
		{
			get { return new PrefetchPathElement2(new EntityCollection<PRLPeriodCrewAllowancePayscaleEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodCrewAllowancePayscaleEntityFactory))) , (IEntityRelation)GetRelationsForField("PRLPeriodCrewAllowancePayscales")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowancePayscaleEntity, 0, null, null, null, null, "PRLPeriodCrewAllowancePayscales", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); }
		}
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'CrewPersonalDetails'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'CrewRanks'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'CrewServiceDetails'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathCrewServiceDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceDetailEntityFactory))) , (IEntityRelation)GetRelationsForField("CrewServiceDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceDetailEntity, 0, null, null, null, null, "CrewServiceDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'PRLAttributeLookups'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))) , (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'PrlPeriodTimeSheets'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodTimeSheet
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodTimeSheetEntityFactory))) , (IEntityRelation)GetRelationsForField("PrlPeriodTimeSheet")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodTimeSheetEntity, 0, null, null, null, null, "PrlPeriodTimeSheet", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		
		/// <summary>Gets the prefetch path item which has to be used for the Prefetch functionality if you want to eager fetch the relations this entity type has to 'PRLPeriodTranHeaders'</summary>
		/// <returns></returns>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranHeaderEntityFactory))) , (IEntityRelation)GetRelationsForField("PRLPeriodTranHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranHeaderEntity, 0, null, null, null, null, "PRLPeriodTranHeader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Returns the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return PRLPeriodCrewAllowanceDetailEntity.CustomProperties;}
		}

		/// <summary>Returns the custom properties for the fields which belong to this entity.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

		/// <summary>Returns the custom properties for the fields of this entity type.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return PRLPeriodCrewAllowanceDetailEntity.FieldsCustomProperties;	}
		}
		
		/// <summary>The CrwId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.CrwId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.CrwId, value); }
		}
		/// <summary>The PalIdStatus property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PalIdStatus
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PalIdStatus, value); }
		}
		/// <summary>The PayId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PayId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PayId, value); }
		}
		/// <summary>The PcdAllowanceDays property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Decimal> PcdAllowanceDays
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdAllowanceDays, false); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdAllowanceDays, value); }
		}
		/// <summary>The PcdCancelled property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> PcdCancelled
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdCancelled, false); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdCancelled, value); }
		}
		/// <summary>The PcdCreatedBy property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PcdCreatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdCreatedBy, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdCreatedBy, value); }
		}
		/// <summary>The PcdCreatedOn property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.DateTime PcdCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdCreatedOn, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdCreatedOn, value); }
		}
		/// <summary>The PcdId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PcdId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdId, value); }
		}
		/// <summary>The PcdRemarks property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PcdRemarks
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdRemarks, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdRemarks, value); }
		}
		/// <summary>The PcdUpdatedBy property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PcdUpdatedBy
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdUpdatedBy, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdUpdatedBy, value); }
		}
		/// <summary>The PcdUpdatedOn property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.DateTime PcdUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdUpdatedOn, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PcdUpdatedOn, value); }
		}
		/// <summary>The PpcId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PpcId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PpcId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PpcId, value); }
		}
		/// <summary>The PtsId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String PtsId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PtsId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.PtsId, value); }
		}
		/// <summary>The RnkId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.RnkId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.RnkId, value); }
		}
		/// <summary>The Rowguid property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.Rowguid, value); }
		}
		/// <summary>The SetId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String SetId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.SetId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.SetId, value); }
		}
		/// <summary>The VesId property of the Entity PRLPeriodCrewAllowanceDetail<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.VesId, true); }
			set	{ SetValue((int)PRLPeriodCrewAllowanceDetailFieldIndex.VesId, value); }
		}

		/// <summary>Retrieves the related entity of type 'PRLPeriodCrewAllowanceDayEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(PRLPeriodCrewAllowanceDayEntity))]
		public virtual EntityCollection<PRLPeriodCrewAllowanceDayEntity> PRLPeriodCrewAllowanceDays { get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowanceDayEntity, PRLPeriodCrewAllowanceDayEntityFactory>("PRLPeriodCrewAllowanceDetail", true, false, ref _pRLPeriodCrewAllowanceDays);	} }
		/// <summary>Retrieves the related entity of type 'PRLPeriodCrewAllowancePayscaleEntity', using a relation of type '1:n'</summary>
		[TypeContainedAttribute(typeof(PRLPeriodCrewAllowancePayscaleEntity))]
		public virtual EntityCollection<PRLPeriodCrewAllowancePayscaleEntity> PRLPeriodCrewAllowancePayscales { get { return GetOrCreateEntityCollection<PRLPeriodCrewAllowancePayscaleEntity, PRLPeriodCrewAllowancePayscaleEntityFactory>("PRLPeriodCrewAllowanceDetail", true, false, ref _pRLPeriodCrewAllowancePayscales);	} }
		/// <summary>Retrieves the related entity of type 'CrewPersonalDetailEntity', using a relation of type 'n:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set	{ if(IsDeserializing) { SetupSyncCrewPersonalDetail(value);} else {SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDetails", "CrewPersonalDetail", _crewPersonalDetail, true);}}
		}
		/// <summary>Retrieves the related entity of type 'CrewRankEntity', using a relation of type 'n:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get { return _crewRank; }
			set	{ if(IsDeserializing) { SetupSyncCrewRank(value);} else {SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDetails", "CrewRank", _crewRank, true);}}
		}
		/// <summary>Retrieves the related entity of type 'CrewServiceDetailEntity', using a relation of type 'n:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceDetailEntity CrewServiceDetail
		{
			get { return _crewServiceDetail; }
			set	{ if(IsDeserializing) { SetupSyncCrewServiceDetail(value);} else {SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDetails", "CrewServiceDetail", _crewServiceDetail, true);}}
		}
		/// <summary>Retrieves the related entity of type 'PRLAttributeLookupEntity', using a relation of type 'n:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get { return _pRLAttributeLookup; }
			set	{ if(IsDeserializing) { SetupSyncPRLAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDetails", "PRLAttributeLookup", _pRLAttributeLookup, true);}}
		}
		/// <summary>Retrieves the related entity of type 'PrlPeriodTimeSheetEntity', using a relation of type 'n:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PrlPeriodTimeSheetEntity PrlPeriodTimeSheet
		{
			get { return _prlPeriodTimeSheet; }
			set	{ if(IsDeserializing) { SetupSyncPrlPeriodTimeSheet(value);} else {SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDetails", "PrlPeriodTimeSheet", _prlPeriodTimeSheet, true);}}
		}
		/// <summary>Retrieves the related entity of type 'PRLPeriodTranHeaderEntity', using a relation of type 'n:1'</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodTranHeaderEntity PRLPeriodTranHeader
		{
			get { return _pRLPeriodTranHeader; }
			set	{ if(IsDeserializing) { SetupSyncPRLPeriodTranHeader(value);} else {SetSingleRelatedEntityNavigator(value, "PRLPeriodCrewAllowanceDetails", "PRLPeriodTranHeader", _pRLPeriodTranHeader, true);}}
		}
		
		/// <summary>Returns the value of the bool field of the entity which is indicated with inheritance information. When the field value equals the inheritanceValue, a true is returned. If the inheritance type of this entity is InheritanceHierarchyType.None, false is always returned.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity fetch is a fetch of a subtype of the type defined in this entity class.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;}}
		
		/// <summary>Returns the LLBLGen Pro runtime enum value for the entity type which is mapped onto the entity of this object instance.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get {return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodCrewAllowanceDetailEntity; } }

		#region Custom Entity Methods
		/// <summary>Forwards the call to the base Initialized().</summary>
		/// <remarks>All the other functionality related to this method normally only initialized the lookup fields.</remarks>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		
		public event EventHandler ValidationChanged;
		
		private bool _isValid;
		
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				if (_isValid != value)
				{
					_isValid = value;
					
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);	
					}
				}
			}
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		
		public bool ValidateThis()
		{
			foreach(var validationRule in _validationRules)
			{
				var result = validationRule.Value.Invoke();
				if (!String.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}
			
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			
			return IsValidEntity;
		}

		/// <summary>
		/// Set generic database autometic audit fields.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			foreach(var fieldName in this.Fields.GetFieldNames())
			{
				if(this.IsNew)
				{     
					if(fieldName.EndsWith("CreatedBy"))
					{
						if(contextUserService.GetCurrentUser().UserId != null)
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if(fieldName.EndsWith("UpdatedBy") && contextUserService.GetCurrentUser().UserId != null)
					this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
				if(fieldName.EndsWith("UpdatedOn"))
					this.Fields[fieldName].CurrentValue = DateTime.Now;

			}
		}

		public bool ByPassAutoAuditing { get; set; }

		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// AUDIT FIELDS
			if(!ByPassAutoAuditing) 
				SetAuditFields();

			//// VALIDATE
			if (!ValidateThis())
			{
				var sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var field in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(field.Value);
					}
				}
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + sb.ToString(), this);
			}

			// PRIMARY KEY
			if (IsNew && this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) 
				&& this.PrimaryKeyFields[0].CurrentValue == null)
			{
				var pkgenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
				if (pkgenerator.IsEvraToStandardIdentifier(this))
				{
					var pk = pkgenerator.GeneratePrimaryKey(this);
					this.PrimaryKeyFields[0].CurrentValue = pk;
				}
			}

		}

		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		#region Member Names
		
		// __LLBLGENPRO_USER_CODE_REGION_START MemberNames
		/// <summary>Member names class, which enumerates all the public member (field names, collections and property names) of this entity. It can be used to address members of this entity in a type-safe manner.</summary>
		public static class MemberNames
		{
			/// <summary>Field name on this entity for the CrewPersonalDetail property</summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			/// <summary>Field name on this entity for the CrewRank property</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Field name on this entity for the CrewServiceDetail property</summary>
			public static readonly string CrewServiceDetail = "CrewServiceDetail";
			/// <summary>Field name on this entity for the PRLAttributeLookup property</summary>
			public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
			/// <summary>Field name on this entity for the PrlPeriodTimeSheet property</summary>
			public static readonly string PrlPeriodTimeSheet = "PrlPeriodTimeSheet";
			/// <summary>Field name on this entity for the PRLPeriodTranHeader property</summary>
			public static readonly string PRLPeriodTranHeader = "PRLPeriodTranHeader";
			/// <summary>Collection of member name strings </summary>
			public static readonly string PRLPeriodCrewAllowanceDays = "PRLPeriodCrewAllowanceDays";
			/// <summary>Collection of member name strings </summary>
			public static readonly string PRLPeriodCrewAllowancePayscales = "PRLPeriodCrewAllowancePayscales";
		}
		// __LLBLGENPRO_USER_CODE_REGION_END
		#endregion
	}
}
