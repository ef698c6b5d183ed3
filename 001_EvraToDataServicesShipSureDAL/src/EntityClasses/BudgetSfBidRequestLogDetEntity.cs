using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using Microsoft.Practices.ServiceLocation;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.Shared.Interfaces;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'BudgetSfBidRequestLogDet'.<br/><br/></summary>
	[Serializable]
	public class BudgetSfBidRequestLogDetEntity : CommonEntityBase
	{
		private BudgetSfBidRequestLogHdrEntity _budgetSfBidRequestLogHdr;
        private static System.Collections.Generic.Dictionary<string,string> _customProperties;
		private static Dictionary<string, Dictionary<string,string>> _fieldsCustomProperties;
		bool _isValid = false;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
        static BudgetSfBidRequestLogDetEntity()
		{
            // Runs once per type, before any instance exists, so the static property dictionaries
            // are never null when an instance reads them.
            SetupCustomPropertyHashtables();
		}

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary> CTor</summary>
		public BudgetSfBidRequestLogDetEntity() : base("BudgetSfBidRequestLogDetEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public BudgetSfBidRequestLogDetEntity(IEntityFields2 fields) : base("BudgetSfBidRequestLogDetEntity")
		{
			InitClassEmpty(null, fields);
		}
			
		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this BudgetSfBidRequestLogDetEntity</param>
		public BudgetSfBidRequestLogDetEntity(IValidator validator) : base("BudgetSfBidRequestLogDetEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> CTor</summary>
		/// <param name="sflId">PK value for BudgetSfBidRequestLogDet which data should be fetched into this BudgetSfBidRequestLogDet object</param>
		public BudgetSfBidRequestLogDetEntity(System.String sflId):
			this(sflId, null)
		{
		}

		/// <summary> CTor</summary>
		/// <param name="sflId">PK value for BudgetSfBidRequestLogDet which data should be fetched into this BudgetSfBidRequestLogDet object</param>
		/// <param name="validator">The custom validator object for this BudgetSfBidRequestLogDetEntity</param>
		public BudgetSfBidRequestLogDetEntity(System.String sflId, IValidator validator) : base("BudgetSfBidRequestLogDetEntity")
		{
			InitClassEmpty(validator, null);
			// Only SflId is set on an empty entity; nothing is fetched here.
			this.SflId = sflId;
		}
		
		/// <summary>Private CTor for deserialization</summary>
		/// <remarks>Only useful for entity types which are serializable</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected BudgetSfBidRequestLogDetEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			this._validationRules = new Dictionary<string, Func<string>>();
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._budgetSfBidRequestLogHdr = (BudgetSfBidRequestLogHdrEntity)info.GetValue("_budgetSfBidRequestLogHdr", typeof(BudgetSfBidRequestLogHdrEntity));
				if(this._budgetSfBidRequestLogHdr!=null)
				{
					// The AfterSave subscription is not serialized, so it is attached again here.
					// Without it, saving the header would no longer reach this entity.
					this._budgetSfBidRequestLogHdr.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fixup
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field is changed. It will desync the relation if the field targeted by the relation is changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing the SelId foreign key detaches the loaded header, so the navigator never
			// points at a header whose key no longer matches.
			BudgetSfBidRequestLogDetFieldIndex fieldIndexEnum = (BudgetSfBidRequestLogDetFieldIndex)fieldIndex;
			switch(fieldIndexEnum)
			{
				case BudgetSfBidRequestLogDetFieldIndex.SelId:
					// Passes true, false: the header is told the link is gone, but SelId keeps the
					// new value the caller just set.
					DesetupSyncBudgetSfBidRequestLogHdr(true, false);
					break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
				    break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "BudgetSfBidRequestLogHdr":
					this.BudgetSfBidRequestLogHdr = (BudgetSfBidRequestLogHdrEntity)entity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations the entity has for the field specified.</summary>
		/// <param name="fieldName">Name of the field of which the relations to get.</param>
		/// <returns>The requested relations or empty collection if field doesn't participate in any relations of this entity's type or fieldname doesn't exist</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations the entity has for the field specified. This method is static, and could be used by other static methods instead of creating a dummy entity.</summary>
		/// <param name="fieldName">Name of the field of which the relations to get.</param>
		/// <returns>The requested relations or empty collection if field doesn't participate in any relations of this entity's type or fieldname doesn't exist.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();

			switch(fieldName)
			{
				// The name must equal the navigator property name. Any other name yields an empty
				// collection rather than an error.
				case "BudgetSfBidRequestLogHdr":
					toReturn.Add(BudgetSfBidRequestLogDetEntity.Relations.BudgetSfBidRequestLogHdrEntityUsingSelId);
					break;
				default:
					break;
			}

			return toReturn;
		}

        protected override bool CheckOneWayRelations(string propertyName)
        {
            // No relation is one-way here, so the count stays 0 and the base class decides.
            var signalRelatedEntityInManyToOne = 0;
            switch (propertyName)
            {
                default:
                    break;
            }
            return signalRelatedEntityInManyToOne > 0 || base.CheckOneWayRelations(propertyName);
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which represents the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "BudgetSfBidRequestLogHdr":
					this.SetupSyncBudgetSfBidRequestLogHdr(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity specified from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the field which represents the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone relations of the entity specified.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "BudgetSfBidRequestLogHdr":
					// Unlike the key-change path, this resets SelId as well, because the header
					// itself is being removed.
					DesetupSyncBudgetSfBidRequestLogHdr(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary> Determines which entities (entity instances) are related to the current entity and are depending on that current entity.
		/// The entities returned by this method are indirect related entities, which means they are related to the current entity through one or more other entities, and are
		/// depending on that current entity to be saved. This method doesn't return entities which have no current entity as dependency (Dependency is determined by the FK in the current
		/// entity to save/resave and the PK value(s) in the other entity or the other entities.</summary>
		/// <returns>Generic list of entities which as to be resaved when the current entity gets saved with new information.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();

			return toReturn;
		}
				
	
		/// <summary> Determines which entities (entity instances) are related to the current entity and are being depended on by that current entity.
		/// The entities returned by this method are direct entities which are assigned to fields of the current entity. Currently saved entities are not returned to prevent
		/// cycles in save graphs.</summary>
		/// <returns>Generic list of entities which have to be saved before the current entity can be saved.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The header is returned as a dependency so that it is saved before this row, whose
			// SelId comes from the header's key.
			if(this._budgetSfBidRequestLogHdr!=null)
			{
				toReturn.Add(this._budgetSfBidRequestLogHdr);
			}

			return toReturn;
		}

		/// <summary> Collects all member entity collections which have to be saved after the current entity gets saved. A post-save member entity
		/// is an entity collection could have been changed or assigned in the current entity and should be saved after the current entity was saved.
		/// This method is used by the SaveMulti()/SaveMulti(tran) methods in this class</summary>
		/// <returns>generic list of entity collections to save in the method SaveMulti()/SaveMulti(tran)</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		/// <remarks>It uses the base class' implementation.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is serialized without its header, so the deleted row
				// does not carry the header graph along with it.
				info.AddValue("_budgetSfBidRequestLogHdr", (!this.MarkedForDeletion?this._budgetSfBidRequestLogHdr:null));
			}
			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity, whether they're directly or indirectly related
		/// <remarks>Only useful for entities which are in an inheritance hierarchy</remarks></summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new BudgetSfBidRequestLogDetRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicate bucket which filters on the related entity of type 'BudgetSfBidRequestLogHdr'</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoBudgetSfBidRequestLogHdr()
        {
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters headers on this row's current SelId. When SelId is null, the predicate
			// compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(BudgetSfBidRequestLogHdrFields.SelId, null, ComparisonOperator.Equal, this.SelId));
			return bucket;
        }

		/// <summary>Contains custom properties for the datasource of this entity. Should NOT be modified unless supported by generator templates, otherwise they will be lost.</summary>
		public new static Dictionary<string,string> CustomProperties
		{
			get { return _customProperties;}
		}
		

		/// <summary> Creates the entity factory for this entity type.</summary>
		/// <returns>The entity factory of this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfBidRequestLogDetEntityFactory));
		}

		/// <summary> Fills the queue passed in with all Important Member Collections</summary>
		/// <param name="collectionsQueue">queue with member entity collecitons which have to be populated when they're initialized</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
		
		/// <summary> Process the Queue and Retrieve each item Queued for Lazy Loading that was not Loaded via Prefetch Path. Load the Item and Continue</summary>
		/// <param name="collectionsQueue">queue with member entity collecitons which have to be lazy loaded</param>

		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Returns true if one of the important member collections of this entity has entities which are marked as deleted.</summary>
		/// <returns>True if one of the important member collecitons has deleted entities, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;

			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Populates all member collections specified by the two queues.
		/// Entity collection is filled if its not already filled or when forced via param for that collection.
		/// The two queues are always of the same length, because collections and forceFetch require to have a
		/// 1:1 match. The bools are false when not set so it's always safe to read the 2nd queue when reading the 1st one.</summary>
		/// <param name="collectionsQueue">queue with entity collection member objects which have to be populated / refetched</param>
		/// <param name="requiredQueue">queue with bool's telling the method which collection have to be force fetched (refetched)</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

        protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("BudgetSfBidRequestLogHdr", this._budgetSfBidRequestLogHdr);
			return toReturn;
		}

        /// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();

		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
            // Every field gets an empty dictionary. Lookups by any field name listed here succeed
            // and return no entries. A name missing from this list has no entry in the dictionary.
            _customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
            Dictionary<string, string> fieldHashtable;
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SelId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflAdditionalRemarks", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflAlternativeOfficeLocations", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflApprovalStage", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflAuxiliaryEngineMaker", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflAuxiliaryEngineMcr", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflAuxiliaryEngineModel", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBidRequestId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBidRequestNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBudgetComment", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBudgetMonth", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBudgetPeriod", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBudgetYear", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBuilt", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBuiltLocation", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflCba", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflClientId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflClientName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflClientParticulars", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflCreatedById", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflCreatedByName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflCrewComplement", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflCurrency", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflDeadWeight", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflEnginSpec", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflFlag", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflGroupServices", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflHullValue", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflImonumbers", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflIsDirectEmployment", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflIssueTime", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflIsWon", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflLastModifiedById", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflLastModifiedByName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflMainEngineMaker", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflMainEngineMcr", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflMainEngineModel", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflManagementFee", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflManagementType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflBelvito", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflMarlins", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflNoOfVessels", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflNumberOfChanges", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflOceanicCatering", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflOpportunityOwnerId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflOpportunityOwnerName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflOwnerId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflOwnerName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflPreferredCrewOfficers1", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflPreferredCrewOfficers2", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflPreferredCrewOfficers3", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflPreferredCrewRatings1", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflPreferredCrewRatings2", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflPreferredCrewRatings3", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflPrefferedOfficeLocation", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflProjectNumber", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflRequestType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSalesforceLink", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSalesforceLinkText", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSeatecCommunication", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSeatecConditionBasedMonitoring", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSendToBidTeam", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSfcreatedDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSubmissionDate", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflSubVesselType", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflTradeArea", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflTravel", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflVesselName", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("SflVesselType", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _budgetSfBidRequestLogHdr</summary>
		private void DesetupSyncBudgetSfBidRequestLogHdr(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _budgetSfBidRequestLogHdr, new PropertyChangedEventHandler( OnBudgetSfBidRequestLogHdrPropertyChanged ), "BudgetSfBidRequestLogHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfBidRequestLogDetRelations.BudgetSfBidRequestLogHdrEntityUsingSelIdStatic, true, signalRelatedEntity, "BudgetSfBidRequestLogDets", resetFKFields, new int[] { (int)BudgetSfBidRequestLogDetFieldIndex.SelId } );
			this._budgetSfBidRequestLogHdr = null;
		}
	
		/// <summary>Sets up the sync logic for member _budgetSfBidRequestLogHdr</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncBudgetSfBidRequestLogHdr(IEntityCore relatedEntity)
		{
			// The reference check stops the same header from being unsubscribed and subscribed
			// again, which would repeat the change signals for no reason.
			if(_budgetSfBidRequestLogHdr!=relatedEntity)
			{		
				// The old header is unhooked and the foreign key reset before the new one is
				// linked. Otherwise the old header's events would keep reaching this entity.
				DesetupSyncBudgetSfBidRequestLogHdr(true, true);
				_budgetSfBidRequestLogHdr = (BudgetSfBidRequestLogHdrEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _budgetSfBidRequestLogHdr, new PropertyChangedEventHandler( OnBudgetSfBidRequestLogHdrPropertyChanged ), "BudgetSfBidRequestLogHdr", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticBudgetSfBidRequestLogDetRelations.BudgetSfBidRequestLogHdrEntityUsingSelIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property changed events of an related entity and forwards these events to the event handlers specified.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnBudgetSfBidRequestLogHdrPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
			
		}
		
		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validatorToUse">Validator to use which is set for the Validator property</param>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		private void InitClassEmpty(IValidator validatorToUse, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed by the caller are used as given. Otherwise a fresh field set is
			// created, which is why the key constructor can assign SflId right after this.
			this.Fields = fields ?? CreateFields();
			this.Validator = validatorToUse;
			InitClassMembers();

			OnInitialized();
		}

		#region Custom Relation constants

		/// <summary>Instance of relation classes bound to this entity.</summary>
		public static BudgetSfBidRequestLogDetRelations Relations
		{
			// A new relations object is built on every access. Cache it locally when it is used in
			// a loop.
			get { return new BudgetSfBidRequestLogDetRelations(); }
		}

		/// <summary>Returns a new IPrefetchPathElement object which fetches the related entity of the current entity instance.</summary>
		/// <returns>IPrefetchPathElement object which will fetch the related entity of the current entity instance.</returns>
		public static IPrefetchPathElement2 PrefetchPathBudgetSfBidRequestLogHdr
		{
			// Index 0 relies on GetRelationsForField returning exactly the one SelId relation for
			// this name. Renaming the case label in that method would make this lookup fail.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(BudgetSfBidRequestLogHdrEntityFactory))), (IEntityRelation)GetRelationsForField("BudgetSfBidRequestLogHdr")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfBidRequestLogDetEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfBidRequestLogHdrEntity, 0, null, null, null, null, "BudgetSfBidRequestLogHdr", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		#endregion

		/// <summary>Represents the Custom Properties specific to this enity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Contains custom properties for the fields of this entity. Should NOT be modified unless supported by generator templates, otherwise they will be lost.</summary>
		public new static Dictionary<string, Dictionary<string,string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>Represents the Fields Custom Properties specific to this enity type</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}
		/// <summary>The Rowguid property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual Guid Rowguid
		{
			get { return (Guid)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.Rowguid, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.Rowguid, value);}
		}
		/// <summary>The SelId property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SelId
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SelId, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SelId, value);}
		}
		/// <summary>The SflAdditionalRemarks property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflAdditionalRemarks
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAdditionalRemarks, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAdditionalRemarks, value);}
		}
		/// <summary>The SflAlternativeOfficeLocations property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflAlternativeOfficeLocations
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAlternativeOfficeLocations, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAlternativeOfficeLocations, value);}
		}
		/// <summary>The SflApprovalStage property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflApprovalStage
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflApprovalStage, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflApprovalStage, value);}
		}
		/// <summary>The SflAuxiliaryEngineMaker property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflAuxiliaryEngineMaker
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMaker, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMaker, value);}
		}
		/// <summary>The SflAuxiliaryEngineMcr property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflAuxiliaryEngineMcr
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMcr, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineMcr, value);}
		}
		/// <summary>The SflAuxiliaryEngineModel property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflAuxiliaryEngineModel
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineModel, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflAuxiliaryEngineModel, value);}
		}
		/// <summary>The SflBidRequestId property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBidRequestId
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBidRequestId, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBidRequestId, value);}
		}
		/// <summary>The SflBidRequestNumber property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBidRequestNumber
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBidRequestNumber, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBidRequestNumber, value);}
		}
		/// <summary>The SflBudgetComment property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBudgetComment
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetComment, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetComment, value);}
		}
		/// <summary>The SflBudgetMonth property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBudgetMonth
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetMonth, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetMonth, value);}
		}
		/// <summary>The SflBudgetPeriod property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBudgetPeriod
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetPeriod, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetPeriod, value);}
		}
		/// <summary>The SflBudgetYear property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBudgetYear
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetYear, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBudgetYear, value);}
		}
		/// <summary>The SflBuilt property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBuilt
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBuilt, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBuilt, value);}
		}
		/// <summary>The SflBuiltLocation property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflBuiltLocation
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBuiltLocation, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBuiltLocation, value);}
		}
		/// <summary>The SflCba property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflCba
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCba, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCba, value);}
		}
		/// <summary>The SflClientId property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflClientId
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflClientId, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflClientId, value);}
		}
		/// <summary>The SflClientName property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflClientName
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflClientName, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflClientName, value);}
		}
		/// <summary>The SflClientParticulars property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflClientParticulars
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflClientParticulars, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflClientParticulars, value);}
		}
		/// <summary>The SflCreatedBy property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflCreatedBy
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedBy, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedBy, value);}
		}
		/// <summary>The SflCreatedById property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflCreatedById
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedById, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedById, value);}
		}
		/// <summary>The SflCreatedByName property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflCreatedByName
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedByName, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedByName, value);}
		}
		/// <summary>The SflCreatedOn property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SflCreatedOn
		{
			get { return (System.Nullable<System.DateTime>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedOn, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCreatedOn, value);}
		}
		/// <summary>The SflCrewComplement property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflCrewComplement
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCrewComplement, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCrewComplement, value);}
		}
		/// <summary>The SflCurrency property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflCurrency
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCurrency, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflCurrency, value);}
		}
		/// <summary>The SflDeadWeight property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflDeadWeight
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflDeadWeight, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflDeadWeight, value);}
		}
		/// <summary>The SflEnginSpec property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflEnginSpec
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflEnginSpec, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflEnginSpec, value);}
		}
		/// <summary>The SflFlag property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflFlag
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflFlag, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflFlag, value);}
		}
		/// <summary>The SflGroupServices property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflGroupServices
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflGroupServices, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflGroupServices, value);}
		}
		/// <summary>The SflHullValue property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflHullValue
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflHullValue, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflHullValue, value);}
		}
		/// <summary>The SflId property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflId
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflId, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflId, value);}
		}
		/// <summary>The SflImonumbers property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflImonumbers
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflImonumbers, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflImonumbers, value);}
		}
		/// <summary>The SflIsDirectEmployment property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflIsDirectEmployment
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflIsDirectEmployment, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflIsDirectEmployment, value);}
		}
		/// <summary>The SflIssueTime property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflIssueTime
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflIssueTime, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflIssueTime, value);}
		}
		/// <summary>The SflIsWon property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflIsWon
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflIsWon, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflIsWon, value);}
		}
		/// <summary>The SflLastModifiedById property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflLastModifiedById
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedById, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedById, value);}
		}
		/// <summary>The SflLastModifiedByName property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflLastModifiedByName
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedByName, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflLastModifiedByName, value);}
		}
		/// <summary>The SflMainEngineMaker property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflMainEngineMaker
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMaker, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMaker, value);}
		}
		/// <summary>The SflMainEngineMcr property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflMainEngineMcr
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMcr, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineMcr, value);}
		}
		/// <summary>The SflMainEngineModel property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflMainEngineModel
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineModel, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMainEngineModel, value);}
		}
		/// <summary>The SflManagementFee property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflManagementFee
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflManagementFee, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflManagementFee, value);}
		}
		/// <summary>The SflManagementType property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflManagementType
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflManagementType, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflManagementType, value);}
		}
		/// <summary>The SflBelvito property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SflBelvito
		{
			get { return (System.Nullable<System.Boolean>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBelvito, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflBelvito, value);}
		}
		/// <summary>The SflMarlins property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SflMarlins
		{
			get { return (System.Nullable<System.Boolean>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMarlins, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflMarlins, value);}
		}
		/// <summary>The SflNoOfVessels property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflNoOfVessels
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflNoOfVessels, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflNoOfVessels, value);}
		}
		/// <summary>The SflNumberOfChanges property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflNumberOfChanges
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflNumberOfChanges, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflNumberOfChanges, value);}
		}
		/// <summary>The SflOceanicCatering property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SflOceanicCatering
		{
			get { return (System.Nullable<System.Boolean>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOceanicCatering, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOceanicCatering, value);}
		}
		/// <summary>The SflOpportunityOwnerId property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflOpportunityOwnerId
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerId, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerId, value);}
		}
		/// <summary>The SflOpportunityOwnerName property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflOpportunityOwnerName
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerName, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOpportunityOwnerName, value);}
		}
		/// <summary>The SflOwnerId property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflOwnerId
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOwnerId, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOwnerId, value);}
		}
		/// <summary>The SflOwnerName property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflOwnerName
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOwnerName, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflOwnerName, value);}
		}
		/// <summary>The SflPreferredCrewOfficers1 property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflPreferredCrewOfficers1
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers1, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers1, value);}
		}
		/// <summary>The SflPreferredCrewOfficers2 property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflPreferredCrewOfficers2
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers2, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers2, value);}
		}
		/// <summary>The SflPreferredCrewOfficers3 property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflPreferredCrewOfficers3
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers3, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewOfficers3, value);}
		}
		/// <summary>The SflPreferredCrewRatings1 property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflPreferredCrewRatings1
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings1, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings1, value);}
		}
		/// <summary>The SflPreferredCrewRatings2 property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflPreferredCrewRatings2
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings2, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings2, value);}
		}
		/// <summary>The SflPreferredCrewRatings3 property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflPreferredCrewRatings3
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings3, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPreferredCrewRatings3, value);}
		}
		/// <summary>The SflPrefferedOfficeLocation property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflPrefferedOfficeLocation
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPrefferedOfficeLocation, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflPrefferedOfficeLocation, value);}
		}
		/// <summary>The SflProjectNumber property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflProjectNumber
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflProjectNumber, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflProjectNumber, value);}
		}
		/// <summary>The SflRequestType property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflRequestType
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflRequestType, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflRequestType, value);}
		}
		/// <summary>The SflSalesforceLink property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflSalesforceLink
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLink, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLink, value);}
		}
		/// <summary>The SflSalesforceLinkText property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflSalesforceLinkText
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLinkText, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSalesforceLinkText, value);}
		}
		/// <summary>The SflSeatecCommunication property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SflSeatecCommunication
		{
			get { return (System.Nullable<System.Boolean>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSeatecCommunication, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSeatecCommunication, value);}
		}
		/// <summary>The SflSeatecConditionBasedMonitoring property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SflSeatecConditionBasedMonitoring
		{
			get { return (System.Nullable<System.Boolean>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSeatecConditionBasedMonitoring, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSeatecConditionBasedMonitoring, value);}
		}
		/// <summary>The SflSendToBidTeam property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SflSendToBidTeam
		{
			get { return (System.Nullable<System.Boolean>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSendToBidTeam, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSendToBidTeam, value);}
		}
		/// <summary>The SflSfcreatedDate property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflSfcreatedDate
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSfcreatedDate, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSfcreatedDate, value);}
		}
		/// <summary>The SflSubmissionDate property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflSubmissionDate
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSubmissionDate, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSubmissionDate, value);}
		}
		/// <summary>The SflSubVesselType property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflSubVesselType
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSubVesselType, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflSubVesselType, value);}
		}
		/// <summary>The SflTradeArea property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflTradeArea
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflTradeArea, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflTradeArea, value);}
		}
		/// <summary>The SflTravel property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.Boolean> SflTravel
		{
			get { return (System.Nullable<System.Boolean>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflTravel, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflTravel, value);}
		}
		/// <summary>The SflUpdatedBy property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflUpdatedBy
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflUpdatedBy, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflUpdatedBy, value);}
		}
		/// <summary>The SflUpdatedOn property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.Nullable<System.DateTime> SflUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflUpdatedOn, false);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflUpdatedOn, value);}
		}
		/// <summary>The SflVesselName property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflVesselName
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflVesselName, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflVesselName, value);}
		}
		/// <summary>The SflVesselType property of the Entity BudgetSfBidRequestLogDet<br/><br/></summary>
		public virtual System.String SflVesselType
		{
			get { return (System.String)this.GetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflVesselType, true);}
			set { this.SetValue((int)BudgetSfBidRequestLogDetFieldIndex.SflVesselType, value);}
		}
		/// <summary> Gets / sets related entity of type 'BudgetSfBidRequestLogHdrEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual BudgetSfBidRequestLogHdrEntity BudgetSfBidRequestLogHdr
		{
			get { return _budgetSfBidRequestLogHdr; }
			set
			{
				// During deserialization the link is wired directly. The navigator path is skipped
				// because it would signal the header and change SelId while the object graph is
				// only partly rebuilt.
				if(base.IsDeserializing)
				{
					SetupSyncBudgetSfBidRequestLogHdr(value);
				}
				else
				{
					// Sync logic is in SetRelatedEntityProperty
					base.SetSingleRelatedEntityNavigator(value, "BudgetSfBidRequestLogDets", "BudgetSfBidRequestLogHdr", _budgetSfBidRequestLogHdr, true);
				}
			}
		}
		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}
		/// <summary>Gets the type of this entity in the form of the databaseentitytype enum value which represents this type. Used by the base class.</summary>
		[Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.BudgetSfBidRequestLogDetEntity; }
		}
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
	
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Validity flag maintained by ValidateThis. It starts false, so a new entity reads as
		/// invalid until it has been validated once.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value twice raises nothing.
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
		/// Executes the Validation logic for all properties and returns true if IsValid, otherwise false
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// Rules can only add field errors; nothing here clears them. An error set by an
			// earlier run or by SetRelatedEntityFieldError stays until it is removed elsewhere,
			// and keeps this method returning false.
			foreach (var rule in _validationRules)
			{
				var result = rule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// The error is recorded against the rule's key, which is expected to be a
					// field name. OnPropertyChanged is raised so that bound editors refresh the
					// error display for that field.
					SetEntityFieldError(rule.Key, result, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// A missing error dictionary and an empty one both count as valid. With no rules
			// registered, the outcome depends only on errors already present.
			IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

        /// <summary>
        /// Stamps audit fields by matching the end of each field name, not by exact name. On this
        /// entity "CreatedBy" matches only SflCreatedBy. SflCreatedById and SflCreatedByName end
        /// differently, so they are left alone. SflLastModifiedById and SflLastModifiedByName are
        /// never stamped either. Renaming a field can silently add it to, or drop it from, the
        /// stamping.
        /// </summary>
        void SetAuditFields()
        {
            // The user service is resolved from the service locator on each save, so a locator
            // must be configured before any save, even when no field matches.
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach(var fieldName in this.Fields.GetFieldNames())
            {
                //Set Created Fields only for new records
                if (this.IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the field unchanged rather than writing null, so
                        // an existing value survives.
                        if (userService.GetCurrentUser().UserId != null)
                            this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                
                    // DateTime.Now is local server time, not UTC, so values from servers in
                    // different time zones are not directly comparable.
                    if (fieldName.EndsWith("CreatedOn"))
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                }

                //Set Updated Fields for all new and updated records
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                        this.Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                }


                if (fieldName.EndsWith("UpdatedOn"))
                    this.Fields[fieldName].CurrentValue= DateTime.Now;
                
            }
        }

        public bool ByPassAutoAuditing { get; set; }

        /// <summary>
        /// Save hook: the order matters. Audit fields are stamped first so the validation rules see
        /// the final values. Validation runs next and throws on failure, so no key is generated for
        /// a row that will not be saved. A string key is only generated last, once the row is known
        /// to be valid.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing to true keeps whatever creator, updater and timestamp
            // values the caller already put on the row, for example when copying values from the
            // source record.
            if (ByPassAutoAuditing == false)
                this.SetAuditFields();

            // A failed validation throws ORMEntityValidationException, which aborts the save. The
            // message lists every per-field error, one per line.
            if (ValidateThis() == false)
            {
                var errors = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kv in DataErrorInfoErrorsPerField)
                    {
                        errors.Append(Environment.NewLine);
                        errors.Append(kv.Value);
                    }
                }
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
            }

            // For PK's that are strings - check if they are null and the field is a standard identifier,
            // then generate a new Primary Key 
            if(this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        // Only null counts as missing. An empty string is kept as the key value.
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The key generator is resolved only when a key is actually needed, so
                            // saves that supply their own key do not need it registered.
                            var pkGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            if (pkGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var pkValue = pkGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = pkValue;
                            }
                        }
                    }
                }
            }                    
        }

        /// <summary>
        /// Lets callers attach an error for a related entity to a field of this one. Because the
        /// error is never cleared here, it makes the next save fail validation until it is removed.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            this.SetEntityFieldError(fieldname, result, false);
            this.OnPropertyChanged(fieldname);
        }



        public static class MemberNames
        {
            /// <summary>
            /// Same text as the navigator property name and the relation name used in the switch
            /// statements above; all of them must change together.
            /// </summary>
            public static readonly string BudgetSfBidRequestLogHdr = "BudgetSfBidRequestLogHdr";
        }
    }
}
