using System;
using System.Text;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
    /// Entity class which represents the entity 'FNHOBBatchCustLineDetail'.<br/><br/>
    /// Generated code.
    /// </summary>
	[Serializable]
	public class FNHOBBatchCustLineDetailEntity : CommonEntityBase
	{
		#region Class Member Declarations
		private FNAttributeLookupEntity _fNAttributeLookup;
		private FNHOBBatchCustDetailEntity _fNHOBBatchCustDetail;
		private FNHobBillingInputEntity _fNHobBillingInput;
		private GeneralLedgerTransactionEntity _generalLedgerTransaction;
		private GeneralLedgerTransactionDetailRecoveryEntity _generalLedgerTransactionDetailRecovery;
		private InvoiceDetailRechargeEntity _invoiceDetailRecharge;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary> 
		static FNHOBBatchCustLineDetailEntity()
		{
			SetupCustomPropertyHashtables();
		}
		
		/// <summary>
		/// Starts empty on every instance; ValidateThis with no rules added passes unless field
		/// errors were already recorded.
		/// </summary>
		private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = 
			new System.Collections.Generic.Dictionary<string, System.Func<string>>();		
		#region Class Constructors

		/// <summary> CTor</summary>
		public FNHOBBatchCustLineDetailEntity():base("FNHOBBatchCustLineDetailEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <remarks>For framework usage.</remarks>
		public FNHOBBatchCustLineDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields):base("FNHOBBatchCustLineDetailEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The validator object for this FNHOBBatchCustLineDetailEntity</param>
		public FNHOBBatchCustLineDetailEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FNHOBBatchCustLineDetailEntity")
		{
			InitClassEmpty(validator, null);
		}
		/// <summary> Constructor</summary>
		/// <param name="bclId">PK value for FNHOBBatchCustLineDetail which data should be fetched into this FNHOBBatchCustLineDetail object</param>
		public FNHOBBatchCustLineDetailEntity(System.String bclId):base("FNHOBBatchCustLineDetailEntity")
		{
			InitClassEmpty(null, null);
			BclId = bclId;
		}

		/// <summary> Constructor</summary>
		/// <param name="bclId">PK value for FNHOBBatchCustLineDetail which data should be fetched into this FNHOBBatchCustLineDetail object</param>
		/// <param name="validator">The custom validator object for this FNHOBBatchCustLineDetailEntity</param>
		public FNHOBBatchCustLineDetailEntity(System.String bclId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator):base("FNHOBBatchCustLineDetailEntity")
		{
			InitClassEmpty(validator, null);
			BclId = bclId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected FNHOBBatchCustLineDetailEntity(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context):base(info, context)
		{
		    // Reassigned because the field initializer does not run for the deserialization
		    // constructor path in the same way; without it ValidateThis would meet a null
		    // dictionary after deserializing.
		    _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// Related entities are read back only when they were written, which GetObjectData does
			// under the same non-Fast condition; both sides must keep this check in step or the
			// reads fail.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_fNAttributeLookup = (FNAttributeLookupEntity)info.GetValue("_fNAttributeLookup", typeof(FNAttributeLookupEntity));
				if(_fNAttributeLookup!=null)
				{
					// Reattaches the after-save handler that is not carried over by serialization,
					// so saves of the related entity still reach this one.
					_fNAttributeLookup.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_fNHOBBatchCustDetail = (FNHOBBatchCustDetailEntity)info.GetValue("_fNHOBBatchCustDetail", typeof(FNHOBBatchCustDetailEntity));
				if(_fNHOBBatchCustDetail!=null)
				{
					_fNHOBBatchCustDetail.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_fNHobBillingInput = (FNHobBillingInputEntity)info.GetValue("_fNHobBillingInput", typeof(FNHobBillingInputEntity));
				if(_fNHobBillingInput!=null)
				{
					_fNHobBillingInput.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)info.GetValue("_generalLedgerTransaction", typeof(GeneralLedgerTransactionEntity));
				if(_generalLedgerTransaction!=null)
				{
					_generalLedgerTransaction.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_generalLedgerTransactionDetailRecovery = (GeneralLedgerTransactionDetailRecoveryEntity)info.GetValue("_generalLedgerTransactionDetailRecovery", typeof(GeneralLedgerTransactionDetailRecoveryEntity));
				if(_generalLedgerTransactionDetailRecovery!=null)
				{
					_generalLedgerTransactionDetailRecovery.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}
				_invoiceDetailRecharge = (InvoiceDetailRechargeEntity)info.GetValue("_invoiceDetailRecharge", typeof(InvoiceDetailRechargeEntity));
				if(_invoiceDetailRecharge!=null)
				{
					_invoiceDetailRecharge.AfterSave+=new System.EventHandler(OnEntityAfterSave);
				}

				// Runs only in the non-Fast path, after all related members are restored.
				base.FixupDeserialization(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion


		/// <summary> Performs the desync setup when a FK field has been changed. The referenced entity (if any) is de-setup, and if possible the entity is unset as the 'opposite' entity of that referenced entity. 
		/// This method is used when an FK field is set and the entity was already containing data. It will desync the already referenced entity (if any) because the FK field is changed and therefore
		/// the entity is pointing to another entity now (or to no entity at all)</summary>
		/// <param name="fieldIndex">Index of the FieldIndex enum value mapping onto the FK field</param>
		protected override void PerformDesyncSetupFKFieldChange(System.Int32 fieldIndex)
		{
			// When an FK field changes on an entity that already has data, the matching related
			// entity is detached so the navigator no longer points at the old row. Fields that are
			// not FKs go to the base.
			switch((FNHOBBatchCustLineDetailFieldIndex)fieldIndex)
			{
				case FNHOBBatchCustLineDetailFieldIndex.BcdId:
					DesetupSyncFNHOBBatchCustDetail(true, false);
					break;
				case FNHOBBatchCustLineDetailFieldIndex.FnlBatchStatus:
					DesetupSyncFNAttributeLookup(true, false);
					break;
				case FNHOBBatchCustLineDetailFieldIndex.GlrId:
					DesetupSyncGeneralLedgerTransactionDetailRecovery(true, false);
					break;
				case FNHOBBatchCustLineDetailFieldIndex.GltId:
					DesetupSyncGeneralLedgerTransaction(true, false);
					break;
				case FNHOBBatchCustLineDetailFieldIndex.HbiId:
					DesetupSyncFNHobBillingInput(true, false);
					break;
				case FNHOBBatchCustLineDetailFieldIndex.IdrId:
					DesetupSyncInvoiceDetailRecharge(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity which should be set.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			switch(propertyName)
			{
				case "FNAttributeLookup":
					this.FNAttributeLookup = (FNAttributeLookupEntity)entity;
					break;
				case "FNHOBBatchCustDetail":
					this.FNHOBBatchCustDetail = (FNHOBBatchCustDetailEntity)entity;
					break;
				case "FNHobBillingInput":
					this.FNHobBillingInput = (FNHobBillingInputEntity)entity;
					break;
				case "GeneralLedgerTransaction":
					this.GeneralLedgerTransaction = (GeneralLedgerTransactionEntity)entity;
					break;
				case "GeneralLedgerTransactionDetailRecovery":
					this.GeneralLedgerTransactionDetailRecovery = (GeneralLedgerTransactionDetailRecoveryEntity)entity;
					break;
				case "InvoiceDetailRecharge":
					this.InvoiceDetailRecharge = (InvoiceDetailRechargeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary> Gets the relations of this entity which are of the type 'm:1'. This method will return all relations of the
		/// entity which represent an m:1 relationship, which means all relations which could be fetched using
		/// GetMultiManyToOne() .</summary>
		/// <returns>A list of all relations.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(System.String fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(System.String fieldName)
		{
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "FNAttributeLookup":
					toReturn.Add(Relations.FNAttributeLookupEntityUsingFnlBatchStatus);
					break;
				case "FNHOBBatchCustDetail":
					toReturn.Add(Relations.FNHOBBatchCustDetailEntityUsingBcdId);
					break;
				case "FNHobBillingInput":
					toReturn.Add(Relations.FNHobBillingInputEntityUsingHbiId);
					break;
				case "GeneralLedgerTransaction":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingGltId);
					break;
				case "GeneralLedgerTransactionDetailRecovery":
					toReturn.Add(Relations.GeneralLedgerTransactionDetailRecoveryEntityUsingGlrId);
					break;
				case "InvoiceDetailRecharge":
					toReturn.Add(Relations.InvoiceDetailRechargeEntityUsingIdrId);
					break;
				default:
					break;
			}
			return toReturn;
		}
				
		/// <summary> Checks the one way relations. Returns how many relations there are NOT setup in v 
		/// this instance, but are setup in the entity graph 'instance' </summary>
		/// <param name="propertyName">The name of the property which is relevant</param>
		/// <returns>How many relations are described in the entity graph as 'loaded' but aren't present in this instance.</returns>
		protected override bool CheckOneWayRelations(System.String propertyName)
		{
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				default:
					break;
			}
			return numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName);
		}

		/// <summary> Sets the related entity property to the entity specified. </summary>
		/// <param name="relatedEntity">The related entity to set.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					SetupSyncFNAttributeLookup(relatedEntity);
					break;
				case "FNHOBBatchCustDetail":
					SetupSyncFNHOBBatchCustDetail(relatedEntity);
					break;
				case "FNHobBillingInput":
					SetupSyncFNHobBillingInput(relatedEntity);
					break;
				case "GeneralLedgerTransaction":
					SetupSyncGeneralLedgerTransaction(relatedEntity);
					break;
				case "GeneralLedgerTransactionDetailRecovery":
					SetupSyncGeneralLedgerTransactionDetailRecovery(relatedEntity);
					break;
				case "InvoiceDetailRecharge":
					SetupSyncInvoiceDetailRecharge(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Unsets the related entity property where the entity specified is the current related entity of this entity instance. </summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field mapped onto the related entity</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "FNAttributeLookup":
					DesetupSyncFNAttributeLookup(false, true);
					break;
				case "FNHOBBatchCustDetail":
					DesetupSyncFNHOBBatchCustDetail(false, true);
					break;
				case "FNHobBillingInput":
					DesetupSyncFNHobBillingInput(false, true);
					break;
				case "GeneralLedgerTransaction":
					DesetupSyncGeneralLedgerTransaction(false, true);
					break;
				case "GeneralLedgerTransactionDetailRecovery":
					DesetupSyncGeneralLedgerTransactionDetailRecovery(false, true);
					break;
				case "InvoiceDetailRecharge":
					DesetupSyncInvoiceDetailRecharge(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Collects all related entities which have to be notified a FieldValue of some contained entity object has been changed by us.</summary>
		/// <returns>A list with entity objects which have to be 'informed' about FieldValue s managed by us. Can be empty.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();

			return toReturn;
		}
		
		/// <summary>Collects all related entities which are depending on values of this entity and which have to be notified a change of these values by us.</summary>
		/// <returns>A list with entity objects which have to be 'informed' about FieldValue s managed by us. Can be empty.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_fNAttributeLookup!=null)
			{
				toReturn.Add(_fNAttributeLookup);
			}
			if(_fNHOBBatchCustDetail!=null)
			{
				toReturn.Add(_fNHOBBatchCustDetail);
			}
			if(_fNHobBillingInput!=null)
			{
				toReturn.Add(_fNHobBillingInput);
			}
			if(_generalLedgerTransaction!=null)
			{
				toReturn.Add(_generalLedgerTransaction);
			}
			if(_generalLedgerTransactionDetailRecovery!=null)
			{
				toReturn.Add(_generalLedgerTransactionDetailRecovery);
			}
			if(_invoiceDetailRecharge!=null)
			{
				toReturn.Add(_invoiceDetailRecharge);
			}

			return toReturn;
		}

		/// <summary>Collects all viable member EntityCollections. Is used by all actions in need of member collections, like prefetch
		/// or delete related entities</summary>
		/// <returns>A list with references to all the member entity collections.</returns>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();

			return toReturn;
		}
	
		
		/// <summary>Populates the object with data of related data and stores it in a catched array. It then serializes these objects. The actual FieldValue are serialized by a call
		/// to the base</summary>
		/// <param name="info">Info.</param>
		/// <param name="context">Context.</param>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		protected override void GetObjectData(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		{
			// custom serialization. Specify OptimizeForSerialization in property mapping file to make this method repopulate navigator properties that are populated when members are
			// prefetched.
			// Store the related entities in the member variables. This way they're serialized as well.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A deleted entity serializes without its related entities, so the graph does not
				// carry rows that are being removed.
				info.AddValue("_fNAttributeLookup", MarkedForDeletion?null:_fNAttributeLookup);
				info.AddValue("_fNHOBBatchCustDetail", MarkedForDeletion?null:_fNHOBBatchCustDetail);
				info.AddValue("_fNHobBillingInput", MarkedForDeletion?null:_fNHobBillingInput);
				info.AddValue("_generalLedgerTransaction", MarkedForDeletion?null:_generalLedgerTransaction);
				info.AddValue("_generalLedgerTransactionDetailRecovery", MarkedForDeletion?null:_generalLedgerTransactionDetailRecovery);
				info.AddValue("_invoiceDetailRecharge", MarkedForDeletion?null:_invoiceDetailRecharge);
			}
			// also serialize base class
			base.GetObjectData(info, context);
		}

		/// <summary> Gets all relations of this entity, including optional relations. The type of the relation is provided in the RelationType of the IEntityRelation instance.</summary>
		protected override System.Collections.Generic.List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBBatchCustLineDetailRelations().GetAllRelations();
		}


		/// <summary> Creates metadata for a relation mapped on a field named 'FNAttributeLookup', which fetches entities of the type 'FNAttributeLookup'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// Filters the lookup by its FnlId equal to this entity's FnlBatchStatus, the FK behind
			// this relation.
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNAttributeLookupFields.FnlId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, FnlBatchStatus));
			return bucket;
		}

		/// <summary> Creates metadata for a relation mapped on a field named 'FNHOBBatchCustDetail', which fetches entities of the type 'FNHOBBatchCustDetail'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHOBBatchCustDetail()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHOBBatchCustDetailFields.BcdId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, BcdId));
			return bucket;
		}

		/// <summary> Creates metadata for a relation mapped on a field named 'FNHobBillingInput', which fetches entities of the type 'FNHobBillingInput'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoFNHobBillingInput()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.FNHobBillingInputFields.HbiId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, HbiId));
			return bucket;
		}

		/// <summary> Creates metadata for a relation mapped on a field named 'GeneralLedgerTransaction', which fetches entities of the type 'GeneralLedgerTransaction'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransaction()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionFields.GltId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, GltId));
			return bucket;
		}

		/// <summary> Creates metadata for a relation mapped on a field named 'GeneralLedgerTransactionDetailRecovery', which fetches entities of the type 'GeneralLedgerTransactionDetailRecovery'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoGeneralLedgerTransactionDetailRecovery()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.GeneralLedgerTransactionDetailRecoveryFields.GlrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, GlrId));
			return bucket;
		}

		/// <summary> Creates metadata for a relation mapped on a field named 'InvoiceDetailRecharge', which fetches entities of the type 'InvoiceDetailRecharge'</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoInvoiceDetailRecharge()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket bucket = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			bucket.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.InvoiceDetailRechargeFields.IdrId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, IdrId));
			return bucket;
		}

		/// <summary>
		/// Initializes the factory for this type of Entity
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustLineDetailEntityFactory));
		}
		/// <summary>Adds the member collections to queue.</summary>
        /// <param name="collectionsQueue"></param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{

			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections from queue.</summary>
        /// <param name="collectionsQueue"></param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{

			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has the given non-recursive member collections fetched. </summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			int numberOfCollectionsInQueue = 0 + (base.HasPopulatedMemberEntityCollections() ? 1 : 0);

			return numberOfCollectionsInQueue > 0;
		}
	
		/// <summary> Determines which collections are required some for execution.</summary>
        /// <param name="collectionsQueue"></param>
        /// <param name="requiredQueue"></param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue)
		{

			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Returns all related entities of this entity as a dictionary of the propertyname of this entity and the related entity</summary>
	    protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			toReturn.Add("FNAttributeLookup", _fNAttributeLookup);
			toReturn.Add("FNHOBBatchCustDetail", _fNHOBBatchCustDetail);
			toReturn.Add("FNHobBillingInput", _fNHobBillingInput);
			toReturn.Add("GeneralLedgerTransaction", _generalLedgerTransaction);
			toReturn.Add("GeneralLedgerTransactionDetailRecovery", _generalLedgerTransactionDetailRecovery);
			toReturn.Add("InvoiceDetailRecharge", _invoiceDetailRecharge);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
        private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary> Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BcdId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclErrorDescription", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclIsLocked", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclStackTrace", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("BclUpdatedOnUtc", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("FnlBatchStatus", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GlrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("GltId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HbiId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("IdrId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary> Removes the sync logic for member _fNAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is cleared after the framework call because that call needs the old
			// reference to unhook the property-changed handler.
			this.PerformDesetupSyncRelatedEntity(_fNAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.FNAttributeLookupEntityUsingFnlBatchStatusStatic, true, signalRelatedEntity, "FNHOBBatchCustLineDetails", resetFKFields, new int[] { (int)FNHOBBatchCustLineDetailFieldIndex.FnlBatchStatus });
			_fNAttributeLookup = null;
		}

		/// <summary> setups the sync logic for member _fNAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op; otherwise the old entity is fully
			// detached, with its FK field reset, before the new one is attached.
			if(_fNAttributeLookup!=relatedEntity)
			{
				DesetupSyncFNAttributeLookup(true, true);
				_fNAttributeLookup = (FNAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_fNAttributeLookup, new System.ComponentModel.PropertyChangedEventHandler(OnFNAttributeLookupPropertyChanged), "FNAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.FNAttributeLookupEntityUsingFnlBatchStatusStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFNAttributeLookupPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _fNHOBBatchCustDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNHOBBatchCustDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_fNHOBBatchCustDetail, new System.ComponentModel.PropertyChangedEventHandler(OnFNHOBBatchCustDetailPropertyChanged), "FNHOBBatchCustDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.FNHOBBatchCustDetailEntityUsingBcdIdStatic, true, signalRelatedEntity, "FNHOBBatchCustLineDetails", resetFKFields, new int[] { (int)FNHOBBatchCustLineDetailFieldIndex.BcdId });
			_fNHOBBatchCustDetail = null;
		}

		/// <summary> setups the sync logic for member _fNHOBBatchCustDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNHOBBatchCustDetail(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_fNHOBBatchCustDetail!=relatedEntity)
			{
				DesetupSyncFNHOBBatchCustDetail(true, true);
				_fNHOBBatchCustDetail = (FNHOBBatchCustDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_fNHOBBatchCustDetail, new System.ComponentModel.PropertyChangedEventHandler(OnFNHOBBatchCustDetailPropertyChanged), "FNHOBBatchCustDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.FNHOBBatchCustDetailEntityUsingBcdIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFNHOBBatchCustDetailPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _fNHobBillingInput</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncFNHobBillingInput(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_fNHobBillingInput, new System.ComponentModel.PropertyChangedEventHandler(OnFNHobBillingInputPropertyChanged), "FNHobBillingInput", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.FNHobBillingInputEntityUsingHbiIdStatic, true, signalRelatedEntity, "FNHOBBatchCustLineDetails", resetFKFields, new int[] { (int)FNHOBBatchCustLineDetailFieldIndex.HbiId });
			_fNHobBillingInput = null;
		}

		/// <summary> setups the sync logic for member _fNHobBillingInput</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncFNHobBillingInput(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_fNHobBillingInput!=relatedEntity)
			{
				DesetupSyncFNHobBillingInput(true, true);
				_fNHobBillingInput = (FNHobBillingInputEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_fNHobBillingInput, new System.ComponentModel.PropertyChangedEventHandler(OnFNHobBillingInputPropertyChanged), "FNHobBillingInput", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.FNHobBillingInputEntityUsingHbiIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnFNHobBillingInputPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerTransaction(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_generalLedgerTransaction, new System.ComponentModel.PropertyChangedEventHandler(OnGeneralLedgerTransactionPropertyChanged), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, signalRelatedEntity, "FNHOBBatchCustLineDetails", resetFKFields, new int[] { (int)FNHOBBatchCustLineDetailFieldIndex.GltId });
			_generalLedgerTransaction = null;
		}

		/// <summary> setups the sync logic for member _generalLedgerTransaction</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerTransaction(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_generalLedgerTransaction!=relatedEntity)
			{
				DesetupSyncGeneralLedgerTransaction(true, true);
				_generalLedgerTransaction = (GeneralLedgerTransactionEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_generalLedgerTransaction, new System.ComponentModel.PropertyChangedEventHandler(OnGeneralLedgerTransactionPropertyChanged), "GeneralLedgerTransaction", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.GeneralLedgerTransactionEntityUsingGltIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnGeneralLedgerTransactionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _generalLedgerTransactionDetailRecovery</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncGeneralLedgerTransactionDetailRecovery(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_generalLedgerTransactionDetailRecovery, new System.ComponentModel.PropertyChangedEventHandler(OnGeneralLedgerTransactionDetailRecoveryPropertyChanged), "GeneralLedgerTransactionDetailRecovery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.GeneralLedgerTransactionDetailRecoveryEntityUsingGlrIdStatic, true, signalRelatedEntity, "FNHOBBatchCustLineDetails", resetFKFields, new int[] { (int)FNHOBBatchCustLineDetailFieldIndex.GlrId });
			_generalLedgerTransactionDetailRecovery = null;
		}

		/// <summary> setups the sync logic for member _generalLedgerTransactionDetailRecovery</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncGeneralLedgerTransactionDetailRecovery(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_generalLedgerTransactionDetailRecovery!=relatedEntity)
			{
				DesetupSyncGeneralLedgerTransactionDetailRecovery(true, true);
				_generalLedgerTransactionDetailRecovery = (GeneralLedgerTransactionDetailRecoveryEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_generalLedgerTransactionDetailRecovery, new System.ComponentModel.PropertyChangedEventHandler(OnGeneralLedgerTransactionDetailRecoveryPropertyChanged), "GeneralLedgerTransactionDetailRecovery", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.GeneralLedgerTransactionDetailRecoveryEntityUsingGlrIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnGeneralLedgerTransactionDetailRecoveryPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _invoiceDetailRecharge</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncInvoiceDetailRecharge(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity(_invoiceDetailRecharge, new System.ComponentModel.PropertyChangedEventHandler(OnInvoiceDetailRechargePropertyChanged), "InvoiceDetailRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.InvoiceDetailRechargeEntityUsingIdrIdStatic, true, signalRelatedEntity, "FNHOBBatchCustLineDetails", resetFKFields, new int[] { (int)FNHOBBatchCustLineDetailFieldIndex.IdrId });
			_invoiceDetailRecharge = null;
		}

		/// <summary> setups the sync logic for member _invoiceDetailRecharge</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncInvoiceDetailRecharge(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_invoiceDetailRecharge!=relatedEntity)
			{
				DesetupSyncInvoiceDetailRecharge(true, true);
				_invoiceDetailRecharge = (InvoiceDetailRechargeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity(_invoiceDetailRecharge, new System.ComponentModel.PropertyChangedEventHandler(OnInvoiceDetailRechargePropertyChanged), "InvoiceDetailRecharge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticFNHOBBatchCustLineDetailRelations.InvoiceDetailRechargeEntityUsingIdrIdStatic, true, new string[] { });
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnInvoiceDetailRechargePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this FNHOBBatchCustLineDetailEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
			// A null fields argument means a new empty entity; the framework constructor passes
			// its own fields.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBBatchCustLineDetailRelations Relations
		{
			// A new relations object on every access; callers should not rely on identity between
			// reads.
			get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.FNHOBBatchCustLineDetailRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}


		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNAttributeLookup'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNAttributeLookup
		{
			// Indexing [0] relies on GetRelationsForField returning exactly one relation for this
			// name.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNAttributeLookupEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNAttributeLookupEntity, 0, null, null, null, null, "FNAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHOBBatchCustDetail'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNHOBBatchCustDetail
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHOBBatchCustDetailEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNHOBBatchCustDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustDetailEntity, 0, null, null, null, null, "FNHOBBatchCustDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'FNHobBillingInput'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathFNHobBillingInput
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.FNHobBillingInputEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("FNHobBillingInput")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, 0, null, null, null, null, "FNHobBillingInput", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransaction'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGeneralLedgerTransaction
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("GeneralLedgerTransaction")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionEntity, 0, null, null, null, null, "GeneralLedgerTransaction", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'GeneralLedgerTransactionDetailRecovery'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathGeneralLedgerTransactionDetailRecovery
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.GeneralLedgerTransactionDetailRecoveryEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("GeneralLedgerTransactionDetailRecovery")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.GeneralLedgerTransactionDetailRecoveryEntity, 0, null, null, null, null, "GeneralLedgerTransactionDetailRecovery", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Creates a new PrefetchPathElement2 object which contains all the information to prefetch the related entities of type 'InvoiceDetailRecharge'
		/// for this entity.</summary>
		/// <returns>Ready to use IPrefetchPathElement2 implementation.</returns>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathInvoiceDetailRecharge
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.InvoiceDetailRechargeEntityFactory))),(SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("InvoiceDetailRecharge")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.InvoiceDetailRechargeEntity, 0, null, null, null, null, "InvoiceDetailRecharge", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary> The custom properties for this entity instance.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}


		/// <summary> The custom properties for the type of this entity instance.</summary>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary> The custom properties for the fields of this entity type. The returned Dictionary contains per fieldname a Dictionary which contains per 
		/// custom property name the value.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}


		/// <summary> Gets or sets the BcdId field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BcdId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String BcdId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BcdId, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BcdId, value); }
		}

		/// <summary> Gets or sets the BclCreatedBy field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String BclCreatedBy
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclCreatedBy, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclCreatedBy, value); }
		}

		/// <summary> Gets or sets the BclCreatedOn field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime BclCreatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclCreatedOn, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclCreatedOn, value); }
		}

		/// <summary> Gets or sets the BclErrorDescription field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclErrorDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String BclErrorDescription
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclErrorDescription, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclErrorDescription, value); }
		}

		/// <summary> Gets or sets the BclId field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String BclId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclId, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclId, value); }
		}

		/// <summary> Gets or sets the BclIsLocked field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclIsLocked".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Boolean BclIsLocked
		{
			get { return (System.Boolean)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclIsLocked, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclIsLocked, value); }
		}

		/// <summary> Gets or sets the BclStackTrace field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclStackTrace".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 2048.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String BclStackTrace
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclStackTrace, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclStackTrace, value); }
		}

		/// <summary> Gets or sets the BclUpdatedBy field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String BclUpdatedBy
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedBy, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedBy, value); }
		}

		/// <summary> Gets or sets the BclUpdatedOn field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.DateTime BclUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOn, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOn, value); }
		}

		/// <summary> Gets or sets the BclUpdatedOnUtc field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."BclUpdatedOnUtc".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Is nullable, Not readonly.</remarks>
		public virtual System.Nullable<System.DateTime> BclUpdatedOnUtc
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOnUtc, false); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.BclUpdatedOnUtc, value); }
		}

		/// <summary> Gets or sets the FnlBatchStatus field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."FnlBatchStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String FnlBatchStatus
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.FnlBatchStatus, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.FnlBatchStatus, value); }
		}

		/// <summary> Gets or sets the GlrId field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."GlrId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String GlrId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.GlrId, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.GlrId, value); }
		}

		/// <summary> Gets or sets the GltId field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."GltId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String GltId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.GltId, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.GltId, value); }
		}

		/// <summary> Gets or sets the HbiId field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."HbiId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String HbiId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.HbiId, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.HbiId, value); }
		}

		/// <summary> Gets or sets the IdrId field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."IdrId".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 13.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.String IdrId
		{
			get { return (System.String)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.IdrId, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.IdrId, value); }
		}

		/// <summary> Gets or sets the Rowguid field. </summary>
		/// <remarks>Mapped on  table field: "FNHOBBatchCustLineDetail"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not nullable, Not readonly.</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)FNHOBBatchCustLineDetailFieldIndex.Rowguid, true); }
			set	{ SetValue((int)FNHOBBatchCustLineDetailFieldIndex.Rowguid, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'FNHOBBatchCustLineDetail.FNAttributeLookup - FNHOBBatchCustLineDetail.FnlBatchStatus (m:1)'<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNAttributeLookupEntity FNAttributeLookup
		{
			get { return _fNAttributeLookup; }
			set
			{
				// During deserialization the navigator is wired directly, bypassing the
				// framework's navigator logic that would also sync FK fields and the reverse side.
				if(base.IsDeserializing)
				{
					SetupSyncFNAttributeLookup(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustLineDetails", "FNAttributeLookup", _fNAttributeLookup, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'FNHOBBatchCustLineDetail.FNHOBBatchCustDetail - FNHOBBatchCustLineDetail.BcdId (m:1)'<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNHOBBatchCustDetailEntity FNHOBBatchCustDetail
		{
			get { return _fNHOBBatchCustDetail; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFNHOBBatchCustDetail(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustLineDetails", "FNHOBBatchCustDetail", _fNHOBBatchCustDetail, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'FNHOBBatchCustLineDetail.FNHobBillingInput - FNHOBBatchCustLineDetail.HbiId (m:1)'<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual FNHobBillingInputEntity FNHobBillingInput
		{
			get { return _fNHobBillingInput; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncFNHobBillingInput(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustLineDetails", "FNHobBillingInput", _fNHobBillingInput, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'FNHOBBatchCustLineDetail.GeneralLedgerTransaction - FNHOBBatchCustLineDetail.GltId (m:1)'<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual GeneralLedgerTransactionEntity GeneralLedgerTransaction
		{
			get { return _generalLedgerTransaction; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncGeneralLedgerTransaction(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustLineDetails", "GeneralLedgerTransaction", _generalLedgerTransaction, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'FNHOBBatchCustLineDetail.GeneralLedgerTransactionDetailRecovery - FNHOBBatchCustLineDetail.GlrId (m:1)'<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual GeneralLedgerTransactionDetailRecoveryEntity GeneralLedgerTransactionDetailRecovery
		{
			get { return _generalLedgerTransactionDetailRecovery; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncGeneralLedgerTransactionDetailRecovery(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustLineDetails", "GeneralLedgerTransactionDetailRecovery", _generalLedgerTransactionDetailRecovery, true);
				}
			}
		}
		/// <summary> Represents the navigator which is mapped onto the association 'FNHOBBatchCustLineDetail.InvoiceDetailRecharge - FNHOBBatchCustLineDetail.IdrId (m:1)'<br/><br/></summary>
		[System.ComponentModel.Browsable(false)]
		public virtual InvoiceDetailRechargeEntity InvoiceDetailRecharge
		{
			get { return _invoiceDetailRecharge; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInvoiceDetailRecharge(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "FNHOBBatchCustLineDetails", "InvoiceDetailRecharge", _invoiceDetailRecharge, true);
				}
			}
		}

		/// <summary> Gets the value of the LLBLGenProIsInHierarchyOfType field. Unused Internal Method Except For Framework.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;}
		}

		/// <summary> Gets the value of the LLBLGenProIsInHierarchyOfType field. Unused Internal Method Except For Framework.</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary> Gets the value of the LLBLGenProEntityName field. </summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHOBBatchCustLineDetailEntity; }
		}
		
		#region Custom Code

		/// <summary>Method that gets called in the constructor just after all custom constructor logic has been run</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary> Event invoked whenever a property of the entity's "ValidationState"
		/// is changed. This event is to be owned by the database members (stored
		/// procedures) and utilized for consistent layer notification</summary>
		public event System.EventHandler ValidationChanged;

		/// <summary> True if this entity is empty, valid
		/// and or complete. Else returns false. </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event is raised only on an actual change, so setting the same value twice
				// notifies once.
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

		private bool _isValid;

		/// <summary>Will run only the field specific validation rules exposed in the entities designer
		/// file. This method is for performance purposes when calling validation from an explicit form
		/// action such as a save button action. The Validation state is set as a property on the entity
		/// so that entities that are out of sync with the rules engine can be identifined so that the rules
		/// engine can be triggered on the triggering actions which only respond by method call</summary>
		/// <returns>Returns a bool indicating if the object entity is valid by rule or not, utilizes the <See cref="SetError"/> to
		/// comminicate all validation rule return messages to the appropriate field by UI field bind. Which is why
		/// ErrorsPerField method is important to call</returns>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				var message = rule.Value.Invoke();

				if (!string.IsNullOrEmpty(message))
				{
					// Errors are attached to the field named by the rule key so bound UI fields
					// show them; the property change notice makes bindings refresh.
					SetEntityFieldError(rule.Key, message, false);
					OnPropertyChanged(rule.Key);
				}
			}

		    // Validity is judged from all recorded field errors, not only from the rules run here,
		    // so errors set through SetRelatedEntityFieldError also make the entity invalid.
		    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		    return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix rather than by field index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is touched. Here that means
		/// BclCreatedBy, BclCreatedOn, BclUpdatedBy and BclUpdatedOn; BclUpdatedOnUtc ends in "Utc"
		/// and is never stamped by this method.
		/// </summary>
		private void SetAuditFields()
		{
			// Resolved through the service locator on every save, so a container registration for
			// IContextUserService must exist or the save fails here.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			
			foreach (var field in ((SD.LLBLGen.Pro.ORMSupportClasses.IEntityFieldsCore)Fields).GetFieldNames())
			{
				// Created fields are only written while the entity is new, so an update never
				// overwrites the original creator or creation time.
				if (IsNew)
				{
					if (field.EndsWith("CreatedBy"))
					{
						// When the current user has no id the CreatedBy field keeps whatever value
						// it already had; the column is not nullable, so a new entity saved this
						// way needs the value set by the caller.
						if (userService.GetCurrentUser().UserId != null)
						{
							Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
						}
					}

					if (field.EndsWith("CreatedOn"))
					{
						// Local server time, not UTC; the stamped value depends on the machine's
						// time zone.
						Fields[field].CurrentValue = DateTime.Now;
					}
				}

				// Updated fields are stamped on both insert and update, so a new row gets matching
				// created and updated values.
				if (field.EndsWith("UpdatedBy"))
				{
					// Same rule as for CreatedBy: a null user id leaves the existing value in
					// place.
					if (userService.GetCurrentUser().UserId != null)
					{
						Fields[field].CurrentValue = userService.GetCurrentUser().UserId;
					};
				}

				if (field.EndsWith("UpdatedOn"))
				{
					Fields[field].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// When true, OnBeforeEntitySave skips audit stamping entirely and the caller owns every
		/// audit column, including those of a new entity.
		/// </summary>
		public Boolean ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Runs before every save: audit stamping first (unless bypassed), then validation, then
		/// key generation. Audit fields are set before ValidateThis so rules that inspect them see
		/// the stamped values; a validation failure throws before any key is generated, so a
		/// rejected new entity keeps a null key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();

			// Stamping happens after base.OnBeforeEntitySave so anything the base sets up before
			// save is already in place.
			if (!ByPassAutoAuditing)
			{
				// Auto set audit fields
				this.SetAuditFields();
			}
			
			// A failed validation aborts the save by throwing; nothing is written for this entity.
			if (!this.ValidateThis())
			{
				var errorBuiler = new StringBuilder();

				// The error list may be null even when ValidateThis returned false only if the
				// flag was false for another reason; the null check keeps the message build from
				// throwing.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in this.DataErrorInfoErrorsPerField)
					{
						errorBuiler.Append(Environment.NewLine);
						errorBuiler.Append(error.Value);
					}
				}

				// The message lists one error per line after a fixed header, for example two field
				// errors give the header followed by two lines.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuiler.ToString(), this);
			}

			// Keys are generated only for new entities, never on update.
			if(this.IsNew)
			{
				// check for EvraTo Primary Key Generation and only generate if not set
				// only auto generate if we have a single column and it's a string
				if(this.PrimaryKeyFields.Count == 1)
				{
					if(this.PrimaryKeyFields[0].DataType == typeof(System.String))
					{
						if(this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// Resolved through the service locator, so IPrimaryKeyGenerator must
							// be registered for any save of a new entity that reaches this point.
							var pkGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator decides whether this entity uses the standard key
							// format; when it says no, the key stays null and the save proceeds
							// with it.
							if (pkGenerator.IsEvraToStandardIdentifier(this))
							{
								string primaryKey = pkGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets callers attach an error to a field from outside; it counts against validity at the
		/// next ValidateThis and blocks the save.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		public static class MemberNames
		{
			public static readonly string FNAttributeLookup = "FNAttributeLookup";
			public static readonly string FNHOBBatchCustDetail = "FNHOBBatchCustDetail";
			public static readonly string FNHobBillingInput = "FNHobBillingInput";
			public static readonly string GeneralLedgerTransaction = "GeneralLedgerTransaction";
			public static readonly string GeneralLedgerTransactionDetailRecovery = "GeneralLedgerTransactionDetailRecovery";
			public static readonly string InvoiceDetailRecharge = "InvoiceDetailRecharge";
		}

		#endregion
	}
}
