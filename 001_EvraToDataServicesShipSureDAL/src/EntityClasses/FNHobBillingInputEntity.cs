using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'FNHobBillingInput'.<br /><br /></summary>
	[Serializable()]
	public class FNHobBillingInputEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity> _fNHOBBatchCustLineDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputAuxEntity> _fNHobBillingInputAuxes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillInputInvDetMappingEntity> _fNHobBillInputInvDetMappings;
		private CrewServiceTypeEntity _crewServiceType;
		private CrewHobreportVesCrewSummaryEntity _crewHobreportVesCrewSummary;
		private CrewRankEntity _crewRank;
		private CrewRankCategoryEntity _crewRankCategory;
		private NationalityEntity _nationality;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

		#region Custom Property Hashtable Setup
		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		static FNHobBillingInputEntity()
		{
			// Runs once per type; every instance shares these dictionaries.
			SetupCustomPropertyHashtables();
		}
		#endregion
		#endregion

		#region Methods
		#region Class Property Declarations

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHOBBatchCustLineDetails()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses this entity's current key, so the bucket must be built after HbiId
			// is set.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustLineDetailFields.HbiId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HbiId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHobBillingInputAuxes()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputAuxFields.HbiId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HbiId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHobBillInputInvDetMappings()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillInputInvDetMappingFields.HbiId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HbiId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewServiceType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewServiceTypeFields.FcsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.FcsId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewHobreportVesCrewSummary()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewHobreportVesCrewSummaryFields.HvsId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.HvsId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRank()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankFields.RnkId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.RnkId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoCrewRankCategory()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.CrewRankCategoryFields.CcaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.CcaId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoNationality()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.NationalityFields.NatId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.NatId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object, filled with the Relation information of this entity to any other entity. Needed for hierarchical prefetch paths in Linq for related entities.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVessel()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldCore)EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VesId));
			return bucket;
		}
		#endregion

		#region Custom Methods
		/// <summary>Creates a new IEntityFactory instance which is capable of creating instances of this type of entity. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// The factory is taken from the shared cache rather than created per entity.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHobBillingInputEntityFactory));
		}


		/// <summary>Adds the entity collections of this entity, if any, to the queue passed in.</summary>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The order of enqueues must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue, or
			// collections are cast to the wrong type.
			collectionsQueue.Enqueue(this._fNHOBBatchCustLineDetails);
			collectionsQueue.Enqueue(this._fNHobBillingInputAuxes);
			collectionsQueue.Enqueue(this._fNHobBillInputInvDetMappings);
		}


		/// <summary>Gets the member collection of this entity if there are any, and adds them to the collectionsQueue specified</summary>
		/// <param name="collectionsQueue">The queue to add the member entity collections to.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base takes its own items first, mirroring AddToMemberEntityCollectionsQueue.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			this._fNHOBBatchCustLineDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>) collectionsQueue.Dequeue();
			this._fNHobBillingInputAuxes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputAuxEntity>) collectionsQueue.Dequeue();
			this._fNHobBillInputInvDetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillInputInvDetMappingEntity>) collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has at least one member collection with items</summary>
		/// <returns>true if this entity has at least one member collection with items</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated when it exists, even if it is empty.
			toReturn |= this._fNHOBBatchCustLineDetails != null;
			toReturn |= this._fNHobBillingInputAuxes != null;
			toReturn |= this._fNHobBillInputInvDetMappings != null;
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue, after the base implementation has added its own.</summary>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken per collection, in the same order. A false flag enqueues null so
			// positions stay aligned.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustLineDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputAuxEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHobBillingInputAuxEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillInputInvDetMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHobBillInputInvDetMappingEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, regardless whether they were already set, re-loaded or freshly loaded</summary>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			// Capacity 9 matches the six single relations plus the three collections added below.
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>(9);
			toReturn.Add("CrewServiceType", this._crewServiceType);
			toReturn.Add("CrewHobreportVesCrewSummary", this._crewHobreportVesCrewSummary);
			toReturn.Add("CrewRank", this._crewRank);
			toReturn.Add("CrewRankCategory", this._crewRankCategory);
			toReturn.Add("Nationality", this._nationality);
			toReturn.Add("Vessel", this._vessel);
			toReturn.Add("FNHOBBatchCustLineDetails", this._fNHOBBatchCustLineDetails);
			toReturn.Add("FNHobBillingInputAuxes", this._fNHobBillingInputAuxes);
			toReturn.Add("FNHobBillInputInvDetMappings", this._fNHobBillInputInvDetMappings);
			return toReturn;
		}

		/// <summary>Performs the desync setup when a FK field value is changed. </summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A changed foreign-key value detaches the matching related entity and signals it. The
			// FK field is not reset, so the value just set is kept.
			switch((FNHobBillingInputFieldIndex)fieldIndex)
			{
				case FNHobBillingInputFieldIndex.CcaId:
					DesetupSyncCrewRankCategory(true, false);
					break;
				case FNHobBillingInputFieldIndex.FcsId:
					DesetupSyncCrewServiceType(true, false);
					break;
				case FNHobBillingInputFieldIndex.HvsId:
					DesetupSyncCrewHobreportVesCrewSummary(true, false);
					break;
				case FNHobBillingInputFieldIndex.NatId:
					DesetupSyncNationality(true, false);
					break;
				case FNHobBillingInputFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case FNHobBillingInputFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Fields that are not foreign keys go to the base handling.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		

		/// <summary>Performs the setup of the entity referred to by the FK fields, for which the change was signalled in the datacontainer using the relation property name. The referred to entity will be created if not yet available.</summary>
		/// <param name="propertyName">Name of the relation property.</param>
		/// <param name="entity">Entity object to set as a relation.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewServiceType":
					this.CrewServiceType = (CrewServiceTypeEntity)entity;
					break;
				case "CrewHobreportVesCrewSummary":
					this.CrewHobreportVesCrewSummary = (CrewHobreportVesCrewSummaryEntity)entity;
					break;
				case "CrewRank":
					this.CrewRank = (CrewRankEntity)entity;
					break;
				case "CrewRankCategory":
					this.CrewRankCategory = (CrewRankCategoryEntity)entity;
					break;
				case "Nationality":
					this.Nationality = (NationalityEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)entity);
					break;
				case "FNHobBillingInputAuxes":
					this.FNHobBillingInputAuxes.Add((FNHobBillingInputAuxEntity)entity);
					break;
				case "FNHobBillInputInvDetMappings":
					this.FNHobBillInputInvDetMappings.Add((FNHobBillInputInvDetMappingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Gets the relations this entity has for the field specified. Clears the relationcollection passed in</summary>
		/// <param name="fieldName">Name of the field to obtain the relation info for.</param>
		/// <returns>All elements in the relationcollection are related to this entity</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection, not an error.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "CrewServiceType":
					toReturn.Add(Relations.CrewServiceTypeEntityUsingFcsId);
					break;
				case "CrewHobreportVesCrewSummary":
					toReturn.Add(Relations.CrewHobreportVesCrewSummaryEntityUsingHvsId);
					break;
				case "CrewRank":
					toReturn.Add(Relations.CrewRankEntityUsingRnkId);
					break;
				case "CrewRankCategory":
					toReturn.Add(Relations.CrewRankCategoryEntityUsingCcaId);
					break;
				case "Nationality":
					toReturn.Add(Relations.NationalityEntityUsingNatId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "FNHOBBatchCustLineDetails":
					toReturn.Add(Relations.FNHOBBatchCustLineDetailEntityUsingHbiId);
					break;
				case "FNHobBillingInputAuxes":
					toReturn.Add(Relations.FNHobBillingInputAuxEntityUsingHbiId);
					break;
				case "FNHobBillInputInvDetMappings":
					toReturn.Add(Relations.FNHobBillInputInvDetMappingEntityUsingHbiId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary> CTor</summary>
		public FNHobBillingInputEntity() : base("FNHobBillingInputEntity")
		{
			// Every constructor except the deserialization one goes through InitClassEmpty, so
			// dependency injection and the initialization hooks run for each.
			InitClassEmpty(null, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public FNHobBillingInputEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("FNHobBillingInputEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this FNHobBillingInputEntity</param>
		public FNHobBillingInputEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FNHobBillingInputEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="hbiId">PK value for FNHobBillingInput which data should be fetched into this FNHobBillingInput object</param>
		public FNHobBillingInputEntity(System.String hbiId) : base("FNHobBillingInputEntity")
		{
			InitClassEmpty(null, null);
			// Only the key value is set; no fetch happens here.
			this.HbiId = hbiId;
		}

		/// <summary> CTor</summary>
		/// <param name="hbiId">PK value for FNHobBillingInput which data should be fetched into this FNHobBillingInput object</param>
		/// <param name="validator">The custom validator object for this FNHobBillingInputEntity</param>
		public FNHobBillingInputEntity(System.String hbiId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("FNHobBillingInputEntity")
		{
			InitClassEmpty(validator, null);
			this.HbiId = hbiId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected FNHobBillingInputEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated empty on deserialization, so a deserialized entity
			// validates with no rules until new ones are added.
			this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();

			// Under Fast optimization the library serializes the graph itself, so these member
			// values are read only in the other modes. The keys must match those written in
			// GetObjectData.
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				this._fNHOBBatchCustLineDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>)info.GetValue("_fNHOBBatchCustLineDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>));
				this._fNHobBillingInputAuxes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputAuxEntity>)info.GetValue("_fNHobBillingInputAuxes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputAuxEntity>));
				this._fNHobBillInputInvDetMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillInputInvDetMappingEntity>)info.GetValue("_fNHobBillInputInvDetMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillInputInvDetMappingEntity>));
				this._crewServiceType = (CrewServiceTypeEntity)info.GetValue("_crewServiceType", typeof(CrewServiceTypeEntity));
				if(_crewServiceType!=null)
				{
					// Event handlers are not serialized, so the AfterSave subscription is restored
					// for each related entity that came back non-null.
					_crewServiceType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewHobreportVesCrewSummary = (CrewHobreportVesCrewSummaryEntity)info.GetValue("_crewHobreportVesCrewSummary", typeof(CrewHobreportVesCrewSummaryEntity));
				if(_crewHobreportVesCrewSummary!=null)
				{
					_crewHobreportVesCrewSummary.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRankCategory = (CrewRankCategoryEntity)info.GetValue("_crewRankCategory", typeof(CrewRankCategoryEntity));
				if(_crewRankCategory!=null)
				{
					_crewRankCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._nationality = (NationalityEntity)info.GetValue("_nationality", typeof(NationalityEntity));
				if(_nationality!=null)
				{
					_nationality.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after all members are restored, so it sees the complete set of
				// related entities.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Determines whether the specified relation is one in which this entity is the Parent</summary>
		/// <param name="propertyName">Name of the relation to check parents for.</param>
		/// <returns>true if the relation is one in which this entity is the parent</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations as parent, so the answer always comes from the
			// base.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null property name asks about any relation at all.
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which to set the related entity property</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewServiceType":
					SetupSyncCrewServiceType(relatedEntity);
					break;
				case "CrewHobreportVesCrewSummary":
					SetupSyncCrewHobreportVesCrewSummary(relatedEntity);
					break;
				case "CrewRank":
					SetupSyncCrewRank(relatedEntity);
					break;
				case "CrewRankCategory":
					SetupSyncCrewRankCategory(relatedEntity);
					break;
				case "Nationality":
					SetupSyncNationality(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "FNHOBBatchCustLineDetails":
					this.FNHOBBatchCustLineDetails.Add((FNHOBBatchCustLineDetailEntity)relatedEntity);
					break;
				case "FNHobBillingInputAuxes":
					this.FNHobBillingInputAuxes.Add((FNHobBillingInputAuxEntity)relatedEntity);
					break;
				case "FNHobBillInputInvDetMappings":
					this.FNHobBillInputInvDetMappings.Add((FNHobBillInputInvDetMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the relation for which to unset the related entity property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the related side starts the removal, so it is not signalled back and the FK
			// field is reset.
			switch(fieldName)
			{
				case "CrewServiceType":
					DesetupSyncCrewServiceType(false, true);
					break;
				case "CrewHobreportVesCrewSummary":
					DesetupSyncCrewHobreportVesCrewSummary(false, true);
					break;
				case "CrewRank":
					DesetupSyncCrewRank(false, true);
					break;
				case "CrewRankCategory":
					DesetupSyncCrewRankCategory(false, true);
					break;
				case "Nationality":
					DesetupSyncNationality(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "FNHOBBatchCustLineDetails":
					base.PerformRelatedEntityRemoval(this.FNHOBBatchCustLineDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHobBillingInputAuxes":
					base.PerformRelatedEntityRemoval(this.FNHobBillingInputAuxes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "FNHobBillInputInvDetMappings":
					base.PerformRelatedEntityRemoval(this.FNHobBillInputInvDetMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		/// <summary>Gets a list of all entities this entity depends on. This list is then used to check whether delete actions are allowed on the entities in the graph.</summary>
		/// <returns>List with IEntity2 instances this entity depends on</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is listed as depending, so delete checks never see entities this one depends
			// on.
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities that depend on this entity. This list is then used to check whether delete actions are allowed on the entities in the graph.</summary>
		/// <returns>List with IEntity2 instances depending on this entity</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			// Only related entities that are loaded are returned; null references are skipped.
			if (this.CrewServiceType != null)
			{
				toReturn.Add(this.CrewServiceType);
			}
			if (this.CrewHobreportVesCrewSummary != null)
			{
				toReturn.Add(this.CrewHobreportVesCrewSummary);
			}
			if (this.CrewRank != null)
			{
				toReturn.Add(this.CrewRank);
			}
			if (this.CrewRankCategory != null)
			{
				toReturn.Add(this.CrewRankCategory);
			}
			if (this.Nationality != null)
			{
				toReturn.Add(this.Nationality);
			}
			if (this.Vessel != null)
			{
				toReturn.Add(this.Vessel);
			}
			return toReturn;
		}



		/// <summary>Gets a list of all Entity Collections that have a relation of type 1:n or m:n with this entity.</summary>
		/// <returns>List with IEntityCollection2 instances containing entities which are directly related to this entity.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			toReturn.Add(this.FNHOBBatchCustLineDetails);
			toReturn.Add(this.FNHobBillingInputAuxes);
			toReturn.Add(this.FNHobBillInputInvDetMappings);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized. Serializes members of this entity class and uses the base class' implementation to serialize the rest.</summary>
		/// <param name="info">The info.</param>
		/// <param name="context">The context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			if(SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// Collections are written only when non-empty and the entity is not marked for
				// deletion; otherwise null is stored and the reader gets null.
				info.AddValue("_fNHOBBatchCustLineDetails", ((_fNHOBBatchCustLineDetails!=null) && (_fNHOBBatchCustLineDetails.Count>0) && !this.MarkedForDeletion)?_fNHOBBatchCustLineDetails:null);
				info.AddValue("_fNHobBillingInputAuxes", ((_fNHobBillingInputAuxes!=null) && (_fNHobBillingInputAuxes.Count>0) && !this.MarkedForDeletion)?_fNHobBillingInputAuxes:null);
				info.AddValue("_fNHobBillInputInvDetMappings", ((_fNHobBillInputInvDetMappings!=null) && (_fNHobBillInputInvDetMappings.Count>0) && !this.MarkedForDeletion)?_fNHobBillInputInvDetMappings:null);
				// Related single entities are dropped from the stream for an entity marked for
				// deletion.
				info.AddValue("_crewServiceType", (!this.MarkedForDeletion?_crewServiceType:null));
				info.AddValue("_crewHobreportVesCrewSummary", (!this.MarkedForDeletion?_crewHobreportVesCrewSummary:null));
				info.AddValue("_crewRank", (!this.MarkedForDeletion?_crewRank:null));
				info.AddValue("_crewRankCategory", (!this.MarkedForDeletion?_crewRankCategory:null));
				info.AddValue("_nationality", (!this.MarkedForDeletion?_nationality:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// The base data is written in every mode, Fast included.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of the FNHobBillingInputEntity as a list of IEntityRelation objects.</summary>
		/// <returns>a list of IEntityRelation objects</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHobBillingInputRelations().GetAllRelations();
		}
		
		/// <summary>Adds the custom properties for this entity type to the dictionary passed.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Type-level custom properties stay empty; each field gets its own empty dictionary
			// below.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("CcaId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FcsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiAccId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiAttribute", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiBaseAmount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiBillingDate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiCurId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiCustomerCmpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiCustomerCoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiDesc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiHobcalType", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiIsTaxLine", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiObdays", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiOrgAmount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiPerItemRate", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiQty", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiRef", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiSupplierCoyId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiTaxAccount", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiTaxId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiUnitOfMesure", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("NatId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("RnkId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		#region Custom Property Hashtable Setup

		/// <summary> Gets the custom properties for this entity type. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType { get { return FNHobBillingInputEntity.CustomProperties;}}
		
		/// <summary> Gets the custom properties of the fields of this entity type. </summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}

		/// <summary> Gets the custom properties of the fields of this entity type. </summary>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FNHobBillingInputEntity.FieldsCustomProperties;}}
		#endregion

		/// <summary> Removes the sync logic for member _crewServiceType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewServiceType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._crewServiceType, new PropertyChangedEventHandler( OnCrewServiceTypePropertyChanged ), "CrewServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewServiceTypeEntityUsingFcsIdStatic, true, signalRelatedEntity, "FNHobBillingInputs", resetFKFields, new int[] { (int)FNHobBillingInputFieldIndex.FcsId } );		
			// The reference is cleared after the library has unhooked the change handler and
			// relation.
			_crewServiceType = null;
		}
		
		/// <summary> sets the sync logic for member _crewServiceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewServiceType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Re-assigning the same instance is a no-op, which avoids detaching and re-attaching
			// it.
			if(_crewServiceType!=relatedEntity)
			{		
				// The old entity is detached and its FK reset before the new one is attached, so
				// two related entities are never tracked at once.
				DesetupSyncCrewServiceType(true, true);
				_crewServiceType = (CrewServiceTypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewServiceType, new PropertyChangedEventHandler( OnCrewServiceTypePropertyChanged ), "CrewServiceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewServiceTypeEntityUsingFcsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are signalled from a related CrewServiceType. It will check if fields have to be updated on this entity (related entity fields which represent this entity's pk fields) </summary>
		/// <param name="sender">Sender of the event, the related CrewServiceType</param>
		/// <param name="e">EventArgs instance containing the event data.</param>
		private void OnCrewServiceTypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewHobreportVesCrewSummary</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewHobreportVesCrewSummary(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._crewHobreportVesCrewSummary, new PropertyChangedEventHandler( OnCrewHobreportVesCrewSummaryPropertyChanged ), "CrewHobreportVesCrewSummary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewHobreportVesCrewSummaryEntityUsingHvsIdStatic, true, signalRelatedEntity, "FNHobBillingInputs", resetFKFields, new int[] { (int)FNHobBillingInputFieldIndex.HvsId } );		
			_crewHobreportVesCrewSummary = null;
		}
		
		/// <summary> sets the sync logic for member _crewHobreportVesCrewSummary</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewHobreportVesCrewSummary(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewHobreportVesCrewSummary!=relatedEntity)
			{		
				DesetupSyncCrewHobreportVesCrewSummary(true, true);
				_crewHobreportVesCrewSummary = (CrewHobreportVesCrewSummaryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewHobreportVesCrewSummary, new PropertyChangedEventHandler( OnCrewHobreportVesCrewSummaryPropertyChanged ), "CrewHobreportVesCrewSummary", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewHobreportVesCrewSummaryEntityUsingHvsIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are signalled from a related CrewHobreportVesCrewSummary. It will check if fields have to be updated on this entity (related entity fields which represent this entity's pk fields) </summary>
		/// <param name="sender">Sender of the event, the related CrewHobreportVesCrewSummary</param>
		/// <param name="e">EventArgs instance containing the event data.</param>
		private void OnCrewHobreportVesCrewSummaryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewRankEntityUsingRnkIdStatic, true, signalRelatedEntity, "FNHobBillingInputs", resetFKFields, new int[] { (int)FNHobBillingInputFieldIndex.RnkId } );		
			_crewRank = null;
		}
		
		/// <summary> sets the sync logic for member _crewRank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRank(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewRank!=relatedEntity)
			{		
				DesetupSyncCrewRank(true, true);
				_crewRank = (CrewRankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewRank, new PropertyChangedEventHandler( OnCrewRankPropertyChanged ), "CrewRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewRankEntityUsingRnkIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are signalled from a related CrewRank. It will check if fields have to be updated on this entity (related entity fields which represent this entity's pk fields) </summary>
		/// <param name="sender">Sender of the event, the related CrewRank</param>
		/// <param name="e">EventArgs instance containing the event data.</param>
		private void OnCrewRankPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _crewRankCategory</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewRankCategory(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, signalRelatedEntity, "FNHobBillingInputs", resetFKFields, new int[] { (int)FNHobBillingInputFieldIndex.CcaId } );		
			_crewRankCategory = null;
		}
		
		/// <summary> sets the sync logic for member _crewRankCategory</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewRankCategory(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_crewRankCategory!=relatedEntity)
			{		
				DesetupSyncCrewRankCategory(true, true);
				_crewRankCategory = (CrewRankCategoryEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_crewRankCategory, new PropertyChangedEventHandler( OnCrewRankCategoryPropertyChanged ), "CrewRankCategory", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.CrewRankCategoryEntityUsingCcaIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are signalled from a related CrewRankCategory. It will check if fields have to be updated on this entity (related entity fields which represent this entity's pk fields) </summary>
		/// <param name="sender">Sender of the event, the related CrewRankCategory</param>
		/// <param name="e">EventArgs instance containing the event data.</param>
		private void OnCrewRankCategoryPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _nationality</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncNationality(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.NationalityEntityUsingNatIdStatic, true, signalRelatedEntity, "FNHobBillingInputs", resetFKFields, new int[] { (int)FNHobBillingInputFieldIndex.NatId } );		
			_nationality = null;
		}
		
		/// <summary> sets the sync logic for member _nationality</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncNationality(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_nationality!=relatedEntity)
			{		
				DesetupSyncNationality(true, true);
				_nationality = (NationalityEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_nationality, new PropertyChangedEventHandler( OnNationalityPropertyChanged ), "Nationality", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.NationalityEntityUsingNatIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are signalled from a related Nationality. It will check if fields have to be updated on this entity (related entity fields which represent this entity's pk fields) </summary>
		/// <param name="sender">Sender of the event, the related Nationality</param>
		/// <param name="e">EventArgs instance containing the event data.</param>
		private void OnNationalityPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(this._vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "FNHobBillingInputs", resetFKFields, new int[] { (int)FNHobBillingInputFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary> sets the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHobBillingInputRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are signalled from a related Vessel. It will check if fields have to be updated on this entity (related entity fields which represent this entity's pk fields) </summary>
		/// <param name="sender">Sender of the event, the related Vessel</param>
		/// <param name="e">EventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so overrides of the hook can
			// use injected members.
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNHobBillingInputEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// With no fields passed, a fresh field set is created, as for a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();



			OnInitialized();
		}

		#endregion
		#endregion
		
		#region Custom  Strongly Typed Collections
		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBBatchCustLineDetail' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNHOBBatchCustLineDetails { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FNHOBBatchCustLineDetailEntityFactory))), (IEntityRelation)GetRelationsForField("FNHOBBatchCustLineDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, 0, null, null, null, null, "FNHOBBatchCustLineDetails", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHobBillingInputAux' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNHobBillingInputAuxes { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputAuxEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputAuxEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillingInputAuxes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputAuxEntity, 0, null, null, null, null, "FNHobBillingInputAuxes", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHobBillInputInvDetMapping' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNHobBillInputInvDetMappings { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillInputInvDetMappingEntity>(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillInputInvDetMappingEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillInputInvDetMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillInputInvDetMappingEntity, 0, null, null, null, null, "FNHobBillInputInvDetMappings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewServiceType' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewServiceType { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewServiceTypeEntityFactory))), (IEntityRelation)GetRelationsForField("CrewServiceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewServiceTypeEntity, 0, null, null, null, null, "CrewServiceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewHobreportVesCrewSummary' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewHobreportVesCrewSummary { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewHobreportVesCrewSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewHobreportVesCrewSummary")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, 0, null, null, null, null, "CrewHobreportVesCrewSummary", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRank' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRank { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRank", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'CrewRankCategory' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathCrewRankCategory { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(CrewRankCategoryEntityFactory))), (IEntityRelation)GetRelationsForField("CrewRankCategory")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankCategoryEntity, 0, null, null, null, null, "CrewRankCategory", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Nationality' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathNationality { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(NationalityEntityFactory))), (IEntityRelation)GetRelationsForField("Nationality")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.NationalityEntity, 0, null, null, null, null, "Nationality", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		/// <summary>Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'Vessel' for this entity.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVessel { get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); } }

		#endregion
		
		#region Class Property Declarations
		/// <summary>Gets / sets related entity of type 'CrewServiceTypeEntity'. Setting it keeps the FNHobBillingInputs collection of the related entity in sync.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewServiceTypeEntity CrewServiceType
		{
			get
			{
				return _crewServiceType;
			}
			set
			{
				// While deserializing, sync is set up directly, skipping the navigator logic that
				// would also update the related entity's collection.
				if(IsDeserializing)
				{
					SetupSyncCrewServiceType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHobBillingInputs", "CrewServiceType", _crewServiceType, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewHobreportVesCrewSummaryEntity'. Setting it keeps the FNHobBillingInputs collection of the related entity in sync.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewHobreportVesCrewSummaryEntity CrewHobreportVesCrewSummary
		{
			get
			{
				return _crewHobreportVesCrewSummary;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewHobreportVesCrewSummary(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHobBillingInputs", "CrewHobreportVesCrewSummary", _crewHobreportVesCrewSummary, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewRankEntity'. Setting it keeps the FNHobBillingInputs collection of the related entity in sync.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankEntity CrewRank
		{
			get
			{
				return _crewRank;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRank(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHobBillingInputs", "CrewRank", _crewRank, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'CrewRankCategoryEntity'. Setting it keeps the FNHobBillingInputs collection of the related entity in sync.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewRankCategoryEntity CrewRankCategory
		{
			get
			{
				return _crewRankCategory;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncCrewRankCategory(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHobBillingInputs", "CrewRankCategory", _crewRankCategory, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'NationalityEntity'. Setting it keeps the FNHobBillingInputs collection of the related entity in sync.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual NationalityEntity Nationality
		{
			get
			{
				return _nationality;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncNationality(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHobBillingInputs", "Nationality", _nationality, true); 
				}
			}
		}
		/// <summary>Gets / sets related entity of type 'VesselEntity'. Setting it keeps the FNHobBillingInputs collection of the related entity in sync.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "FNHobBillingInputs", "Vessel", _vessel, true); 
				}
			}
		}
		/// <summary>Gets the EntityCollection with the related entities of type 'FNHOBBatchCustLineDetailEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHOBBatchCustLineDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBBatchCustLineDetailEntity> FNHOBBatchCustLineDetails { get { return GetOrCreateEntityCollection<FNHOBBatchCustLineDetailEntity, FNHOBBatchCustLineDetailEntityFactory>("FNHobBillingInput", true, false, ref _fNHOBBatchCustLineDetails); } }
		/// <summary>Gets the EntityCollection with the related entities of type 'FNHobBillingInputAuxEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHobBillingInputAuxEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputAuxEntity> FNHobBillingInputAuxes { get { return GetOrCreateEntityCollection<FNHobBillingInputAuxEntity, FNHobBillingInputAuxEntityFactory>("FNHobBillingInput", true, false, ref _fNHobBillingInputAuxes); } }
		/// <summary>Gets the EntityCollection with the related entities of type 'FNHobBillInputInvDetMappingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(FNHobBillInputInvDetMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillInputInvDetMappingEntity> FNHobBillInputInvDetMappings { get { return GetOrCreateEntityCollection<FNHobBillInputInvDetMappingEntity, FNHobBillInputInvDetMappingEntityFactory>("FNHobBillingInput", true, false, ref _fNHobBillInputInvDetMappings); } }

		/// <summary> The RelationCollection this entity has for its relations</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHobBillingInputRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHobBillingInputRelations(); } }
		#endregion

		#region Custom Entity specific properties
		/// <summary>Gets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Gets the InheritanceHierarchyType for this entity</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}}
		

		/// <summary>Gets the custom properties of this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties { get { return _customProperties;}}

		/// <summary> Gets / sets the value of the CLR property 'CcaId'.<br/><br/></summary>
		public virtual System.String CcaId
		{
			// The key and string fields read with true and the nullable numeric fields with false,
			// passed straight to GetValue.
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.CcaId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.CcaId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'FcsId'.<br/><br/></summary>
		public virtual System.String FcsId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.FcsId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.FcsId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiAccId'.<br/><br/></summary>
		public virtual System.String HbiAccId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiAccId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiAccId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiAttribute'.<br/><br/></summary>
		public virtual Nullable<System.Int32> HbiAttribute
		{
			get { return (Nullable<System.Int32>)GetValue((int)FNHobBillingInputFieldIndex.HbiAttribute, false); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiAttribute, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiBaseAmount'.<br/><br/></summary>
		public virtual Nullable<System.Decimal> HbiBaseAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FNHobBillingInputFieldIndex.HbiBaseAmount, false); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiBaseAmount, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiBillingDate'.<br/><br/></summary>
		public virtual System.DateTime HbiBillingDate
		{
			get { return (System.DateTime)GetValue((int)FNHobBillingInputFieldIndex.HbiBillingDate, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiBillingDate, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiCreatedBy'.<br/><br/></summary>
		public virtual System.String HbiCreatedBy
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiCreatedBy, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiCreatedOn'.<br/><br/></summary>
		public virtual System.DateTime HbiCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHobBillingInputFieldIndex.HbiCreatedOn, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiCurId'.<br/><br/></summary>
		public virtual System.String HbiCurId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiCurId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiCurId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiCustomerCmpId'.<br/><br/></summary>
		public virtual System.String HbiCustomerCmpId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiCustomerCmpId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiCustomerCmpId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiCustomerCoyId'.<br/><br/></summary>
		public virtual System.String HbiCustomerCoyId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiCustomerCoyId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiCustomerCoyId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiDesc'.<br/><br/></summary>
		public virtual System.String HbiDesc
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiDesc, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiDesc, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiHobcalType'.<br/><br/></summary>
		public virtual System.String HbiHobcalType
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiHobcalType, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiHobcalType, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiId'.<br/><br/></summary>
		public virtual System.String HbiId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiIsTaxLine'.<br/><br/></summary>
		public virtual Nullable<System.Boolean> HbiIsTaxLine
		{
			get { return (Nullable<System.Boolean>)GetValue((int)FNHobBillingInputFieldIndex.HbiIsTaxLine, false); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiIsTaxLine, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiObdays'.<br/><br/></summary>
		public virtual Nullable<System.Int32> HbiObdays
		{
			get { return (Nullable<System.Int32>)GetValue((int)FNHobBillingInputFieldIndex.HbiObdays, false); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiObdays, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiOrgAmount'.<br/><br/></summary>
		public virtual Nullable<System.Decimal> HbiOrgAmount
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FNHobBillingInputFieldIndex.HbiOrgAmount, false); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiOrgAmount, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiPerItemRate'.<br/><br/></summary>
		public virtual Nullable<System.Decimal> HbiPerItemRate
		{
			get { return (Nullable<System.Decimal>)GetValue((int)FNHobBillingInputFieldIndex.HbiPerItemRate, false); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiPerItemRate, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiQty'.<br/><br/></summary>
		public virtual Nullable<System.Double> HbiQty
		{
			get { return (Nullable<System.Double>)GetValue((int)FNHobBillingInputFieldIndex.HbiQty, false); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiQty, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiRef'.<br/><br/></summary>
		public virtual System.String HbiRef
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiRef, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiRef, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiSupplierCoyId'.<br/><br/></summary>
		public virtual System.String HbiSupplierCoyId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiSupplierCoyId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiSupplierCoyId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiTaxAccount'.<br/><br/></summary>
		public virtual System.String HbiTaxAccount
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiTaxAccount, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiTaxAccount, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiTaxId'.<br/><br/></summary>
		public virtual System.String HbiTaxId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiTaxId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiTaxId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiUnitOfMesure'.<br/><br/></summary>
		public virtual System.String HbiUnitOfMesure
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiUnitOfMesure, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiUnitOfMesure, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiUpdatedBy'.<br/><br/></summary>
		public virtual System.String HbiUpdatedBy
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HbiUpdatedBy, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HbiUpdatedOn'.<br/><br/></summary>
		public virtual System.DateTime HbiUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHobBillingInputFieldIndex.HbiUpdatedOn, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HbiUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'HvsId'.<br/><br/></summary>
		public virtual System.String HvsId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.HvsId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.HvsId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'NatId'.<br/><br/></summary>
		public virtual System.String NatId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.NatId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.NatId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'RnkId'.<br/><br/></summary>
		public virtual System.String RnkId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.RnkId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.RnkId, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'Rowguid'.<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNHobBillingInputFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the CLR property 'VesId'.<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)FNHobBillingInputFieldIndex.VesId, true); }
			set	{ SetValue((int)FNHobBillingInputFieldIndex.VesId, value); }
		}

		#region Custom Entity Properties
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity; }
		}
		#endregion

		#endregion
		#region Custom Entity event handlers.
		/// <summary>Event handling when objectName is initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		#endregion
		
		/// <summary> Notifies that the validation state of the entity has changed.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets / sets whether the entity is valid; raises ValidationChanged when the value changes.
		/// </summary>
		public System.Boolean IsValidEntity
		{
			get { return _isValid; }

			set
			{
				// ValidationChanged fires only on an actual change of the flag, not on every
				// validation run.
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
		
		private System.Boolean _isValid;
		/// <summary>
		/// Runs the validation rules and updates IsValidEntity.
		/// </summary>
		public bool ValidateThis()
		{
			// Each rule returns an error text, or null or empty when the field is fine. Only a
			// non-empty result records an error and raises a property change, so the UI can
			// highlight that field.
			foreach (KeyValuePair<string, Func<string>> validatingField in _validationRules)
			{
				var result = validatingField.Value();
				if (!string.IsNullOrEmpty(result))
				{
					SetEntityFieldError(validatingField.Key, result, false);
					OnPropertyChanged(validatingField.Key);
				}
			}

			// Validity is decided by every field error held on the entity, not only by the rules
			// run above. Errors added through SetRelatedEntityFieldError also count, and this
			// method never clears an error, so an error set earlier stays until something else
			// removes it. With no rules and no errors, the entity is valid.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}
		
		
		/// <summary> Sets audit fields.</summary>
		private void SetAuditFields()
		{
			// The user service is resolved from the service locator, so a registration must exist
			// before any save that is not bypassed.
			EvraTo.DataServices.Shared.Interfaces.IContextUserService contextuserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (var fieldName in this.Fields.GetFieldNames())
			{	
				// Created* fields are stamped only on insert. Updated* fields below are stamped on
				// every save, inserts included.
				if (this.IsNew)
				{	
					// Fields are matched by name suffix, so here HbiCreatedBy, HbiCreatedOn,
					// HbiUpdatedBy and HbiUpdatedOn are stamped.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field's existing value in place instead of
						// clearing it.
						if (contextuserService.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = contextuserService.GetCurrentUser().UserId; }
					}
					
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from separate DateTime.Now calls, so CreatedOn and UpdatedOn
						// on a new row can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}		
				}
				
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (contextuserService.GetCurrentUser().UserId != null) { this.Fields[fieldName].CurrentValue = contextuserService.GetCurrentUser().UserId; }
				}
				
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
				
				
			}
		}
		#region Included Code
		
		/// <summary> ByPassAutoAuditing.</summary>
		public bool ByPassAutoAuditing {get; set;}
		
		/// <summary>Names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewServiceType</summary>
			public static readonly string CrewServiceType = "CrewServiceType";
			/// <summary>Member name CrewHobreportVesCrewSummary</summary>
			public static readonly string CrewHobreportVesCrewSummary = "CrewHobreportVesCrewSummary";
			/// <summary>Member name CrewRank</summary>
			public static readonly string CrewRank = "CrewRank";
			/// <summary>Member name CrewRankCategory</summary>
			public static readonly string CrewRankCategory = "CrewRankCategory";
			/// <summary>Member name Nationality</summary>
			public static readonly string Nationality = "Nationality";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name FNHOBBatchCustLineDetails</summary>
			public static readonly string FNHOBBatchCustLineDetails = "FNHOBBatchCustLineDetails";
			/// <summary>Member name FNHobBillingInputAuxes</summary>
			public static readonly string FNHobBillingInputAuxes = "FNHobBillingInputAuxes";
			/// <summary>Member name FNHobBillInputInvDetMappings</summary>
			public static readonly string FNHobBillInputInvDetMappings = "FNHobBillInputInvDetMappings";
		}

		/// <summary>Override for OnBeforeEntitySave.</summary>
		protected override void OnBeforeEntitySave()
		{
			// Save runs in a fixed order: audit stamps first, then validation, then key
			// generation. Rules therefore see the stamped audit values, and a key is generated
			// only for an entity that passed validation.
			base.OnBeforeEntitySave();
			
			//Set audit fields, if not otherwise specified.
			if(!ByPassAutoAuditing) SetAuditFields();
			
			//Ensure that we don't save an invalid entity.
			if(! ValidateThis())
			{
				var errorList = new StringBuilder();
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach(var validationErrorPerProperty in this.DataErrorInfoErrorsPerField)
					{
						errorList.Append(Environment.NewLine);
						errorList.Append(validationErrorPerProperty.Value);
					}
				}
						
				// The message lists one error per line, after a fixed heading. The exception stops
				// the save before any key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorList.ToString(), this);
			}
			
			// This is only read after the count check below confirms exactly one key field, so it
			// is never null where it is used.
			var primaryKeyField = this.PrimaryKeyFields.FirstOrDefault();
			
			if (this.IsNew)
			{	
				//Generate PK value
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(primaryKeyField.DataType == typeof(string))
					{
						// A key already set by the caller is kept; one is generated only when the
						// key field is still null.
						if (primaryKeyField.CurrentValue == null)
						{
							EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save goes
							// ahead without one.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKeyValue = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKeyValue;
							}
						}
					}
				}
			}
		}
		/// <summary>  Evaluated by the DataItems on screen to highlight problem fields. (Called on Table Status Change)</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// Lets outside code put an error on a field of this entity. That error then makes
			// ValidateThis return false until it is removed.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		/// <summary> Dictionary for validation rules. </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
	}
}
