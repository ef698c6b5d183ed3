using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'DefectReportWorkOrderHseassessment'.<br/><br/>
	/// </summary>
	[Serializable]
	public class DefectReportWorkOrderHseassessmentEntity : CommonEntityBase
	{
		private CrewRankEntity _crewRank;
		private DefectReportWorkOrderEntity _defectReportWorkOrder;
		private PpmHseTypeEntity _ppmHseType;
		private PpmHseTypeEntity _ppmHseType1;
		private VesselEntity _vessel;
		private bool _isValid;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		#region Statics

		/// <summary>
		/// The shared custom property dictionaries are built once per type, before any instance
		/// exists. The static getters below return those same instances to every caller.
		/// </summary>
		static DefectReportWorkOrderHseassessmentEntity() { SetupCustomPropertyHashtables(); }

		#endregion

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderHseassessmentEntity"/> class.
		/// </summary>
		public DefectReportWorkOrderHseassessmentEntity():base("DefectReportWorkOrderHseassessmentEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderHseassessmentEntity"/> class.
		/// </summary>
		/// <param name="fields">Fields object. May be null.</param>
		public DefectReportWorkOrderHseassessmentEntity(IEntityFields2 fields):base("DefectReportWorkOrderHseassessmentEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderHseassessmentEntity"/> class using a custom validator class
		/// </summary>
		/// <param name="validator">The validator object for this DefectReportWorkOrderHseassessmentEntity</param>
		public DefectReportWorkOrderHseassessmentEntity(IValidator validator):base("DefectReportWorkOrderHseassessmentEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderHseassessmentEntity"/> class.
		/// </summary>
		/// <param name="dhrId">PK value for DefectReportWorkOrderHseassessment which data should be fetched into this DefectReportWorkOrderHseassessment object</param>
		public DefectReportWorkOrderHseassessmentEntity(System.String dhrId):base("DefectReportWorkOrderHseassessmentEntity")
		{
			InitClassEmpty(null, null);
			// The key is set after initialization, so the default fields exist before DhrId is
			// written. A key set this way is not replaced by the generator in OnBeforeEntitySave.
			this.DhrId = dhrId;
		}

		/// <summary> 
		/// Initializes a new instance of the <see cref="DefectReportWorkOrderHseassessmentEntity"/> class.
		/// </summary>
		/// <param name="dhrId">PK value for DefectReportWorkOrderHseassessment which data should be fetched into this DefectReportWorkOrderHseassessment object</param>
		/// <param name="validator">The custom validator object for this DefectReportWorkOrderHseassessmentEntity</param>
		public DefectReportWorkOrderHseassessmentEntity(System.String dhrId, IValidator validator):base("DefectReportWorkOrderHseassessmentEntity")
		{
			InitClassEmpty(validator, null);
			this.DhrId = dhrId;
		}

		/// <summary>Protected constructor, for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectReportWorkOrderHseassessmentEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();

			// only perform special setup when the Optimization is not set to Fast
			if(SerializationHelper.Optimization == SerializationOptimization.Fast)
			{
				return;
			}

			// Each restored related entity gets its AfterSave handler attached again, because
			// event subscriptions are not carried through serialization.
			this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
			if (this._crewRank!=null)
			{
				this._crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._defectReportWorkOrder = (DefectReportWorkOrderEntity)info.GetValue("_defectReportWorkOrder", typeof(DefectReportWorkOrderEntity));
			if (this._defectReportWorkOrder!=null)
			{
				this._defectReportWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._ppmHseType = (PpmHseTypeEntity)info.GetValue("_ppmHseType", typeof(PpmHseTypeEntity));
			if (this._ppmHseType!=null)
			{
				this._ppmHseType.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._ppmHseType1 = (PpmHseTypeEntity)info.GetValue("_ppmHseType1", typeof(PpmHseTypeEntity));
			if (this._ppmHseType1!=null)
			{
				this._ppmHseType1.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			if (this._vessel!=null)
			{
				this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
			}
			
			// This runs only after all five related entities are restored, so the fixup sees the
			// complete graph.
			base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
		}

		/// <summary>Performs the desync setup when a FK field is changed which is mapped onto a field of a related entity. This can be used to always keep 1:1 relations in sync. For example, this method is often used to resync a related entity if that related entity is a subtype of this entity and a TypeDiscriminator field in this entity changes value to match that new value.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is changed directly, the related entity that no longer
			// matches is detached. The first argument, true, notifies that entity. The second,
			// false, keeps the new key value instead of resetting it.
			switch((DefectReportWorkOrderHseassessmentFieldIndex)fieldIndex)
			{
				// DhrImpact maps to PpmHseType and DhrLikelihood maps to PpmHseType1. Both point
				// at the same PpmHseType table, so each must detach only its own navigator.
				case DefectReportWorkOrderHseassessmentFieldIndex.DhrImpact:
					DesetupSyncPpmHseType(true, false);
					break;
				case DefectReportWorkOrderHseassessmentFieldIndex.DhrLikelihood:
					DesetupSyncPpmHseType1(true, false);
					break;
				case DefectReportWorkOrderHseassessmentFieldIndex.DrwId:
					DesetupSyncDefectReportWorkOrder(true, false);
					break;
				case DefectReportWorkOrderHseassessmentFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case DefectReportWorkOrderHseassessmentFieldIndex.VesId:
					DesetupSyncVessel(true, false);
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
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "DefectReportWorkOrder":
					this.DefectReportWorkOrder = (DefectReportWorkOrderEntity)entity;
					break;
				case "PpmHseType":
					this.PpmHseType = (PpmHseTypeEntity)entity;
					break;
				case "PpmHseType1":
					this.PpmHseType1 = (PpmHseTypeEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used for RelatedData.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations to navigate from this entity for the fieldname specified. The base EntityCore doesn't support related data with field names.</returns>
		override protected RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return DefectReportWorkOrderHseassessmentEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity for a particular fieldname. Used for RelatedData.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations to navigate from this entity for the fieldname specified. The base EntityCore doesn't support related data with field names.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing. The prefetch
			// path properties index element 0, so they depend on each known name adding exactly
			// one relation.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewRank":
					toReturn.Add(DefectReportWorkOrderHseassessmentEntity.Relations.CrewRankEntityUsingRnkId);
					break;
				case "DefectReportWorkOrder":
					toReturn.Add(DefectReportWorkOrderHseassessmentEntity.Relations.DefectReportWorkOrderEntityUsingDrwId);
					break;
				case "PpmHseType":
					toReturn.Add(DefectReportWorkOrderHseassessmentEntity.Relations.PpmHseTypeEntityUsingDhrImpact);
					break;
				case "PpmHseType1":
					toReturn.Add(DefectReportWorkOrderHseassessmentEntity.Relations.PpmHseTypeEntityUsingDhrLikelihood);
					break;
				case "Vessel":
					toReturn.Add(DefectReportWorkOrderHseassessmentEntity.Relations.VesselEntityUsingVesId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it phyiscally checks if the relation is one sided</summary>
		/// <param name="propertyName">Name of the property, can be null</param>
		/// <returns>true if the relation is a single sided relation, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations. With a null name, the answer comes only from
			// the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to set as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity's property</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "DefectReportWorkOrder":
					SetupSyncDefectReportWorkOrder(relatedEntity);
					break;
				case "PpmHseType":
					SetupSyncPpmHseType(relatedEntity);
					break;
				case "PpmHseType1":
					SetupSyncPpmHseType1(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to unset as an related entity</param>
		/// <param name="fieldName">Name of field mapping onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manyToOne relation in the related entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewRank":
					// Unsetting resets the foreign key field, the second argument, and does not
					// signal back, the first. The caller is already handling the other side of the
					// relation.
					DesetupSyncCrewRank(false, true);
					break;
				case "DefectReportWorkOrder":
					DesetupSyncDefectReportWorkOrder(false, true);
					break;
				case "PpmHseType":
					DesetupSyncPpmHseType(false, true);
					break;
				case "PpmHseType1":
					DesetupSyncPpmHseType1(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities on which this entity depends on using an existing FK. This set is used during save operations, to make sure all related entities are saved prior to save this entity.</summary>
		/// <returns>List with entities this entity depends on using an existing FK</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, so no related entity is saved ahead of this one because of
			// a foreign key.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which depend on this entity, using an existing FK on that entity. This set is used during delete operations, to make sure all depending entities on this entity are deleted prior to delete this entity.</summary>
		/// <returns>List with entities which depend on this entity using an existing FK</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All five related entities are returned here as entities that depend on this one,
			// even though this entity holds the foreign keys. GetDependingRelatedEntities returns
			// an empty list.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewRank!=null)
			{
				toReturn.Add(this._crewRank);
			}
			if(this._defectReportWorkOrder!=null)
			{
				toReturn.Add(this._defectReportWorkOrder);
			}
			if(this._ppmHseType!=null)
			{
				toReturn.Add(this._ppmHseType);
			}
			if(this._ppmHseType1!=null)
			{
				toReturn.Add(this._ppmHseType1);
			}
			if(this._vessel!=null)
			{
				toReturn.Add(this._vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections stored as member variables in this entity. This set is used during delete operation to delete all entity collections referenced by this entity</summary>
		/// <returns>List with entity collections referenced as member variable by this entity</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Serializes the related entities of this entity and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The Fast check here must match the one in the deserialization constructor. Otherwise
			// that constructor would read entries that were never written, or skip entries that
			// were.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion. A
				// deserialized copy of a deleted entity therefore carries no related objects.
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_defectReportWorkOrder", (!this.MarkedForDeletion?_defectReportWorkOrder:null));
				info.AddValue("_ppmHseType", (!this.MarkedForDeletion?_ppmHseType:null));
				info.AddValue("_ppmHseType1", (!this.MarkedForDeletion?_ppmHseType1:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List with all relations of this entity.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new DefectReportWorkOrderHseassessmentRelations().GetAllRelations();
		}

		/// <summary>Gets the relation info for the related entity 'CrewRank'. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket implementing object which contains the relationpredicates and filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares against the current RnkId. When RnkId is null, the predicate
			// matches on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the related entity 'DefectReportWorkOrder'. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket implementing object which contains the relationpredicates and filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the related entity 'PpmHseType'. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket implementing object which contains the relationpredicates and filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmHseType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The impact rating is looked up by matching PpmHseType.HseId to DhrImpact.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmHseTypeFields.HseId, null, ComparisonOperator.Equal, this.DhrImpact));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the related entity 'PpmHseType1'. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket implementing object which contains the relationpredicates and filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmHseType1()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The likelihood rating is looked up by matching the same HseId column, this time to
			// DhrLikelihood.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmHseTypeFields.HseId, null, ComparisonOperator.Equal, this.DhrLikelihood));
			return bucket;
		}
		
		/// <summary>Gets the relation info for the related entity 'Vessel'. Used by prefetch path logic.</summary>
		/// <returns>IRelationPredicateBucket implementing object which contains the relationpredicates and filter for the related entity.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <inheritdoc />
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderHseassessmentEntityFactory));
		}

		/// <summary>Adds to memberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue to add to.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from memberEntityCollectionsQueue.</summary>
		/// <param name="collectionsQueue">Queue to get from.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Enforces postfetch creation logic: is there any member collection populated</summary>
		/// <returns>true if one of the member collection is populated</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue from fields which were not initialized but did have a entity factory for it.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
		/// <summary>Gets all related data objects, related by way of their foreign keys with this entity, but not including this entity itself.</summary>
		/// <returns>A Dictionary with Keys of type String and values of EntityBase.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every navigator is always included, so entries for unset relations are present with
			// null values.
			var toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewRank", _crewRank);
			toReturn.Add("DefectReportWorkOrder", _defectReportWorkOrder);
			toReturn.Add("PpmHseType", _ppmHseType);
			toReturn.Add("PpmHseType1", _ppmHseType1);
			toReturn.Add("Vessel", _vessel);
			return toReturn;
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection happens before OnInitClassMembersComplete, so that hook can use
			// the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom properties hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Every field gets an empty dictionary, so a lookup by any known field name finds an
			// entry instead of failing. The keys must match the field names exactly.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();

			// Dictionary for field DhrControlRequired
			Dictionary<string, string> fieldHashtableDhrControlRequired = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrControlRequired", fieldHashtableDhrControlRequired);

			// Dictionary for field DhrCreatedBy
			Dictionary<string, string> fieldHashtableDhrCreatedBy = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrCreatedBy", fieldHashtableDhrCreatedBy);

			// Dictionary for field DhrCreatedOn
			Dictionary<string, string> fieldHashtableDhrCreatedOn = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrCreatedOn", fieldHashtableDhrCreatedOn);

			// Dictionary for field DhrDate
			Dictionary<string, string> fieldHashtableDhrDate = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrDate", fieldHashtableDhrDate);

			// Dictionary for field DhrDeleted
			Dictionary<string, string> fieldHashtableDhrDeleted = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrDeleted", fieldHashtableDhrDeleted);

			// Dictionary for field DhrDeletedBy
			Dictionary<string, string> fieldHashtableDhrDeletedBy = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrDeletedBy", fieldHashtableDhrDeletedBy);

			// Dictionary for field DhrDeletedDate
			Dictionary<string, string> fieldHashtableDhrDeletedDate = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrDeletedDate", fieldHashtableDhrDeletedDate);

			// Dictionary for field DhrHsehazard
			Dictionary<string, string> fieldHashtableDhrHsehazard = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrHsehazard", fieldHashtableDhrHsehazard);

			// Dictionary for field DhrId
			Dictionary<string, string> fieldHashtableDhrId = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrId", fieldHashtableDhrId);

			// Dictionary for field DhrImpact
			Dictionary<string, string> fieldHashtableDhrImpact = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrImpact", fieldHashtableDhrImpact);

			// Dictionary for field DhrLikelihood
			Dictionary<string, string> fieldHashtableDhrLikelihood = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrLikelihood", fieldHashtableDhrLikelihood);

			// Dictionary for field DhrNo
			Dictionary<string, string> fieldHashtableDhrNo = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrNo", fieldHashtableDhrNo);

			// Dictionary for field DhrUpdatedBy
			Dictionary<string, string> fieldHashtableDhrUpdatedBy = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrUpdatedBy", fieldHashtableDhrUpdatedBy);

			// Dictionary for field DhrUpdatedOn
			Dictionary<string, string> fieldHashtableDhrUpdatedOn = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DhrUpdatedOn", fieldHashtableDhrUpdatedOn);

			// Dictionary for field DrwId
			Dictionary<string, string> fieldHashtableDrwId = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("DrwId", fieldHashtableDrwId);

			// Dictionary for field RnkId
			Dictionary<string, string> fieldHashtableRnkId = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtableRnkId);

			// Dictionary for field Rowguid
			Dictionary<string, string> fieldHashtableRowguid = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtableRowguid);

			// Dictionary for field VesId
			Dictionary<string, string> fieldHashtableVesId = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtableVesId);
		}

		/// <summary>Removes the sync logic for member _crewRank</summary>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticDefectReportWorkOrderHseassessmentRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "DefectReportWorkOrderHseassessments", resetFKFields, new int[] { (int)DefectReportWorkOrderHseassessmentFieldIndex.RnkId } );
			this._crewRank = null;
		}

		/// <summary>Sets the sync logic for member _crewRank</summary>
		private void SetupSyncCrewRank(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing. A different instance, or null, first
			// detaches the old one with its key reset, then attaches the new one.
			if(_crewRank!=relatedEntity)
			{		
				// Detaching before the field is overwritten is needed so the old entity's change
				// handler is removed from the instance that actually holds it.
				DesetupSyncCrewRank(true, true);
				this._crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", StaticDefectReportWorkOrderHseassessmentRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on member _crewRank</summary>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _defectReportWorkOrder</summary>
		private void DesetupSyncDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", StaticDefectReportWorkOrderHseassessmentRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, signalRelatedEntity, "DefectReportWorkOrderHseassessments", resetFKFields, new int[] { (int)DefectReportWorkOrderHseassessmentFieldIndex.DrwId } );
			this._defectReportWorkOrder = null;
		}

		/// <summary>Sets the sync logic for member _defectReportWorkOrder</summary>
		private void SetupSyncDefectReportWorkOrder(IEntityCore relatedEntity)
		{
			if(_defectReportWorkOrder!=relatedEntity)
			{		
				DesetupSyncDefectReportWorkOrder(true, true);
				this._defectReportWorkOrder = (DefectReportWorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", StaticDefectReportWorkOrderHseassessmentRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on member _defectReportWorkOrder</summary>
		private void OnDefectReportWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _ppmHseType</summary>
		private void DesetupSyncPpmHseType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _ppmHseType, new PropertyChangedEventHandler( OnPpmHseTypePropertyChanged ), "PpmHseType", StaticDefectReportWorkOrderHseassessmentRelations.PpmHseTypeEntityUsingDhrImpactStatic, true, signalRelatedEntity, "DefectReportWorkOrderHseassessments", resetFKFields, new int[] { (int)DefectReportWorkOrderHseassessmentFieldIndex.DhrImpact } );
			this._ppmHseType = null;
		}

		/// <summary>Sets the sync logic for member _ppmHseType</summary>
		private void SetupSyncPpmHseType(IEntityCore relatedEntity)
		{
			if(_ppmHseType!=relatedEntity)
			{		
				DesetupSyncPpmHseType(true, true);
				this._ppmHseType = (PpmHseTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmHseType, new PropertyChangedEventHandler( OnPpmHseTypePropertyChanged ), "PpmHseType", StaticDefectReportWorkOrderHseassessmentRelations.PpmHseTypeEntityUsingDhrImpactStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on member _ppmHseType</summary>
		private void OnPpmHseTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _ppmHseType1</summary>
		private void DesetupSyncPpmHseType1(bool signalRelatedEntity, bool resetFKFields)
		{
			// This is the only relation whose reverse collection is named
			// DefectReportWorkOrderHseassessments1. That name keeps the likelihood link separate
			// from the impact link on the same PpmHseType.
			base.PerformDesetupSyncRelatedEntity( _ppmHseType1, new PropertyChangedEventHandler( OnPpmHseType1PropertyChanged ), "PpmHseType1", StaticDefectReportWorkOrderHseassessmentRelations.PpmHseTypeEntityUsingDhrLikelihoodStatic, true, signalRelatedEntity, "DefectReportWorkOrderHseassessments1", resetFKFields, new int[] { (int)DefectReportWorkOrderHseassessmentFieldIndex.DhrLikelihood } );
			this._ppmHseType1 = null;
		}

		/// <summary>Sets the sync logic for member _ppmHseType1</summary>
		private void SetupSyncPpmHseType1(IEntityCore relatedEntity)
		{
			if(_ppmHseType1!=relatedEntity)
			{		
				DesetupSyncPpmHseType1(true, true);
				this._ppmHseType1 = (PpmHseTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _ppmHseType1, new PropertyChangedEventHandler( OnPpmHseType1PropertyChanged ), "PpmHseType1", StaticDefectReportWorkOrderHseassessmentRelations.PpmHseTypeEntityUsingDhrLikelihoodStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on member _ppmHseType1</summary>
		private void OnPpmHseType1PropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDefectReportWorkOrderHseassessmentRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "DefectReportWorkOrderHseassessments", resetFKFields, new int[] { (int)DefectReportWorkOrderHseassessmentFieldIndex.VesId } );
			this._vessel = null;
		}

		/// <summary>Sets the sync logic for member _vessel</summary>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				this._vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticDefectReportWorkOrderHseassessmentRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}

		/// <summary>Handles property change notifications on member _vessel</summary>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this DefectReportWorkOrderHseassessmentEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before the fields exist, and OnInitialized runs after the
			// members are set up. Overrides must respect that order.
			OnInitializing();
			// When a fields object is passed in it is used as given. Only a null argument creates
			// fresh default fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			OnInitialized();
		}

		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static DefectReportWorkOrderHseassessmentRelations Relations { get { return new DefectReportWorkOrderHseassessmentRelations(); } }

		/// <summary>Gets the custom properties hashtable per field of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }
		/// <summary>Gets the custom property hashtable of this entity type</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties; } }

		/// <summary> Creates a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity. </summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathCrewRank
		{
			get
			{
				// The element is built again on every access. Indexing element 0 would fail if the
				// "CrewRank" case were removed from GetRelationsForField.
				var pathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathElement;
			}
		}

		/// <summary> Creates a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'DefectReportWorkOrder' for this entity. </summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrder
		{
			get
			{
				var pathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory))), (IEntityRelation)GetRelationsForField("DefectReportWorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrder", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathElement;
			}
		}

		/// <summary> Creates a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'PpmHseType' for this entity. </summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmHseType
		{
			get
			{
				var pathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmHseType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, 0, null, null, null, null, "PpmHseType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathElement;
			}
		}

		/// <summary> Creates a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'PpmHseType1' for this entity. </summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathPpmHseType1
		{
			get
			{
				// PpmHseType1 uses the same PpmHseType factory and entity type as PpmHseType. The
				// two paths differ only in the relation, which uses DhrLikelihood rather than
				// DhrImpact, and in the property name.
				var pathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmHseTypeEntityFactory))), (IEntityRelation)GetRelationsForField("PpmHseType1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmHseTypeEntity, 0, null, null, null, null, "PpmHseType1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathElement;
			}
		}

		/// <summary> Creates a new IPrefetchPathElement object which contains all the information to prefetch the related entities of type 'Vessel' for this entity. </summary>
		/// <returns>Ready to use IPrefetchPathElement implementation.</returns>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get
			{
				var pathElement = new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);
				return pathElement;
			}
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>
		/// Dictionary is that of current instance, is polymorphic.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties ; } }

		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		/// <remarks>
		/// Dictionary is that of current instance, is polymorphic.
		/// </remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType	{ get { return FieldsCustomProperties; } }

		/// <summary> The DhrControlRequired property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrControlRequired
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrControlRequired, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrControlRequired, value);}
		}
		/// <summary> The DhrCreatedBy property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrCreatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedBy, value);}
		}
		/// <summary> The DhrCreatedOn property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DhrCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedOn, false); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrCreatedOn, value);}
		}
		/// <summary> The DhrDate property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DhrDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDate, false); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDate, value);}
		}
		/// <summary> The DhrDeleted property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.Boolean DhrDeleted
		{
			get { return (System.Boolean)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDeleted, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDeleted, value);}
		}
		/// <summary> The DhrDeletedBy property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrDeletedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedBy, value);}
		}
		/// <summary> The DhrDeletedDate property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DhrDeletedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedDate, false); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrDeletedDate, value);}
		}
		/// <summary> The DhrHsehazard property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrHsehazard
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrHsehazard, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrHsehazard, value);}
		}
		/// <summary> The DhrId property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrId, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrId, value);}
		}
		/// <summary> The DhrImpact property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrImpact
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrImpact, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrImpact, value);}
		}
		/// <summary> The DhrLikelihood property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrLikelihood
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrLikelihood, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrLikelihood, value);}
		}
		/// <summary> The DhrNo property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.Nullable<System.Int32> DhrNo
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrNo, false); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrNo, value);}
		}
		/// <summary> The DhrUpdatedBy property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DhrUpdatedBy
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedBy, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedBy, value);}
		}
		/// <summary> The DhrUpdatedOn property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> DhrUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedOn, false); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DhrUpdatedOn, value);}
		}
		/// <summary> The DrwId property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String DrwId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DrwId, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.DrwId, value);}
		}
		/// <summary> The RnkId property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.RnkId, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.RnkId, value);}
		}
		/// <summary> The Rowguid property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.Rowguid, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.Rowguid, value);}
		}
		/// <summary> The VesId property of the Entity DefectReportWorkOrderHseassessment<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.VesId, true); }
			set	{ SetValue((int)DefectReportWorkOrderHseassessmentFieldIndex.VesId, value);}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DefectReportWorkOrderHseassessment.CrewRank - CrewRank.DefectReportWorkOrderHseassessments (m:1)'</summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get	{ return _crewRank; }
			set
			{
				// During deserialization the sync is wired up directly rather than through the
				// navigator setter. That avoids calling back into related entities that may not be
				// fully restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderHseassessments", "CrewRank", _crewRank, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DefectReportWorkOrderHseassessment.DefectReportWorkOrder - DefectReportWorkOrder.DefectReportWorkOrderHseassessments (m:1)'</summary>
		[Browsable(false)]
		public virtual DefectReportWorkOrderEntity DefectReportWorkOrder
		{
			get	{ return _defectReportWorkOrder; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncDefectReportWorkOrder(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderHseassessments", "DefectReportWorkOrder", _defectReportWorkOrder, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DefectReportWorkOrderHseassessment.PpmHseType - PpmHseType.DefectReportWorkOrderHseassessments (m:1)'</summary>
		[Browsable(false)]
		public virtual PpmHseTypeEntity PpmHseType
		{
			get	{ return _ppmHseType; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmHseType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderHseassessments", "PpmHseType", _ppmHseType, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DefectReportWorkOrderHseassessment.PpmHseType1 - PpmHseType.DefectReportWorkOrderHseassessments1 (m:1)'</summary>
		[Browsable(false)]
		public virtual PpmHseTypeEntity PpmHseType1
		{
			get	{ return _ppmHseType1; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPpmHseType1(value);
				}
				else
				{
					// The reverse collection name here must stay
					// DefectReportWorkOrderHseassessments1 to match DesetupSyncPpmHseType1.
					// Otherwise the likelihood link would be synced into the impact collection.
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderHseassessments1", "PpmHseType1", _ppmHseType1, true);
				}
			}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'DefectReportWorkOrderHseassessment.Vessel - Vessel.DefectReportWorkOrderHseassessments (m:1)'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "DefectReportWorkOrderHseassessments", "Vessel", _vessel, true);
				}
			}
		}

		/// <summary>Returns the TypeDiscriminator hierarchy type of the entity in the inheritance hierarchy of this entity.</summary>
		/// <returns>InheritanceHierarchyType enum value denoting the type of the entity within the hierarchy.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }

		/// <summary> Returns true/false whether this entity is a subType entity.</summary>
		/// <returns>true if the entity is a subtype, false otherwise.</returns>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the value of the TypeDiscriminator field if this entity is contained in an Inheritance hierarchy.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderHseassessmentEntity; } }

		/// <summary>Occurs after initialization has completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Occurs when the Validation state of the entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Checks whether the entity passed its validation checks and passed its Validate() method checks.
		/// </summary>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}
			set
			{
				// The event fires only when the value actually changes. Setting the same value
				// again raises nothing.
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

		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when it passes. Only failing rules
			// record an error and raise a change notification for that field.
			foreach (var ruleToCheck in _validationRules)
			{
				var result = ruleToCheck.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// Passing false keeps any error already recorded for the field. Errors are
					// never cleared here, so a rule that now passes does not remove an earlier
					// failure.
					SetEntityFieldError(ruleToCheck.Key, result, false);
					OnPropertyChanged(ruleToCheck.Key);
				}
			}

			// The result depends on every field error recorded on the entity, not just the ones
			// added by the loop above. An error set earlier through SetRelatedEntityFieldError
			// still makes the entity invalid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			return IsValidEntity;
		}

		#region Audit Logging

		/// <summary>
		/// Every field is matched by the end of its name, so any field ending in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity that means DhrCreatedBy,
		/// DhrCreatedOn, DhrUpdatedBy and DhrUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			var contextUserService = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var relationToCheck in Fields.GetFieldNames())
			{
				// The created fields are written only while the entity is new. Later saves touch
				// only the updated fields, so the original creator and creation time are kept.
				if (IsNew)
				{
					if (relationToCheck.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the by-field keeps whatever it
						// already held. The matching timestamp is still set to the current time.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[relationToCheck].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					if (relationToCheck.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn on a
						// new entity get two separate calls, so they can differ by a few ticks.
						Fields[relationToCheck].CurrentValue = DateTime.Now;
					}
				}

				if (relationToCheck.EndsWith("UpdatedBy"))
				{
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[relationToCheck].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				if (relationToCheck.EndsWith("UpdatedOn"))
				{
					Fields[relationToCheck].CurrentValue = DateTime.Now;
				}					
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips all audit stamping. Validation and key generation
		/// still run as usual.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion
		
		/// <summary>
		/// Performed before the items are saved.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The order here matters. Audit fields are stamped first, then validation runs, then
			// the key is assigned. Moving the key step before validation would use up a generated
			// key even for saves that are then rejected.
			base.OnBeforeEntitySave();
			
			// This check is made on every save. Setting the flag once affects all later saves of
			// this instance until it is cleared.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}

			// Validation runs after the audit stamping, so rules see the CreatedBy, UpdatedBy and
			// timestamp values that are about to be saved. A failure throws before the key is
			// generated, so an invalid new entity keeps a null DhrId.
			if (!ValidateThis())
			{
				var sb = new StringBuilder();

				// The error dictionary can be null when the save failed without any per-field
				// errors being recorded. In that case only the prefix is thrown.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var relationToCheck in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(relationToCheck.Value);
					}
				}

				// The message is a fixed prefix followed by one line per field error. With two
				// errors the text is the prefix, a newline, and then each error on its own line.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}

			#region Set PK

			// A key is generated only when four things hold: the entity is new, the primary key
			// has exactly one field, that field is a string, and it is still null. A caller that
			// sets DhrId itself, for example through the dhrId constructor, keeps its own value.
			if (this.IsNew)
			{


				if (PrimaryKeyFields.Count == 1)
				{

					if (PrimaryKeyFields[0].DataType == typeof(string))
					{

						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							// The generator is resolved only when a key is actually needed, so
							// saves of existing entities never ask the service locator for it.
							var pkGen = ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator is asked whether this entity uses the standard
							// identifier scheme. If it answers false, the key stays null and the
							// save goes on without a generated value.
							if (pkGen.IsEvraToStandardIdentifier(this))
							{

								var id = pkGen.GeneratePrimaryKey(this);

								PrimaryKeyFields[0].CurrentValue = id;

							}
						}
					}
				}

			}
			#endregion
		}
		
		/// <summary>
		/// The error is recorded against the given field name and the field's change is raised. It
		/// stays on the entity and makes the next ValidateThis return false.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname,result, false);
			OnPropertyChanged(fieldname);
		}

		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name DefectReportWorkOrder</summary>
			public static readonly string DefectReportWorkOrder = "DefectReportWorkOrder";
			/// <summary>Member name PpmHseType</summary>
			public static readonly string PpmHseType = "PpmHseType";
			/// <summary>Member name PpmHseType1</summary>
			public static readonly string PpmHseType1 = "PpmHseType1";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
		}
	}
}
