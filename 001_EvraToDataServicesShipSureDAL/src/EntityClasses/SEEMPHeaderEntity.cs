using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'SEEMPHeader'.<br/><br/></summary>
	[Serializable]
	public class SEEMPHeaderEntity : CommonEntityBase
	{
		private EntityCollection<SEEMPCommentEntity>	_sEEMPComments;
		private EntityCollection<SEEMPVoyageDetailEntity>	_sEEMPVoyageDetails;
		private EntityCollection<SEEMPVoyageSummaryEntity>	_sEEMPVoyageSummaries;
		private EntityCollection<SEEMPAuditEventLogEntity>	_seempauditEventLogs;
		private SEEMPAttributeLookupEntity _sEEMPAttributeLookup;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;

		/// <summary>
		/// Occurs when the validation status changed.
		/// </summary>
		public event EventHandler ValidationChanged;



		#region Class Member Declarations
		/// <summary>All names of fields mapped onto a relation. Usable for in-memory filtering</summary>
		public static class MemberNames
		{
			/// <summary>Member name SEEMPAttributeLookup</summary>
			public static readonly string SEEMPAttributeLookup = "SEEMPAttributeLookup";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name SEEMPComments</summary>
			public static readonly string SEEMPComments = "SEEMPComments";
			/// <summary>Member name SEEMPVoyageDetails</summary>
			public static readonly string SEEMPVoyageDetails = "SEEMPVoyageDetails";
			/// <summary>Member name SEEMPVoyageSummaries</summary>
			public static readonly string SEEMPVoyageSummaries = "SEEMPVoyageSummaries";
			/// <summary>Member name SeempauditEventLogs</summary>
			public static readonly string SeempauditEventLogs = "SeempauditEventLogs";
		}

		#endregion

		static SEEMPHeaderEntity()
		{
			SetupCustomPropertyHashtables();
		}

    	private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
    
		/// <summary> CTor</summary>
		public SEEMPHeaderEntity() : base("SEEMPHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public SEEMPHeaderEntity(IEntityFields2 fields) : base("SEEMPHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this SEEMPHeaderEntity</param>
		public SEEMPHeaderEntity(IValidator validator) : base("SEEMPHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}

		/// <summary> CTor</summary>
		/// <param name="sphId">PK value for SEEMPHeader which data should be fetched into this SEEMPHeader object</param>
		public SEEMPHeaderEntity(System.String sphId) : base("SEEMPHeaderEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, because the fields must exist first. This
			// only sets the value and does not fetch anything.
			this.SphId = sphId;
		}

		/// <summary> CTor</summary>
		/// <param name="sphId">PK value for SEEMPHeader which data should be fetched into this SEEMPHeader object</param>
		/// <param name="validator">The custom validator object for this SEEMPHeaderEntity</param>
		public SEEMPHeaderEntity(System.String sphId, IValidator validator) : base("SEEMPHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.SphId = sphId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected SEEMPHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// This is re-created here because field initializers do not run for the
			// deserialization constructor. Any rules registered before serialization are not
			// carried over.
			_validationRules = new Dictionary<string, Func<string>>();
			// The keys read here must match the names written in GetObjectData. With Fast
			// serialization optimization the related data is skipped on both sides, so neither
			// method touches these keys.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{ 
				_sEEMPComments = (EntityCollection<SEEMPCommentEntity>)info.GetValue("_sEEMPComments", typeof(EntityCollection<SEEMPCommentEntity>));
				_sEEMPVoyageDetails = (EntityCollection<SEEMPVoyageDetailEntity>)info.GetValue("_sEEMPVoyageDetails", typeof(EntityCollection<SEEMPVoyageDetailEntity>));
				_sEEMPVoyageSummaries = (EntityCollection<SEEMPVoyageSummaryEntity>)info.GetValue("_sEEMPVoyageSummaries", typeof(EntityCollection<SEEMPVoyageSummaryEntity>));
				_seempauditEventLogs = (EntityCollection<SEEMPAuditEventLogEntity>)info.GetValue("_seempauditEventLogs", typeof(EntityCollection<SEEMPAuditEventLogEntity>));
				_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)info.GetValue("_sEEMPAttributeLookup", typeof(SEEMPAttributeLookupEntity));
				if(_sEEMPAttributeLookup!=null)
				{
					// Deserialization does not go through the property setters, so the after-save
					// handlers on the single related entities are reattached by hand here.
					_sEEMPAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Fixup runs only after every related member has been restored, so the base class
				// sees the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}



		/// <summary>Performs the desync setup when a FK field Value of this entity has been changed by means of its corresponding FK related entity. It will desync the entity.</summary>
		/// <param name="fieldIndex">Index of the field which is getting a new value.</param>
		protected override void PerformDesyncSetupFKFieldChange(Int32 fieldIndex)
		{
			// When one of the two foreign key fields is changed directly, the matching related
			// entity is detached. That keeps the navigator from pointing at an entity the key no
			// longer refers to. Other fields fall through to the base class.
			switch((SEEMPHeaderFieldIndex)fieldIndex)
			{
				case SEEMPHeaderFieldIndex.SalIdStatus:
					// Passing true signals the lookup to drop this entity. Passing false keeps the
					// new key value that was just set instead of resetting it.
					DesetupSyncSEEMPAttributeLookup(true, false);
					break;
				case SEEMPHeaderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <param name="propertyName">Name of the property according to which the related entity should be set</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The property names must match the MemberNames constants and the names used in
			// GetRelationsForField. An unknown name is passed on to OnSetRelatedEntityProperty.
			switch(propertyName)
			{
				case "SEEMPAttributeLookup":
					this.SEEMPAttributeLookup = (SEEMPAttributeLookupEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "SEEMPComments":
					this.SEEMPComments.Add((SEEMPCommentEntity)entity);
					break;
				case "SEEMPVoyageDetails":
					this.SEEMPVoyageDetails.Add((SEEMPVoyageDetailEntity)entity);
					break;
				case "SEEMPVoyageSummaries":
					this.SEEMPVoyageSummaries.Add((SEEMPVoyageSummaryEntity)entity);
					break;
				case "SeempauditEventLogs":
					this.SeempauditEventLogs.Add((SEEMPAuditEventLogEntity)entity);
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations objects which represent the relation(s) of this entity with the fieldname specified</summary>
		/// <param name="fieldName">Name of the field on which a relation is mapped for this entity</param>
		/// <returns>IEntityRelation objects representing the relation(s) for the fieldname specified</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
			
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown field name returns an empty collection. The prefetch path getters index
			// element 0 of the result, so they depend on these names matching.
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					relations.Add(SEEMPHeaderEntity.Relations.SEEMPAttributeLookupEntityUsingSalIdStatus);
					break;
				case "Vessel":
					relations.Add(SEEMPHeaderEntity.Relations.VesselEntityUsingVesId);
					break;
				case "SEEMPComments":
					relations.Add(SEEMPHeaderEntity.Relations.SEEMPCommentEntityUsingSphId);
					break;
				case "SEEMPVoyageDetails":
					relations.Add(SEEMPHeaderEntity.Relations.SEEMPVoyageDetailEntityUsingSphId);
					break;
				case "SEEMPVoyageSummaries":
					relations.Add(SEEMPHeaderEntity.Relations.SEEMPVoyageSummaryEntityUsingSphId);
					break;
				case "SeempauditEventLogs":
					relations.Add(SEEMPHeaderEntity.Relations.SEEMPAuditEventLogEntityUsingSphId);
					break;
			}
			return relations;
		}

		/// <summary>Determines whether this entity has a one-way relation set with the propertyname specified, which points to another entity. Default: false</summary>
		/// <param name="propertyName">Name of the property which contains the one way related entity.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No one-way relations are declared, so the count stays zero and the base class
			// decides.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				default:
					break;
			}
			return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(propertyName));
		}

		/// <summary>Sets the specified entity (related entity) for this entity, for fieldname specified</summary>
		/// <param name="relatedEntity">Related entity</param>
		/// <param name="fieldName">Name of the field to which the entity has to be related</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					SetupSyncSEEMPAttributeLookup(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "SEEMPComments":
					this.SEEMPComments.Add((SEEMPCommentEntity)relatedEntity);
					break;
				case "SEEMPVoyageDetails":
					this.SEEMPVoyageDetails.Add((SEEMPVoyageDetailEntity)relatedEntity);
					break;
				case "SEEMPVoyageSummaries":
					this.SEEMPVoyageSummaries.Add((SEEMPVoyageSummaryEntity)relatedEntity);
					break;
				case "SeempauditEventLogs":
					this.SeempauditEventLogs.Add((SEEMPAuditEventLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the specified entity (related entity) for this entity, for fieldname specified, and optionally determines whether the related entity has to be removed from the related entity as well</summary>
		/// <param name="relatedEntity">Related entity</param>
		/// <param name="fieldName">Name of the field from which the entity has to be unrelated</param>
		/// <param name="signalRelatedEntityManyToOne">Determines whether the related entity cleanup should occur, can be used when the entity is being deleted</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "SEEMPAttributeLookup":
					// Here the reverse applies to the single related entities: the related side is
					// not signalled again, and the foreign key fields are reset.
					DesetupSyncSEEMPAttributeLookup(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "SEEMPComments":
					base.PerformRelatedEntityRemoval(this.SEEMPComments, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPVoyageDetails":
					base.PerformRelatedEntityRemoval(this.SEEMPVoyageDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SEEMPVoyageSummaries":
					base.PerformRelatedEntityRemoval(this.SEEMPVoyageSummaries, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "SeempauditEventLogs":
					base.PerformRelatedEntityRemoval(this.SeempauditEventLogs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}


		/// <summary>Gets a list of all entities expected to be sent as an argument in a call to the CheckForPartialSave method.</summary>
		/// <returns>List of IEntity2 elements</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// This entity declares no related entities it depends on for a partial save, so the
			// list is always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are directly referenced by this entity.</summary>
		/// <returns>List of IEntity2 elements</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the single related entities that are already set are listed. Null members are
			// skipped.
			if(_sEEMPAttributeLookup!=null)
			{
				toReturn.Add(_sEEMPAttributeLookup);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}

			return toReturn;
		}


		
		/// <summary>Gets a list of all EntityCollections with entities which are directly referenced by this entity (optionally filtered by the entityName argument)</summary>
		/// <returns>List of IEntityCollection elements</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.SEEMPComments);
			toReturn.Add(this.SEEMPVoyageDetails);
			toReturn.Add(this.SEEMPVoyageSummaries);
			toReturn.Add(this.SeempauditEventLogs);
			return toReturn;
		}



		/// <summary>Implementation of the GetObjectData function which is part of the ISerializable interface.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and all related data of an entity marked for deletion, are
				// written as null. The deserializing constructor then restores null members, and
				// the collection properties create them again on first access.
				info.AddValue("_sEEMPComments", ((_sEEMPComments!=null) && (_sEEMPComments.Count > 0) && !this.MarkedForDeletion) ? _sEEMPComments : null);
				info.AddValue("_sEEMPVoyageDetails", ((_sEEMPVoyageDetails!=null) && (_sEEMPVoyageDetails.Count > 0) && !this.MarkedForDeletion) ? _sEEMPVoyageDetails : null);
				info.AddValue("_sEEMPVoyageSummaries", ((_sEEMPVoyageSummaries!=null) && (_sEEMPVoyageSummaries.Count > 0) && !this.MarkedForDeletion) ? _sEEMPVoyageSummaries : null);
				info.AddValue("_seempauditEventLogs", ((_seempauditEventLogs!=null) && (_seempauditEventLogs.Count > 0) && !this.MarkedForDeletion) ? _seempauditEventLogs : null);
				info.AddValue("_sEEMPAttributeLookup", (!this.MarkedForDeletion?_sEEMPAttributeLookup:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}


		/// <summary> Gets all related data objects, based on the relations setup for this entity.</summary>
		/// <returns>List with related data elements.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new SEEMPHeaderRelations().GetAllRelations();
		}

		/// <summary>Gets all related data objects for elements in member SEEMPComments.</summary>
		/// <returns>List with relation predicate bucket objects.As there are more fields involved in the PK/FK making up the filter(s) to select the related entities, the relation predicate bucket has to be constructed with a filled predicate expression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPComments()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The related comments are filtered on this header's current SphId. While the key is
			// still null, this compares against null.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPCommentFields.SphId, null, ComparisonOperator.Equal, SphId));
			return toReturn;
		}

		/// <summary>Gets all related data objects for elements in member SEEMPVoyageDetails.</summary>
		/// <returns>List with relation predicate bucket objects.As there are more fields involved in the PK/FK making up the filter(s) to select the related entities, the relation predicate bucket has to be constructed with a filled predicate expression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPVoyageDetails()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPVoyageDetailFields.SphId, null, ComparisonOperator.Equal, SphId));
			return toReturn;
		}

		/// <summary>Gets all related data objects for elements in member SEEMPVoyageSummaries.</summary>
		/// <returns>List with relation predicate bucket objects.As there are more fields involved in the PK/FK making up the filter(s) to select the related entities, the relation predicate bucket has to be constructed with a filled predicate expression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPVoyageSummaries()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPVoyageSummaryFields.SphId, null, ComparisonOperator.Equal, SphId));
			return toReturn;
		}

		/// <summary>Gets all related data objects for elements in member SeempauditEventLogs.</summary>
		/// <returns>List with relation predicate bucket objects.As there are more fields involved in the PK/FK making up the filter(s) to select the related entities, the relation predicate bucket has to be constructed with a filled predicate expression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSeempauditEventLogs()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPAuditEventLogFields.SphId, null, ComparisonOperator.Equal, SphId));
			return toReturn;
		}

		/// <summary>Gets all related data objects for elements in member SEEMPAttributeLookup .</summary>
		/// <returns>List with relation predicate bucket objects.As there are more fields involved in the PK/FK making up the filter(s) to select the related entities, the relation predicate bucket has to be constructed with a filled predicate expression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoSEEMPAttributeLookup()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The status lookup is matched on SalId against this header's SalIdStatus.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(SEEMPAttributeLookupFields.SalId, null, ComparisonOperator.Equal, SalIdStatus));
			return toReturn;
		}

		/// <summary>Gets all related data objects for elements in member Vessel .</summary>
		/// <returns>List with relation predicate bucket objects.As there are more fields involved in the PK/FK making up the filter(s) to select the related entities, the relation predicate bucket has to be constructed with a filled predicate expression.</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			// The vessel is matched on VesId against this header's VesId.
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, VesId));
			return toReturn;
		}

			
		/// <summary>Creates a new IEntityFactory2 instance which is capable of creating new instances of this entity's type.</summary>
		/// <returns>EntityFactoryBase2 instance.</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(SEEMPHeaderEntityFactory));
		}

		/// <summary>Adds the member entity collections to the collections queue (used for transactions).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{ 
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order here must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue. The order is comments, voyage details, voyage
			// summaries, then audit logs. Reordering any one of them assigns collections to the
			// wrong members.
			collectionsQueue.Enqueue(_sEEMPComments);
			collectionsQueue.Enqueue(_sEEMPVoyageDetails);
			collectionsQueue.Enqueue(_sEEMPVoyageSummaries);
			collectionsQueue.Enqueue(_seempauditEventLogs);
		}


		/// <summary>Gets the member entity collections from the collections queue (used for transactions).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The casts depend on the queue holding these four collections in exactly the order
			// used when they were enqueued.
			_sEEMPComments = (EntityCollection<SEEMPCommentEntity>) collectionsQueue.Dequeue();
			_sEEMPVoyageDetails = (EntityCollection<SEEMPVoyageDetailEntity>) collectionsQueue.Dequeue();
			_sEEMPVoyageSummaries = (EntityCollection<SEEMPVoyageSummaryEntity>) collectionsQueue.Dequeue();
			_seempauditEventLogs = (EntityCollection<SEEMPAuditEventLogEntity>) collectionsQueue.Dequeue();
		}


		/// <summary>Determines whether this entity has populated member entity collections.</summary>
		/// <returns></returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it has been created, even when it is empty.
			toReturn |= (_sEEMPComments != null);
			toReturn |= (_sEEMPVoyageDetails != null);
			toReturn |= (_sEEMPVoyageSummaries != null);
			toReturn |= (_seempauditEventLogs != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}


		/// <summary>Creates the member entity collections queue (used in transactions).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool>requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One required flag is dequeued per collection in the fixed member order. When a flag
			// is false, null is queued, which leaves that member unpopulated after restoring.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCommentEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVoyageDetailEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPVoyageSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVoyageSummaryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<SEEMPAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAuditEventLogEntityFactory))) : null);
		}

		/// <summary>Gets a hashtable with the relateddata objects which already have been fetched with this Entity object. Only called from Prefetch Path Fetch logic</summary>
		/// <returns></returns>
		protected override Dictionary<string,object> GetRelatedData()
		{
			Dictionary<string,object> toReturn = new Dictionary<string,object>();
			toReturn.Add("SEEMPAttributeLookup", _sEEMPAttributeLookup);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("SEEMPComments", _sEEMPComments);
			toReturn.Add("SEEMPVoyageDetails", _sEEMPVoyageDetails);
			toReturn.Add("SEEMPVoyageSummaries", _sEEMPVoyageSummaries);
			toReturn.Add("SeempauditEventLogs", _seempauditEventLogs);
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
			// Every field gets an empty custom-property map, so lookups by field name always find
			// an entry. This runs once, from the static constructor.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphCo2Emission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphComment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphDelete", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphDesignTargetCo2Emission", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphDesignTargetEeoi", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphEeoirollingAverage", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphNextEvalDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphOriginator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphRefNo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SphUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSEEMPAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_sEEMPAttributeLookup, new PropertyChangedEventHandler(OnSEEMPAttributeLookupPropertyChanged), "SEEMPAttributeLookup", StaticSEEMPHeaderRelations.SEEMPAttributeLookupEntityUsingSalIdStatusStatic, true, signalRelatedEntity, "SEEMPHeaders", resetFKFields, new int[] { (int)SEEMPHeaderFieldIndex.SalIdStatus } );		
			_sEEMPAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _sEEMPAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncSEEMPAttributeLookup(IEntityCore relatedEntity)
		{
			// Assigning the entity that is already set is a no-op. That avoids detaching it and
			// attaching it again, which would reset the foreign key.
			if(_sEEMPAttributeLookup==relatedEntity)
			{
				return;
			}		
			// The previous lookup is detached first, signalling it and resetting SalIdStatus, and
			// then the new one is attached.
			DesetupSyncSEEMPAttributeLookup(true, true);
			_sEEMPAttributeLookup = (SEEMPAttributeLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _sEEMPAttributeLookup, new PropertyChangedEventHandler( OnSEEMPAttributeLookupPropertyChanged ), "SEEMPAttributeLookup", StaticSEEMPHeaderRelations.SEEMPAttributeLookupEntityUsingSalIdStatusStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are used for synchronization with related entities if there are any</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnSEEMPAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity(_vessel, new PropertyChangedEventHandler(OnVesselPropertyChanged), "Vessel", StaticSEEMPHeaderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "SEEMPHeaders", resetFKFields, new int[] { (int)SEEMPHeaderFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Assigning the vessel that is already set is a no-op, so VesId is not reset by a
			// detach and reattach.
			if(_vessel==relatedEntity)
			{
				return;
			}		
			// The previous vessel is detached, which signals it and resets VesId, before the new
			// one is attached.
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticSEEMPHeaderRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}
		
		/// <summary>Handles property change notifications which are used for synchronization with related entities if there are any</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




	

		
	
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
		
			// Supplied fields are used as given; otherwise a fresh field set is created. This has
			// to happen before member initialization and dependency injection run.
			Fields = fields ?? CreateFields();
			Validator = validator;

			InitClassMembers();
			

				
			OnInitialized();
		}

		#region Class Property Declarations
		/// <summary>Gets the Relations collection with the relationship objects for all 1:1, m:1, 1:m and m:n mapped relationships for SEEMPHeader</summary>
		public static SEEMPHeaderRelations Relations
		{
			// Each access builds a new relations object, so callers should not expect the same
			// instance back.
			get	{ return new SEEMPHeaderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>The PrefetchPathSEEMPComments property of this entity.. </summary>
		/// <remarks>Used with prefetch path like a property</remarks>
		public static IPrefetchPathElement2 PrefetchPathSEEMPComments
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SEEMPCommentEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPCommentEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPComments")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPCommentEntity, 0, null, null, null, null, "SEEMPComments", RelationType.OneToMany); }
		}

		/// <summary>The PrefetchPathSEEMPVoyageDetails property of this entity.. </summary>
		/// <remarks>Used with prefetch path like a property</remarks>
		public static IPrefetchPathElement2 PrefetchPathSEEMPVoyageDetails
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SEEMPVoyageDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVoyageDetailEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPVoyageDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageDetailEntity, 0, null, null, null, null, "SEEMPVoyageDetails", RelationType.OneToMany); }
		}

		/// <summary>The PrefetchPathSEEMPVoyageSummaries property of this entity.. </summary>
		/// <remarks>Used with prefetch path like a property</remarks>
		public static IPrefetchPathElement2 PrefetchPathSEEMPVoyageSummaries
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SEEMPVoyageSummaryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPVoyageSummaryEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPVoyageSummaries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPVoyageSummaryEntity, 0, null, null, null, null, "SEEMPVoyageSummaries", RelationType.OneToMany); }
		}

		/// <summary>The PrefetchPathSeempauditEventLogs property of this entity.. </summary>
		/// <remarks>Used with prefetch path like a property</remarks>
		public static IPrefetchPathElement2 PrefetchPathSeempauditEventLogs
		{
			get	{ return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<SEEMPAuditEventLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAuditEventLogEntityFactory))), (IEntityRelation)GetRelationsForField("SeempauditEventLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAuditEventLogEntity, 0, null, null, null, null, "SeempauditEventLogs", RelationType.OneToMany); }
		}
		/// <summary>The PrefetchPathSEEMPAttributeLookup property of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathSEEMPAttributeLookup
		{
			// This single-entity path uses the non-generic collection with a ManyToOne relation,
			// unlike the OneToMany collection paths above.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SEEMPAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("SEEMPAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPAttributeLookupEntity, 0, null, null, null, null, "SEEMPAttributeLookup", RelationType.ManyToOne); }
		}

		/// <summary>The PrefetchPathVessel property of this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne); }
		}

		/// <summary>Custom properties which are added which aren't Field Based. Used internally.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties;}}

		
		/// <summary>Gets the custom properties hashTable per fieldname, which contains per customproperty name a value. Mainly used by DataBinding</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}


		/// <summary>Custom properties which are added which aren't Field Based. Used internally.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return FieldsCustomProperties;}}

		/// <summary>Gets or sets the Rowguid field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)SEEMPHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary>Gets or sets the SalIdStatus field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SAL_ID_STATUS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String SalIdStatus
		{
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.SalIdStatus, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SalIdStatus, value); }
		}

		/// <summary>Gets or sets the SphCo2Emission field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_CO2_EMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 5, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.Decimal> SphCo2Emission
		{
			// SPH_CO2_EMISSION is declared with precision 6 and scale 5, which leaves one digit
			// before the point. For example, 9.12345 fits but 10.0 does not.
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPHeaderFieldIndex.SphCo2Emission, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphCo2Emission, value); }
		}

		/// <summary>Gets or sets the SphComment field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_COMMENT".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String SphComment
		{
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.SphComment, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphComment, value); }
		}

		/// <summary>Gets or sets the SphCreatedBy field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_CREATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String SphCreatedBy
		{
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.SphCreatedBy, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphCreatedBy, value); }
		}

		/// <summary>Gets or sets the SphCreatedOn field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_CREATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.DateTime SphCreatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPHeaderFieldIndex.SphCreatedOn, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphCreatedOn, value); }
		}

		/// <summary>Gets or sets the SphDelete field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_DELETE".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.Boolean SphDelete
		{
			get { return (System.Boolean)GetValue((int)SEEMPHeaderFieldIndex.SphDelete, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphDelete, value); }
		}

		/// <summary>Gets or sets the SphDesignTargetCo2Emission field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_DESIGN_TARGET_CO2_EMISSION".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 5, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.Decimal> SphDesignTargetCo2Emission
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPHeaderFieldIndex.SphDesignTargetCo2Emission, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphDesignTargetCo2Emission, value); }
		}

		/// <summary>Gets or sets the SphDesignTargetEeoi field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_DESIGN_TARGET_EEOI".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 6, 5, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.Decimal> SphDesignTargetEeoi
		{
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPHeaderFieldIndex.SphDesignTargetEeoi, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphDesignTargetEeoi, value); }
		}

		/// <summary>Gets or sets the SphEeoirollingAverage field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_EEOI_ROLLING_AVERAGE".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 4, 2, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.Decimal> SphEeoirollingAverage
		{
			// With precision 4 and scale 2, values up to 99.99 fit. For example, 12.34 fits but
			// 123.4 does not.
			get { return (Nullable<System.Decimal>)GetValue((int)SEEMPHeaderFieldIndex.SphEeoirollingAverage, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphEeoirollingAverage, value); }
		}

		/// <summary>Gets or sets the SphFromDate field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_FROM_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.DateTime> SphFromDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SEEMPHeaderFieldIndex.SphFromDate, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphFromDate, value); }
		}

		/// <summary>Gets or sets the SphId field. This property is mapped on the SphId field in the SEEMPHeader table. The mapped field is the primary key field of the table.<br/><br/>The primary key field for the entity.</summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Primary key characteristics: It's mapped on a primary key field.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String SphId
		{
			// The primary key is a string of at most 50 characters. A new entity with a null key
			// may receive a generated key during the save.
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.SphId, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphId, value); }
		}

		/// <summary>Gets or sets the SphNextEvalDate field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_NEXT_EVAL_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.DateTime> SphNextEvalDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SEEMPHeaderFieldIndex.SphNextEvalDate, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphNextEvalDate, value); }
		}

		/// <summary>Gets or sets the SphOriginator field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_ORIGINATOR".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String SphOriginator
		{
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.SphOriginator, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphOriginator, value); }
		}

		/// <summary>Gets or sets the SphRefNo field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_REF_NO".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.Int32> SphRefNo
		{
			get { return (Nullable<System.Int32>)GetValue((int)SEEMPHeaderFieldIndex.SphRefNo, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphRefNo, value); }
		}

		/// <summary>Gets or sets the SphRemarks field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_REMARKS".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String SphRemarks
		{
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.SphRemarks, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphRemarks, value); }
		}

		/// <summary>Gets or sets the SphToDate field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_TO_DATE".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Nullable, Not ReadOnly</remark>
		public virtual Nullable<System.DateTime> SphToDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)SEEMPHeaderFieldIndex.SphToDate, false); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphToDate, value); }
		}

		/// <summary>Gets or sets the SphUpdatedBy field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_UPDATED_BY".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String SphUpdatedBy
		{
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.SphUpdatedBy, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphUpdatedBy, value); }
		}

		/// <summary>Gets or sets the SphUpdatedOn field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."SPH_UPDATED_ON".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.DateTime SphUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)SEEMPHeaderFieldIndex.SphUpdatedOn, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.SphUpdatedOn, value); }
		}

		/// <summary>Gets or sets the VesId field. </summary>
		/// <remark>Mapped on  table field: "VS_SEEMPHeader"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is readonly): Not Nullable, Not ReadOnly</remark>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)SEEMPHeaderFieldIndex.VesId, true); }
			set	{ SetValue((int)SEEMPHeaderFieldIndex.VesId, value); }
		}

		/// <summary>Gets the related entity of type 'SEEMPCommentEntity' which is related to this entity with the relations: <br/>- 'SEEMPHeader SEEMPComments SEEMPComment' (1:n, PK: SEEMPHeader)<br/></summary>
		[TypeContainedAttribute(typeof(SEEMPCommentEntity))]
		public virtual EntityCollection<SEEMPCommentEntity> SEEMPComments
		{
			get { return GetOrCreateEntityCollection<SEEMPCommentEntity, SEEMPCommentEntityFactory>("SEEMPHeader", true, false, ref _sEEMPComments); }
		}

		/// <summary>Gets the related entity of type 'SEEMPVoyageDetailEntity' which is related to this entity with the relations: <br/>- 'SEEMPHeader SEEMPVoyageDetails SEEMPVoyageDetail' (1:n, PK: SEEMPHeader)<br/></summary>
		[TypeContainedAttribute(typeof(SEEMPVoyageDetailEntity))]
		public virtual EntityCollection<SEEMPVoyageDetailEntity> SEEMPVoyageDetails
		{
			get { return GetOrCreateEntityCollection<SEEMPVoyageDetailEntity, SEEMPVoyageDetailEntityFactory>("SEEMPHeader", true, false, ref _sEEMPVoyageDetails); }
		}

		/// <summary>Gets the related entity of type 'SEEMPVoyageSummaryEntity' which is related to this entity with the relations: <br/>- 'SEEMPHeader SEEMPVoyageSummaries SEEMPVoyageSummary' (1:n, PK: SEEMPHeader)<br/></summary>
		[TypeContainedAttribute(typeof(SEEMPVoyageSummaryEntity))]
		public virtual EntityCollection<SEEMPVoyageSummaryEntity> SEEMPVoyageSummaries
		{
			get { return GetOrCreateEntityCollection<SEEMPVoyageSummaryEntity, SEEMPVoyageSummaryEntityFactory>("SEEMPHeader", true, false, ref _sEEMPVoyageSummaries); }
		}

		/// <summary>Gets the related entity of type 'SEEMPAuditEventLogEntity' which is related to this entity with the relations: <br/>- 'SEEMPHeader SeempauditEventLogs SEEMPAuditEventLog' (1:n, PK: SEEMPHeader)<br/></summary>
		[TypeContainedAttribute(typeof(SEEMPAuditEventLogEntity))]
		public virtual EntityCollection<SEEMPAuditEventLogEntity> SeempauditEventLogs
		{
			get { return GetOrCreateEntityCollection<SEEMPAuditEventLogEntity, SEEMPAuditEventLogEntityFactory>("SEEMPHeader", true, false, ref _seempauditEventLogs); }
		}

		/// <summary>Gets the related entity of type 'SEEMPAttributeLookupEntity' which is related to this entity with the relations: <br/>- 'SEEMPHeader SEEMPAttributeLookup SEEMPAttributeLookup' (m:1, FK: SalIdStatus)<br/></summary>
		[Browsable(false)]
		public virtual SEEMPAttributeLookupEntity SEEMPAttributeLookup
		{
			get { return _sEEMPAttributeLookup; }
			// During deserialization the sync is wired directly. Otherwise the base navigator
			// setter also updates the inverse "SEEMPHeaders" side.
			set { if(IsDeserializing) { SetupSyncSEEMPAttributeLookup(value);} else {SetSingleRelatedEntityNavigator(value, "SEEMPHeaders", "SEEMPAttributeLookup", _sEEMPAttributeLookup, true); }}
		}

		/// <summary>Gets the related entity of type 'VesselEntity' which is related to this entity with the relations: <br/>- 'SEEMPHeader Vessel Vessel' (m:1, FK: VesId)<br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			// This follows the same rule as the lookup setter: wire the sync directly while
			// deserializing, otherwise go through the navigator setter.
			set { if(IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "SEEMPHeaders", "Vessel", _vessel, true); }}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>If this entity object is a subtype of another entity. If this property returns false, the IsInHierarchyOfType will always return InheritanceHierarchyType.None.  </summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}
		/// <summary>Returns the value of the EntityType property of this object.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SEEMPHeaderEntity;}
		}

		#endregion


		#region Custom Entity code
		/// <summary>Will be called when the entity has been fully initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();

		}

		/// <summary>
		/// Gets whether or not the entity is valid.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on an actual change of the flag, so re-running validation
				// with the same outcome raises nothing.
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
		/// Validate entity properites.
		/// </summary>
		/// <returns>If it's a valid entity.</returns>
		public bool ValidateThis()
		{

			// check for external validation rules.
			foreach (var validationRule in _validationRules)
			{
				// Each rule returns an error text, or null or empty when it passes. A failing rule
				// records its error under its own key, which should be a field name, and raises
				// change notification so bound views refresh.
				string result = validationRule.Value();
				if (!string.IsNullOrEmpty(result))
				{
					// This loop only adds errors and never clears them. An error set earlier, by a
					// rule or by SetRelatedEntityFieldError, keeps counting in the check below
					// until it is removed elsewhere.
					this.SetEntityFieldError(validationRule.Key, result, false);
					OnPropertyChanged(validationRule.Key);
				}
			}

			// The entity is valid only when there are no recorded field errors at all, whatever
			// their source. A null error map counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Sets Created/Updated/By/On attributes with Context info.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A save made
			// without a configured locator fails here, before validation.
			var userContext = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Created fields are stamped only while the entity is new. Updated fields are
				// stamped on every save, so a new entity gets both stamped in the same pass.
				if (IsNew)
				{
					// Fields are matched by name suffix, not by index. Any field whose name ends
					// in "CreatedBy" is stamped, so here that is SphCreatedBy.
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no id, the by-fields keep their previous
						// value. The on-fields are still stamped either way.
						if (userContext.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// Local time from DateTime.Now is stored, not UTC. The created and updated
						// stamps come from separate calls, so on a new entity they can differ
						// slightly.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					if (userContext.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = userContext.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>
		/// Set this to ByPass any auto auditing processes.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called when entity is about to be saved. Will validate the entity and then call AutoAuditing.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The base handling runs first, then auditing, then validation, then key generation.
			// Moving the steps changes what validation sees.
			base.OnBeforeEntitySave();

	
			if (!this.ByPassAutoAuditing)
			{
				// Audit stamping runs before validation, so validation rules see the stamped
				// created and updated values. Setting ByPassAutoAuditing leaves whatever values
				// the caller put in those fields.
				SetAuditFields();
			}

			// Entity validation.
			if (!(ValidateThis()))
			{
				StringBuilder sb = new StringBuilder();
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var error in DataErrorInfoErrorsPerField)
					{
						sb.Append(Environment.NewLine);
						sb.Append(error.Value);
					}
				}
				// Every collected field error goes into one message, each on its own line after
				// the fixed prefix. The exception carries this entity, so a caller can inspect it.
				// When this throws, the save stops before any key is generated.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
			}
			

			// If entity is new generate primary key if possible.
			if (IsNew)
			{
				// single field which is string type
				if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(String))
				{
					// If not set already generate one.
					if (this.PrimaryKeyFields[0].CurrentValue == null)
					{
						// A key is generated only when four things hold: the entity is new, it has
						// exactly one string primary key field, that field's current value is
						// null, and the generator accepts the entity as a standard identifier. An
						// empty string counts as set, so no key is generated for it. A key
						// supplied by a constructor is also kept.
						var primaryKeyGeneratorService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
						// If the generator rejects the entity, the key stays null and the save
						// goes ahead with whatever the data layer does with a null key.
						if (primaryKeyGeneratorService.IsEvraToStandardIdentifier(this))
						{
							var surrogateKey = primaryKeyGeneratorService.GeneratePrimaryKey(this);
							this.PrimaryKeyFields[0].CurrentValue = surrogateKey;
						}
					}
				}
			}
		}

	    /// <summary>
	    /// Use this to add validation errors from code events.
	    /// </summary>
	    /// <param name="fieldname">The field that the error is for.</param>
	    /// <param name="result">The error detail.</param>
	    public void SetRelatedEntityFieldError(string fieldname, string result)
	    {
            // Errors added here go into the same per-field store that ValidateThis checks. They
            // therefore block the next save until they are cleared.
            this.SetEntityFieldError(fieldname, result, false);
		    OnPropertyChanged(fieldname);
	    }

		#endregion

		#region Included code

		#endregion
	}
}
