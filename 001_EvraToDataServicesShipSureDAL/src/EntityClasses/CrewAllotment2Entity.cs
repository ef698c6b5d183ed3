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
	[global::System.Serializable]
	public class CrewAllotment2Entity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity> _crewAllotments;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSalaryTransferLetterDetailEntity> _cRWSalaryTransferLetterDetails;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity> _pRLPeriodTran2s;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> _pRLPeriodTranAllotmentMappings;
		private CrewAllotmentsBankEntity _crewAllotmentsBank;
		private static Dictionary<string, string>	_customProperties;
		private static Dictionary<string, Dictionary<string, string>>	_fieldsCustomProperties;
		private bool _isValid = false;

		/// <summary> Validation rules per property name. Each rule returns an error message, or an empty string when the value is valid.</summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is created. </summary>
		static CrewAllotment2Entity()
		{
			// The tables are static and shared by every instance. They are built once, before
			// first use.
			SetupCustomPropertyHashtables();
		}

		/// <summary> CTor</summary>
		public CrewAllotment2Entity():base("CrewAllotment2Entity")
		{
			// With no fields passed in, a fresh field set is created and the entity starts as new.
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewAllotment2Entity(IEntityFields2 fields):base("CrewAllotment2Entity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this CrewAllotment2Entity</param>
		public CrewAllotment2Entity(IValidator validator):base("CrewAllotment2Entity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CrewAllotment2 which data should be fetched into this CrewAllotment2 object</param>
		public CrewAllotment2Entity(System.String calId):base("CrewAllotment2Entity")
		{
			InitClassEmpty(null, null);
			// Setting CalId here only fills in the key value. It does not fetch the row.
			CalId = calId;
		}

		/// <summary> CTor</summary>
		/// <param name="calId">PK value for CrewAllotment2 which data should be fetched into this CrewAllotment2 object</param>
		/// <param name="validator">The custom validator object for this CrewAllotment2Entity</param>
		public CrewAllotment2Entity(System.String calId, IValidator validator):base("CrewAllotment2Entity")
		{
			InitClassEmpty(validator, null);
			CalId = calId;
		}

		/// <summary> Private CTor, for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewAllotment2Entity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The rules dictionary is recreated here because deserialization does not run field
			// initializers. Without this line it would be null after deserialization.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast serialization the related collections and the bank entity are not read
			// here. Neither is FixupDeserialization called, so in that mode the graph is restored
			// elsewhere.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// These keys must match the names written in GetObjectData exactly. A renamed key
				// on either side makes GetValue fail.
				_crewAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>)info.GetValue("_crewAllotments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>));
				_cRWSalaryTransferLetterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSalaryTransferLetterDetailEntity>)info.GetValue("_cRWSalaryTransferLetterDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSalaryTransferLetterDetailEntity>));
				_pRLPeriodTran2s = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>)info.GetValue("_pRLPeriodTran2s", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>));
				_pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)info.GetValue("_pRLPeriodTranAllotmentMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>));
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)info.GetValue("_crewAllotmentsBank", typeof(CrewAllotmentsBankEntity));
				// The bank entity can be null, because GetObjectData writes null for it when this
				// entity was marked for deletion.
				if(_crewAllotmentsBank!=null)
				{
					// The AfterSave handler is wired to the restored bank, as for a bank attached
					// at run time.
					_crewAllotmentsBank.AfterSave += new EventHandler(OnEntityAfterSave);
				}
			
				// Fix-up runs only after all members have been restored, so it can see the
				// complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
		}

		/// <summary>Performs the desync setup when a FK field has changed. This means that the related entity is removed and if it represents a filled reference, it will be set to access this entity through its new FK field value</summary>
		/// <param name="fieldIndex">Index of the field which was modified.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Of the fields handled here, only BnkId is a foreign key.
			switch((CrewAllotment2FieldIndex)fieldIndex)
			{
				case CrewAllotment2FieldIndex.BnkId:
					// When BnkId changes, the loaded bank no longer matches the key. It is
					// detached and told so, while the new BnkId value is kept, because
					// resetFKFields is false.
					DesetupSyncCrewAllotmentsBank(true, false);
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
				case "CrewAllotmentsBank":
					this.CrewAllotmentsBank = (CrewAllotmentsBankEntity)entity;
					break;
				case "CrewAllotments":
					this.CrewAllotments.Add((CrewAllotmentEntity)entity);
					break;
				case "CRWSalaryTransferLetterDetails":
					this.CRWSalaryTransferLetterDetails.Add((CRWSalaryTransferLetterDetailEntity)entity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)entity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)entity);
					break;
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START SetRelatedEntityProperty
					this.OnSetRelatedEntityProperty(propertyName, entity);
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the referenced field</summary>
		/// <param name="fieldName">Name of the field to get the relations collection for.</param>
		/// <returns>Relations collection if found, null otherwise</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Both lookups share GetRelationsForField, so a new relation name must be added there
			// only.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations collection for the referenced field, using the complete type name of the fieldname, e.g. 'CustomerEntity.CustomerId'. This is a family class relation mapping implementation.</summary>
		/// <param name="fieldName">Complete type name of the field</param>
		/// <returns>Relations collection if found, empty collection otherwise</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					toReturn.Add(Relations.CrewAllotmentsBankEntityUsingBnkId);
					break;
				case "CrewAllotments":
					toReturn.Add(Relations.CrewAllotmentEntityUsingCrwallotments2CalId);
					break;
				case "CRWSalaryTransferLetterDetails":
					toReturn.Add(Relations.CRWSalaryTransferLetterDetailEntityUsingCalId);
					break;
				case "PRLPeriodTran2s":
					toReturn.Add(Relations.PRLPeriodTran2EntityUsingCalId);
					break;
				case "PRLPeriodTranAllotmentMappings":
					toReturn.Add(Relations.PRLPeriodTranAllotmentMappingEntityUsingCalId);
					break;
				default:
					break;
			}
			
			// An unknown field name yields an empty collection, not null.
			return toReturn;
		}


		/// <summary> Determines whether the entity has one-way relations to other entities for the property specified.</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}

			// No one-way relations are declared here, so the answer comes from the base class
			// alone.
			return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the related entity property to the entity specified by the property name specified. If the property specified holds a collection, the related entity will be added to that collection</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field mapping onto the member variable holding the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					SetupSyncCrewAllotmentsBank(relatedEntity);
					break;
				case "CrewAllotments":
					this.CrewAllotments.Add((CrewAllotmentEntity)relatedEntity);
					break;
				case "CRWSalaryTransferLetterDetails":
					this.CRWSalaryTransferLetterDetails.Add((CRWSalaryTransferLetterDetailEntity)relatedEntity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)relatedEntity);
					break;
				case "PRLPeriodTranAllotmentMappings":
					this.PRLPeriodTranAllotmentMappings.Add((PRLPeriodTranAllotmentMappingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
	
		/// <summary>Unsets a related entity from the internal member list, indicated with the field name fieldName</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Fieldname to unset, e.g. the 'virtual' FieldName used in the property in code generation</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the method to unset the relations from the related entity to this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewAllotmentsBank":
					// Removing the bank through the relation clears BnkId as well, because
					// resetFKFields is true. The bank is not signalled back, since the removal
					// started from its side.
					DesetupSyncCrewAllotmentsBank(false, true);
					break;
				case "CrewAllotments":
					base.PerformRelatedEntityRemoval(this.CrewAllotments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CRWSalaryTransferLetterDetails":
					base.PerformRelatedEntityRemoval(this.CRWSalaryTransferLetterDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTran2s":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTran2s, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTranAllotmentMappings":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTranAllotmentMappings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a collection of IEntity2 objects which represents any entity directly related to this entity which can be directly deleted.</summary>
		/// <returns>collection of IEntity2 objects</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity declares nothing to delete before itself, so the list is empty apart
			// from anything added in the user region.
			List<IEntity2> toReturn = new List<IEntity2>();
			
			// __LLBLGENPRO_USER_CODE_REGION_START GetDependingRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		/// <summary>Gets a collection of IEntity2 objects which represents the entity which directly depend on this entity.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// The bank is listed only once it has been loaded or assigned. A BnkId value alone
			// adds nothing here.
			if(_crewAllotmentsBank!=null)
			{
				toReturn.Add(_crewAllotmentsBank);
			}

			// __LLBLGENPRO_USER_CODE_REGION_START GetDependentRelatedEntities
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}




	
		/// <summary>Gets a list of all entity collections stored as member variables in this entity.</summary>
		/// <returns>List with entity collections</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.CrewAllotments);
			toReturn.Add(this.CRWSalaryTransferLetterDetails);
			toReturn.Add(this.PRLPeriodTran2s);
			toReturn.Add(this.PRLPeriodTranAllotmentMappings);

			// __LLBLGENPRO_USER_CODE_REGION_START GetMemberEntityCollections
			// __LLBLGENPRO_USER_CODE_REGION_END
			return toReturn;
		}
		
		/// <summary>Populates the object with data for serialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectData
				// __LLBLGENPRO_USER_CODE_REGION_END
	
				// Serialize all collections set which aren't empty and not marked for deletion
				info.AddValue("_crewAllotments", (((_crewAllotments!=null) && (_crewAllotments.Count > 0) && !this.MarkedForDeletion)?_crewAllotments:null));
				info.AddValue("_cRWSalaryTransferLetterDetails", (((_cRWSalaryTransferLetterDetails!=null) && (_cRWSalaryTransferLetterDetails.Count > 0) && !this.MarkedForDeletion)?_cRWSalaryTransferLetterDetails:null));
				info.AddValue("_pRLPeriodTran2s", (((_pRLPeriodTran2s!=null) && (_pRLPeriodTran2s.Count > 0) && !this.MarkedForDeletion)?_pRLPeriodTran2s:null));
				info.AddValue("_pRLPeriodTranAllotmentMappings", (((_pRLPeriodTranAllotmentMappings!=null) && (_pRLPeriodTranAllotmentMappings.Count > 0) && !this.MarkedForDeletion)?_pRLPeriodTranAllotmentMappings:null));
				// When this entity is marked for deletion, the bank reference is dropped from the
				// serialized data, as the collections are.
				info.AddValue("_crewAllotmentsBank", (!this.MarkedForDeletion?_crewAllotmentsBank:null));
			}
			
			// The base data is always written, including in Fast mode where the block above is
			// skipped.
			base.GetObjectData(info, context);
		}
	
		/// <summary>Returns all relation objects of this entity.</summary>
		/// <returns>A list of all the relations found</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new CrewAllotment2Relations().GetAllRelations();
		}
	
		/// <summary>Gets the relations to CrewAllotmentEntity using one to many relation Crwallotments2CalId </summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotments()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter uses this entity's current CalId. For a new entity without a key it
			// matches nothing useful until the key has been assigned.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentFields.Crwallotments2CalId, null, ComparisonOperator.Equal, this.CalId));

			return bucket;
		}
	
		/// <summary>Gets the relations to CRWSalaryTransferLetterDetailEntity using one to many relation via PK/FK field CalId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCRWSalaryTransferLetterDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWSalaryTransferLetterDetailFields.CalId, null, ComparisonOperator.Equal, this.CalId));

			return bucket;
		}
	
		/// <summary>Gets the relations to PRLPeriodTran2Entity using one to many relation via PK/FK field CalId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2s()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.CalId, null, ComparisonOperator.Equal, this.CalId));

			return bucket;
		}
	
		/// <summary>Gets the relations to PRLPeriodTranAllotmentMappingEntity using one to many relation via PK/FK field CalId</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTranAllotmentMappings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTranAllotmentMappingFields.CalId, null, ComparisonOperator.Equal, this.CalId));

			return bucket;
		}
	
		/// <summary>Gets the relations to CrewAllotmentsBankEntity using the FK field BnkId residing in this entity</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotmentsBank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// This filters on the BnkId currently set on this entity, not on the loaded bank
			// object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentsBankFields.BnkId, null, ComparisonOperator.Equal, this.BnkId));

			return bucket;
		}



	
		/// <summary>Creates a new IEntityFactory2 object which is used to create entity objects for the entity represented by this instance</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotment2EntityFactory));
		}

		/// <summary>Will add to collectionsQueue all IEntityCollections which are referenced by this entity and which contain entities with a reference to this entity. Is always called as the first routine in CollectCollectionsWithReferenceToThisEntity, and has to call the base routine when overriden.</summary>
		/// <param name="collectionsQueue">The collections queue to fill with entity collections</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base class enqueues first and dequeues first, so its items stay ahead of this
			// entity's four collections.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_crewAllotments);
			collectionsQueue.Enqueue(_cRWSalaryTransferLetterDetails);
			collectionsQueue.Enqueue(_pRLPeriodTran2s);
			collectionsQueue.Enqueue(_pRLPeriodTranAllotmentMappings);
		}

		/// <summary>Will take from the collectionsQueue all IEntityCollections which are referenced by this entity and which contain entities with a reference to this entity. Is always called as the first routine in CollectCollectionsWithReferenceToThisEntity, and has to call the base routine when overriden. A routine higher in the hierarchy therefore processes the entity collections last.
		/// </summary>
		/// <param name="collectionsQueue">The collections queue to take the collections from</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match the enqueue order in AddToMemberEntityCollectionsQueue,
			// because each item is cast to the type expected at that position.
			_crewAllotments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>)collectionsQueue.Dequeue();
			_cRWSalaryTransferLetterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSalaryTransferLetterDetailEntity>)collectionsQueue.Dequeue();
			_pRLPeriodTran2s = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>)collectionsQueue.Dequeue();
			_pRLPeriodTranAllotmentMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this entity has referenced entities in the collections created by InitClassMembers This method is a recursive one, and calls the same routine in its subentities. When this method returns false, it doesn't mean that the entity has no referenced entities, it could be that the iteself didn't get the change to fill its collections with entities.</summary>
		/// <returns> true if this instance has populated member entity collections, otherwise false.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection that has been created counts as populated even when it is empty.
			toReturn |= (_crewAllotments != null);
			toReturn |= (_cRWSalaryTransferLetterDetails != null);
			toReturn |= (_pRLPeriodTran2s != null);
			toReturn |= (_pRLPeriodTranAllotmentMappings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
		
		/// <summary>Creates the member entity collections queue which should hold all entity collections which are of the same type as this entity. This method is called by PopulateNewRelatedEntitiesInEntityGraph and populates the queue with collections which function as containers for entities of the same type as this entity, e.g. OrderEntity siblings for a collection used to store referenced entities in a selfservicing scenario</summary>
        /// <param name="collectionsQueue">The collections queue to fill</param>
		/// <param name="requiredQueue">Queue for the required flag of the collection under the same index</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same fixed order as the collections. A false
			// flag queues null in that slot so positions still line up.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSalaryTransferLetterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWSalaryTransferLetterDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))) : null);
		}
		
		/// <summary>Gets all related data objects, stored in aggregated in this object. Graph contains all entities reachable from this entity throughout n degrees of separation.</summary>
		/// <returns>Dictionary with per fieldname related data of all entities related to this entity, recursively, e.g. all related entities of the related entities related to this entity, etc.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// The capacity of five matches the five related members added below.
			Dictionary<string, object> toReturn = new Dictionary<string, object>(5);
			toReturn.Add("CrewAllotmentsBank", _crewAllotmentsBank);
			toReturn.Add("CrewAllotments", _crewAllotments);
			toReturn.Add("CRWSalaryTransferLetterDetails", _cRWSalaryTransferLetterDetails);
			toReturn.Add("PRLPeriodTran2s", _pRLPeriodTran2s);
			toReturn.Add("PRLPeriodTranAllotmentMappings", _pRLPeriodTranAllotmentMappings);
			return toReturn;
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewAllotment2Entity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Fields passed in are used as given. Otherwise a fresh field set is created.
			base.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassEmpty
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitialized();
		}
		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so injected members are
			// available in OnInitClassMembersComplete.
			PerformDependencyInjection();
			
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}

		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;

			// AliId's custom properties
			fieldHashtable = new Dictionary<string, string>();
			// Each field gets its own empty table. Adding the same name twice would throw when the
			// type is first used.
			_fieldsCustomProperties.Add("AliId", fieldHashtable);

			// BnkId's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("BnkId", fieldHashtable);

			// CalAccountCurrency's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAccountCurrency", fieldHashtable);

			// CalAccountNo's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAccountNo", fieldHashtable);

			// CalActive's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalActive", fieldHashtable);

			// CalAddLine1's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine1", fieldHashtable);

			// CalAddLine2's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine2", fieldHashtable);

			// CalAddLine3's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine3", fieldHashtable);

			// CalAddLine4's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAddLine4", fieldHashtable);

			// CalAllotee's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAllotee", fieldHashtable);

			// CalAmount's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAmount", fieldHashtable);

			// CalAmountApprovedBy's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAmountApprovedBy", fieldHashtable);

			// CalAmountApprovedOn's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAmountApprovedOn", fieldHashtable);

			// CalAmountLocal's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAmountLocal", fieldHashtable);

			// CalApprovedBy's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalApprovedBy", fieldHashtable);

			// CalApprovedOn's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalApprovedOn", fieldHashtable);

			// CalAvailableForAllotment's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalAvailableForAllotment", fieldHashtable);

			// CalBankBranch's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankBranch", fieldHashtable);

			// CalBankCodeType1's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankCodeType1", fieldHashtable);

			// CalBankCodeType2's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankCodeType2", fieldHashtable);

			// CalBankName's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankName", fieldHashtable);

			// CalBankPostCode's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankPostCode", fieldHashtable);

			// CalBankSortCode's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankSortCode", fieldHashtable);

			// CalBankTown's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalBankTown", fieldHashtable);

			// CalCancelled's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCancelled", fieldHashtable);

			// CalCorrespondentInstructions's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCorrespondentInstructions", fieldHashtable);

			// CalCurrency's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalCurrency", fieldHashtable);

			// CalDescription's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalDescription", fieldHashtable);

			// CalExchangerate's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalExchangerate", fieldHashtable);

			// CalExpense's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalExpense", fieldHashtable);

			// CalForwardInstructions's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalForwardInstructions", fieldHashtable);

			// CalIbancode's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalIbancode", fieldHashtable);

			// CalId's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalId", fieldHashtable);

			// CalIsLocal's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalIsLocal", fieldHashtable);

			// CalIsLocked's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalIsLocked", fieldHashtable);

			// CalMaster's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalMaster", fieldHashtable);

			// CalNotes's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalNotes", fieldHashtable);

			// CalPrioity's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalPrioity", fieldHashtable);

			// CalRejectionReason's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalRejectionReason", fieldHashtable);

			// CalSalaryAcc's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSalaryAcc", fieldHashtable);

			// CalSingle's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSingle", fieldHashtable);

			// CalState's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalState", fieldHashtable);

			// CalStatus's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalStatus", fieldHashtable);

			// CalStatusChangedBy's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalStatusChangedBy", fieldHashtable);

			// CalStatusChangedOn's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalStatusChangedOn", fieldHashtable);

			// CalSwiftCode's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalSwiftCode", fieldHashtable);

			// CalUpdatedBy's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalUpdatedBy", fieldHashtable);

			// CalUpdatedOn's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CalUpdatedOn", fieldHashtable);

			// CntId's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CntId", fieldHashtable);

			// CrhId's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrhId", fieldHashtable);

			// CrwAccountType's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwAccountType", fieldHashtable);

			// CrwBeneficiary's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwBeneficiary", fieldHashtable);

			// CrwId's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwId", fieldHashtable);

			// CrwNokCrwId's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwNokCrwId", fieldHashtable);

			// Rowguid's custom properties
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAllotmentsBank(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotment2Relations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, signalRelatedEntity, "CrewAllotment2s", resetFKFields, new int[] { (int)CrewAllotment2FieldIndex.BnkId } );
			// The field is cleared after the base call, because that call still needs the old
			// instance to unhook its handlers.
			_crewAllotmentsBank = null;
		}
		
		/// <summary>setups the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotmentsBank(IEntityCore relatedEntity)
		{
			// Assigning the instance that is already set does nothing, so no handlers are attached
			// twice.
			if(_crewAllotmentsBank!=relatedEntity)
			{		
				// The previous bank is detached and its FK value reset before the new one is
				// attached. This keeps one bank reference and one property-changed subscription at
				// a time.
				DesetupSyncCrewAllotmentsBank(true, true);
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)relatedEntity;
				// The new bank's property changes are forwarded to
				// OnCrewAllotmentsBankPropertyChanged.
				base.PerformSetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticCrewAllotment2Relations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnCrewAllotmentsBankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					// __LLBLGENPRO_USER_CODE_REGION_START OnCrewAllotmentsBankPropertyChanged
					// __LLBLGENPRO_USER_CODE_REGION_END
					break;
			}
		}

		#region Class Property Declarations

		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static CrewAllotment2Relations Relations
		{
			// Each access builds a new relations object, so avoid calling it in tight loops.
			get	{ return new CrewAllotment2Relations(); }
		}

		#region CustomProperties
		/// <summary>Contains custom properties, which are property - value pairs created in the designer for this entity type</summary>
		/// <remarks>Is the same for all instances of this entity and therefore static</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		#endregion

		#region FieldsCustomProperties
		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>Is the same for all instances of this entity and therefore static</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}
		#endregion

		/// <summary>The AliId property of the Entity CrewAllotment2</summary>
		public virtual System.String AliId
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.AliId, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.AliId, value); }
		}

		/// <summary>The BnkId property of the Entity CrewAllotment2</summary>
		public virtual System.String BnkId
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.BnkId, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.BnkId, value); }
		}

		/// <summary>The CalAccountCurrency property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAccountCurrency
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAccountCurrency, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAccountCurrency, value); }
		}

		/// <summary>The CalAccountNo property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAccountNo
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAccountNo, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAccountNo, value); }
		}

		/// <summary>The CalActive property of the Entity CrewAllotment2</summary>
		public virtual System.Boolean CalActive
		{
			get { return (System.Boolean)GetValue((int)CrewAllotment2FieldIndex.CalActive, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalActive, value); }
		}

		/// <summary>The CalAddLine1 property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAddLine1
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAddLine1, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAddLine1, value); }
		}

		/// <summary>The CalAddLine2 property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAddLine2
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAddLine2, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAddLine2, value); }
		}

		/// <summary>The CalAddLine3 property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAddLine3
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAddLine3, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAddLine3, value); }
		}

		/// <summary>The CalAddLine4 property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAddLine4
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAddLine4, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAddLine4, value); }
		}

		/// <summary>The CalAllotee property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAllotee
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAllotee, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAllotee, value); }
		}

		/// <summary>The CalAmount property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Single> CalAmount
		{
			get { return (Nullable<System.Single>)GetValue((int)CrewAllotment2FieldIndex.CalAmount, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAmount, value); }
		}

		/// <summary>The CalAmountApprovedBy property of the Entity CrewAllotment2</summary>
		public virtual System.String CalAmountApprovedBy
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalAmountApprovedBy, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAmountApprovedBy, value); }
		}

		/// <summary>The CalAmountApprovedOn property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.DateTime> CalAmountApprovedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAllotment2FieldIndex.CalAmountApprovedOn, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAmountApprovedOn, value); }
		}

		/// <summary>The CalAmountLocal property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Single> CalAmountLocal
		{
			get { return (Nullable<System.Single>)GetValue((int)CrewAllotment2FieldIndex.CalAmountLocal, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAmountLocal, value); }
		}

		/// <summary>The CalApprovedBy property of the Entity CrewAllotment2</summary>
		public virtual System.String CalApprovedBy
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalApprovedBy, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalApprovedBy, value); }
		}

		/// <summary>The CalApprovedOn property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.DateTime> CalApprovedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAllotment2FieldIndex.CalApprovedOn, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalApprovedOn, value); }
		}

		/// <summary>The CalAvailableForAllotment property of the Entity CrewAllotment2</summary>
		public virtual System.Boolean CalAvailableForAllotment
		{
			get { return (System.Boolean)GetValue((int)CrewAllotment2FieldIndex.CalAvailableForAllotment, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalAvailableForAllotment, value); }
		}

		/// <summary>The CalBankBranch property of the Entity CrewAllotment2</summary>
		public virtual System.String CalBankBranch
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalBankBranch, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalBankBranch, value); }
		}

		/// <summary>The CalBankCodeType1 property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Int32> CalBankCodeType1
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAllotment2FieldIndex.CalBankCodeType1, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalBankCodeType1, value); }
		}

		/// <summary>The CalBankCodeType2 property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Int32> CalBankCodeType2
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAllotment2FieldIndex.CalBankCodeType2, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalBankCodeType2, value); }
		}

		/// <summary>The CalBankName property of the Entity CrewAllotment2</summary>
		public virtual System.String CalBankName
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalBankName, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalBankName, value); }
		}

		/// <summary>The CalBankPostCode property of the Entity CrewAllotment2</summary>
		public virtual System.String CalBankPostCode
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalBankPostCode, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalBankPostCode, value); }
		}

		/// <summary>The CalBankSortCode property of the Entity CrewAllotment2</summary>
		public virtual System.String CalBankSortCode
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalBankSortCode, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalBankSortCode, value); }
		}

		/// <summary>The CalBankTown property of the Entity CrewAllotment2</summary>
		public virtual System.String CalBankTown
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalBankTown, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalBankTown, value); }
		}

		/// <summary>The CalCancelled property of the Entity CrewAllotment2</summary>
		public virtual System.Byte CalCancelled
		{
			get { return (System.Byte)GetValue((int)CrewAllotment2FieldIndex.CalCancelled, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalCancelled, value); }
		}

		/// <summary>The CalCorrespondentInstructions property of the Entity CrewAllotment2</summary>
		public virtual System.String CalCorrespondentInstructions
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalCorrespondentInstructions, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalCorrespondentInstructions, value); }
		}

		/// <summary>The CalCurrency property of the Entity CrewAllotment2</summary>
		public virtual System.String CalCurrency
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalCurrency, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalCurrency, value); }
		}

		/// <summary>The CalDescription property of the Entity CrewAllotment2</summary>
		public virtual System.String CalDescription
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalDescription, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalDescription, value); }
		}

		/// <summary>The CalExchangerate property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Single> CalExchangerate
		{
			get { return (Nullable<System.Single>)GetValue((int)CrewAllotment2FieldIndex.CalExchangerate, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalExchangerate, value); }
		}

		/// <summary>The CalExpense property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Boolean> CalExpense
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAllotment2FieldIndex.CalExpense, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalExpense, value); }
		}

		/// <summary>The CalForwardInstructions property of the Entity CrewAllotment2</summary>
		public virtual System.String CalForwardInstructions
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalForwardInstructions, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalForwardInstructions, value); }
		}

		/// <summary>The CalIbancode property of the Entity CrewAllotment2</summary>
		public virtual System.String CalIbancode
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalIbancode, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalIbancode, value); }
		}

		/// <summary>The CalId property of the Entity CrewAllotment2</summary>
		public virtual System.String CalId
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalId, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalId, value); }
		}

		/// <summary>The CalIsLocal property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Boolean> CalIsLocal
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAllotment2FieldIndex.CalIsLocal, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalIsLocal, value); }
		}

		/// <summary>The CalIsLocked property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Boolean> CalIsLocked
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAllotment2FieldIndex.CalIsLocked, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalIsLocked, value); }
		}

		/// <summary>The CalMaster property of the Entity CrewAllotment2</summary>
		public virtual System.Boolean CalMaster
		{
			get { return (System.Boolean)GetValue((int)CrewAllotment2FieldIndex.CalMaster, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalMaster, value); }
		}

		/// <summary>The CalNotes property of the Entity CrewAllotment2</summary>
		public virtual System.String CalNotes
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalNotes, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalNotes, value); }
		}

		/// <summary>The CalPrioity property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Int32> CalPrioity
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAllotment2FieldIndex.CalPrioity, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalPrioity, value); }
		}

		/// <summary>The CalRejectionReason property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Int32> CalRejectionReason
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAllotment2FieldIndex.CalRejectionReason, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalRejectionReason, value); }
		}

		/// <summary>The CalSalaryAcc property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Boolean> CalSalaryAcc
		{
			get { return (Nullable<System.Boolean>)GetValue((int)CrewAllotment2FieldIndex.CalSalaryAcc, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalSalaryAcc, value); }
		}

		/// <summary>The CalSingle property of the Entity CrewAllotment2</summary>
		public virtual System.Boolean CalSingle
		{
			get { return (System.Boolean)GetValue((int)CrewAllotment2FieldIndex.CalSingle, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalSingle, value); }
		}

		/// <summary>The CalState property of the Entity CrewAllotment2</summary>
		public virtual System.String CalState
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalState, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalState, value); }
		}

		/// <summary>The CalStatus property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Int32> CalStatus
		{
			get { return (Nullable<System.Int32>)GetValue((int)CrewAllotment2FieldIndex.CalStatus, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalStatus, value); }
		}

		/// <summary>The CalStatusChangedBy property of the Entity CrewAllotment2</summary>
		public virtual System.String CalStatusChangedBy
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalStatusChangedBy, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalStatusChangedBy, value); }
		}

		/// <summary>The CalStatusChangedOn property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.DateTime> CalStatusChangedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)CrewAllotment2FieldIndex.CalStatusChangedOn, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalStatusChangedOn, value); }
		}

		/// <summary>The CalSwiftCode property of the Entity CrewAllotment2</summary>
		public virtual System.String CalSwiftCode
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalSwiftCode, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalSwiftCode, value); }
		}

		/// <summary>The CalUpdatedBy property of the Entity CrewAllotment2</summary>
		public virtual System.String CalUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CalUpdatedBy, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalUpdatedBy, value); }
		}

		/// <summary>The CalUpdatedOn property of the Entity CrewAllotment2</summary>
		public virtual System.DateTime CalUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewAllotment2FieldIndex.CalUpdatedOn, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CalUpdatedOn, value); }
		}

		/// <summary>The CntId property of the Entity CrewAllotment2</summary>
		public virtual System.String CntId
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CntId, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CntId, value); }
		}

		/// <summary>The CrhId property of the Entity CrewAllotment2</summary>
		public virtual System.String CrhId
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CrhId, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CrhId, value); }
		}

		/// <summary>The CrwAccountType property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Byte> CrwAccountType
		{
			get { return (Nullable<System.Byte>)GetValue((int)CrewAllotment2FieldIndex.CrwAccountType, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CrwAccountType, value); }
		}

		/// <summary>The CrwBeneficiary property of the Entity CrewAllotment2</summary>
		public virtual Nullable<System.Byte> CrwBeneficiary
		{
			get { return (Nullable<System.Byte>)GetValue((int)CrewAllotment2FieldIndex.CrwBeneficiary, false); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CrwBeneficiary, value); }
		}

		/// <summary>The CrwId property of the Entity CrewAllotment2</summary>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CrwId, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CrwId, value); }
		}

		/// <summary>The CrwNokCrwId property of the Entity CrewAllotment2</summary>
		public virtual System.String CrwNokCrwId
		{
			get { return (System.String)GetValue((int)CrewAllotment2FieldIndex.CrwNokCrwId, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.CrwNokCrwId, value); }
		}

		/// <summary>The Rowguid property of the Entity CrewAllotment2</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)CrewAllotment2FieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewAllotment2FieldIndex.Rowguid, value); }
		}

		/// <summary>Collection of related entities of type CrewAllotmentEntity, using a relation of type 1:n</summary>
		[TypeContainedAttribute(typeof(CrewAllotmentEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity> CrewAllotments
		{
			// The collection is created lazily on first access, so reading this property makes
			// HasPopulatedMemberEntityCollections return true from then on.
			get	{ return GetOrCreateEntityCollection<CrewAllotmentEntity, CrewAllotmentEntityFactory>("CrewAllotment2", true, false, ref _crewAllotments);	}
		}

		/// <summary>Collection of related entities of type CRWSalaryTransferLetterDetailEntity, using a relation of type 1:n</summary>
		[TypeContainedAttribute(typeof(CRWSalaryTransferLetterDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSalaryTransferLetterDetailEntity> CRWSalaryTransferLetterDetails
		{
			get	{ return GetOrCreateEntityCollection<CRWSalaryTransferLetterDetailEntity, CRWSalaryTransferLetterDetailEntityFactory>("CrewAllotment2", true, false, ref _cRWSalaryTransferLetterDetails);	}
		}

		/// <summary>Collection of related entities of type PRLPeriodTran2Entity, using a relation of type 1:n</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTran2Entity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity> PRLPeriodTran2s
		{
			get	{ return GetOrCreateEntityCollection<PRLPeriodTran2Entity, PRLPeriodTran2EntityFactory>("CrewAllotment2", true, false, ref _pRLPeriodTran2s);	}
		}

		/// <summary>Collection of related entities of type PRLPeriodTranAllotmentMappingEntity, using a relation of type 1:n</summary>
		[TypeContainedAttribute(typeof(PRLPeriodTranAllotmentMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity> PRLPeriodTranAllotmentMappings
		{
			get	{ return GetOrCreateEntityCollection<PRLPeriodTranAllotmentMappingEntity, PRLPeriodTranAllotmentMappingEntityFactory>("CrewAllotment2", true, false, ref _pRLPeriodTranAllotmentMappings);	}
		}

		/// <summary>Gets / sets related entity of type 'CrewAllotmentsBankEntity' which has to be set using a fetch action earlier. If no related entity is set for this property, null is returned..<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewAllotmentsBankEntity CrewAllotmentsBank
		{
			get
			{
				// This returns null until the bank has been fetched or assigned, even when BnkId
				// has a value.
				return _crewAllotmentsBank;
			}
			set
			{
				// During deserialization the relation is set up directly without the navigator.
				// The navigator would also touch the other side of the relation, which may not be
				// restored yet.
				if(base.IsDeserializing)
				{
					SetupSyncCrewAllotmentsBank(value);
				}
				else
				{
					// Outside deserialization, assigning the bank also updates the bank's
					// CrewAllotment2s side, and assigning null detaches it.
					SetSingleRelatedEntityNavigator(value, "CrewAllotment2s", "CrewAllotmentsBank", _crewAllotmentsBank, true); 
				}
			}
		}

		/// <summary>Determines whether this entity is a subtype or has subtypes. It is an enum because in a future version there might be more hierarchy types then just subtype. 
		///<br/><br/>Enum value explanation:
		///<br/>- None: it's not part of an inheritance hierarchy.
		///<br/>- HierarchyRoot: It's the root entity of an inheritance hierarchy
		///<br/>- HierarchySubType: it's a subtype of another entity in the hierarchy
		///</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }
		/// <summary>Returns true if this entity is a subtype, otherwise false.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>The LLBLGen Pro Entity Type value for this entity class.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity; } }




		#endregion


		#region Custom Property Hashtable Setup
		/// <summary>Returns the hashtable with custom properties for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary> Returns the hashtable with field custom properties for this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties; } }
		/// <summary>Custom event firing for OnInitialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region PrefetchPaths Prefetch Path Definitions				
		/// <summary>Prefetch path CrewAllotments</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotments { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAllotmentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentEntity, 0, null, null, null, null, "CrewAllotments", RelationType.OneToMany); } }


		/// <summary>Prefetch path CRWSalaryTransferLetterDetails</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWSalaryTransferLetterDetails { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CRWSalaryTransferLetterDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CRWSalaryTransferLetterDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CRWSalaryTransferLetterDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWSalaryTransferLetterDetailEntity, 0, null, null, null, null, "CRWSalaryTransferLetterDetails", RelationType.OneToMany); } }


		/// <summary>Prefetch path PRLPeriodTran2s</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2s { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2s")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2s", RelationType.OneToMany); } }


		/// <summary>Prefetch path PRLPeriodTranAllotmentMappings</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTranAllotmentMappings { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPeriodTranAllotmentMappingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTranAllotmentMappingEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTranAllotmentMappings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTranAllotmentMappingEntity, 0, null, null, null, null, "PRLPeriodTranAllotmentMappings", RelationType.OneToMany); } }


		/// <summary>Prefetch path CrewAllotmentsBank</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewAllotmentsBank { get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewAllotmentsBankEntityFactory))), (IEntityRelation)GetRelationsForField("CrewAllotmentsBank")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotment2Entity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewAllotmentsBankEntity, 0, null, null, null, null, "CrewAllotmentsBank", RelationType.ManyToOne); } }
		#endregion

		#region Custom Methods

		/// <summary> Raised when the validation status of the entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary> Gets/Sets the validation status for the entity</summary>
		public bool IsValidEntity
		{
			// Shortened form of: get { return _isValid; }
			get => _isValid;
			set
			{
				// ValidationChanged is raised only when the value actually flips. Setting the same
				// value again raises nothing.
				if (_isValid == value) return;
				_isValid = value;
				// Subscribers run synchronously inside the setter.
				ValidationChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		/// <summary> Runs all validation rules, marks the fields in error and updates IsValidEntity.</summary>
		public bool ValidateThis()
		{
			// Fires the validation method for each property
			foreach (KeyValuePair<string, Func<string>> pair in _validationRules)
			{
				// Each rule returns an error message, or an empty or null string when the value is
				// valid. Only a non-empty result marks the field.
				var validationResult = pair.Value();

				if (!string.IsNullOrEmpty(validationResult))
				{
					// The error is stored under the rule's key, so every key in _validationRules
					// must be a field name of this entity for the error to show on that field.
					SetEntityFieldError(pair.Key, validationResult, false);
					// This raises a change notification for the field, so bound UI picks up the
					// new error text.
					OnPropertyChanged(pair.Key);
				}
			}

			// Turns the validation on the entity on or off
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

			// The result reflects every error recorded on the entity, including any set earlier
			// through SetRelatedEntityFieldError.
			return IsValidEntity;
		}

		/// <summary> Sets the update fields automatically
		/// 
		/// Rule: If field is [new] new entity { set created on, created by users}
		/// 1. Automatically sets last [update] on, by dates
		/// 2. Sets created on, by users.
		/// </summary>
		private void SetAuditFields()
		{
			// Gets the current user service from the service locator
			var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();

			// Every field name is checked against the audit suffixes. Of the fields registered in
			// SetupCustomPropertyHashtables, only CalUpdatedBy and CalUpdatedOn match, so for this
			// entity only the update branches take effect.
			foreach (string columnName in Fields.GetFieldNames())
			{
				// Created values are stamped only on insert, so later saves never overwrite them.
				if (IsNew) 
				{
					// --Created by user Id--
					if (columnName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the field keeps whatever value it
						// already holds instead of being set to null.
						if (contextUserService.GetCurrentUser().UserId != null)
						{
							Fields[columnName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}

					// --Created by date--
					if (columnName.EndsWith("CreatedOn"))
					{
						// New row, so creation time
						Fields[columnName].CurrentValue = DateTime.Now;
					}
				}
				
				// --Updated by user Id--
				if (columnName.EndsWith("UpdatedBy"))
				{
					// As on insert, a null user id leaves the existing UpdatedBy value in place.
					if (contextUserService.GetCurrentUser().UserId != null)
					{
						Fields[columnName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}

				// --Updated by date--
				if (columnName.EndsWith("UpdatedOn"))
				{
					// This uses local server time (DateTime.Now), not UTC. It is set on every
					// save, new or existing.
					Fields[columnName].CurrentValue = DateTime.Now;
				}
			}
		}

		// by-pass auto-auditing for migration purposes
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Save pipeline: audit fields first, then validation, then key generation. Validation
		/// therefore sees the audit values that are about to be written. It runs before any
		/// generated key exists, so a validation rule cannot rely on CalId being filled for a new
		/// entity. Key generation runs only after validation passes, so an invalid entity never
		/// gets a generated key.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets on the fields is already in place
			// before auditing and validation look at them.
			base.OnBeforeEntitySave();

			// When ByPassAutoAuditing is true, the UpdatedBy and UpdatedOn values already on the
			// entity are written unchanged. This lets migrated rows keep their source audit data.
			if (!ByPassAutoAuditing)
				SetAuditFields();
			
			// ValidateThis both records the errors and refreshes IsValidEntity. The exception
			// message below is built from those recorded errors.
			if (!ValidateThis())
			{
				var errorText = new StringBuilder();
	            // DataErrorInfoErrorsPerField can be null when nothing has been recorded. In that
	            // case the message carries only the header text.
	            if (this.DataErrorInfoErrorsPerField != null)
	            {
		            foreach (var kvp in this.DataErrorInfoErrorsPerField)
		            {
			            // Each field error goes on its own line after the header. For example, two
			            // failing fields give the header followed by two lines.
			            errorText.Append(Environment.NewLine);
						errorText.Append(kvp.Value);
		            }
	            }

				// Throwing here aborts the save before anything reaches the database, and the
				// entity is attached to the exception for the caller.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorText, this);
			}

			// Keys are only generated for inserts, so an existing row's key is never replaced.
			if (IsNew)
			{
				// Generates the primary key for a new entity with a single, still empty string primary key
				if (PrimaryKeyFields.Count == 1)
				{
					// Only a single-column string key is filled in. Composite keys, and keys of
					// any other type, are left for the caller or the database to supply.
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						// Only a null key is replaced. Any value the caller assigned, for example
						// through the CalId constructor, is kept.
						if (PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator on every save of
							// a new entity, so a ServiceLocator provider must be configured before
							// saving.
							var primaryKeyService = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();

							// Only entities using the standard identifier format get a generated key
							if (primaryKeyService.IsEvraToStandardIdentifier(this))
							{
								// The generated value is written straight into the primary key
								// field, so the insert and any related rows added later use it.
								var usePrimaryKey = primaryKeyService.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = usePrimaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Use this method to mark a field with a validation error based on a validation
		/// error also returned from the service
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is marked without calling ValidateThis. It is still counted the next time
			// ValidateThis computes IsValidEntity.
			SetEntityFieldError(fieldname, result, false);
			// Raising PropertyChanged makes data-bound views show the error recorded for this
			// field.
			OnPropertyChanged(fieldname);
		}

		/// <summary>
		/// These names must match the relation property names used in the switch statements above.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string CrewAllotmentsBank = "CrewAllotmentsBank";
			public static readonly string CrewAllotments = "CrewAllotments";
			public static readonly string CRWSalaryTransferLetterDetails = "CRWSalaryTransferLetterDetails";
			public static readonly string PRLPeriodTran2s = "PRLPeriodTran2s";
			public static readonly string PRLPeriodTranAllotmentMappings = "PRLPeriodTranAllotmentMappings";
		}
		#endregion
	}
}
