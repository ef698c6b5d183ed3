///////////////////////////////////////////////////////////////
// This is generated code. 
//////////////////////////////////////////////////////////////
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'PrlPeriodExtraCrewTranHeader'.<br/><br/></summary>
	[Serializable]
	public class PrlPeriodExtraCrewTranHeaderEntity : CommonEntityBase
	{
		private EntityCollection<PrlPeriodExtraCrewInputEntity> _prlPeriodExtraCrewInputs;
		private EntityCollection<PRLPeriodTran2Entity> _pRLPeriodTran2s;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private PRLAttributeLookupEntity _pRLAttributeLookup;
		private PRLPeriodEntity _pRLPeriod;
		private PRLPeriodHeaderEntity _pRLPeriodHeader;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class, or derived entity classes, is constructed. </summary>
		static PrlPeriodExtraCrewTranHeaderEntity()
		{
			// Runs once per type; the per-field dictionaries are created empty and shared by all
			// instances.
			SetupCustomPropertyHashtables();
		}


		/// <summary>CTor</summary>
		public PrlPeriodExtraCrewTranHeaderEntity():base("PrlPeriodExtraCrewTranHeaderEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the Fields property. Likely to be used in entity factories.</param>
		public PrlPeriodExtraCrewTranHeaderEntity(IEntityFields2 fields):base("PrlPeriodExtraCrewTranHeaderEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this PrlPeriodExtraCrewTranHeaderEntity</param>
		public PrlPeriodExtraCrewTranHeaderEntity(IValidator validator):base("PrlPeriodExtraCrewTranHeaderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>CTor</summary>
		/// <param name="pecId">PK value for PrlPeriodExtraCrewTranHeader which data should be fetched into this PrlPeriodExtraCrewTranHeader object</param>
		public PrlPeriodExtraCrewTranHeaderEntity(System.String pecId):base("PrlPeriodExtraCrewTranHeaderEntity")
		{
			InitClassEmpty(null, null);
			this.PecId = pecId;
		}

		/// <summary>CTor</summary>
		/// <param name="pecId">PK value for PrlPeriodExtraCrewTranHeader which data should be fetched into this PrlPeriodExtraCrewTranHeader object</param>
		/// <param name="validator">The custom validator object for this PrlPeriodExtraCrewTranHeaderEntity</param>
		public PrlPeriodExtraCrewTranHeaderEntity(System.String pecId, IValidator validator):base("PrlPeriodExtraCrewTranHeaderEntity")
		{
			InitClassEmpty(validator, null);
			this.PecId = pecId;
		}
				
		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PrlPeriodExtraCrewTranHeaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With fast serialization the related entities and collections are not read here,
			// matching GetObjectData which also skips writing them in that mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._prlPeriodExtraCrewInputs = (EntityCollection<PrlPeriodExtraCrewInputEntity>)info.GetValue("_prlPeriodExtraCrewInputs", typeof(EntityCollection<PrlPeriodExtraCrewInputEntity>));
				this._pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>)info.GetValue("_pRLPeriodTran2s", typeof(EntityCollection<PRLPeriodTran2Entity>));
				this._crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(this._crewPersonalDetail!=null)
				{
					// AfterSave handlers are not serialized, so they are rewired here for each
					// related entity that came back non-null.
					this._crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLAttributeLookup = (PRLAttributeLookupEntity)info.GetValue("_pRLAttributeLookup", typeof(PRLAttributeLookupEntity));
				if(this._pRLAttributeLookup!=null)
				{
					this._pRLAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLPeriod = (PRLPeriodEntity)info.GetValue("_pRLPeriod", typeof(PRLPeriodEntity));
				if(this._pRLPeriod!=null)
				{
					this._pRLPeriod.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._pRLPeriodHeader = (PRLPeriodHeaderEntity)info.GetValue("_pRLPeriodHeader", typeof(PRLPeriodHeaderEntity));
				if(this._pRLPeriodHeader!=null)
				{
					this._pRLPeriodHeader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Must run after all members are restored so the base class can rebuild its links
				// from the restored state.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field value has been changed.</summary>
		/// <param name="fieldIndex">The fieldindex for which the FK value has changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity object it no longer
			// matches, without resetting the field that was just set.
			switch((PrlPeriodExtraCrewTranHeaderFieldIndex)fieldIndex)
			{
				case PrlPeriodExtraCrewTranHeaderFieldIndex.CrwId:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case PrlPeriodExtraCrewTranHeaderFieldIndex.PalIdStatus:
					DesetupSyncPRLAttributeLookup(true, false);
					break;
				case PrlPeriodExtraCrewTranHeaderFieldIndex.PayId:
					DesetupSyncPRLPeriod(true, false);
					break;
				case PrlPeriodExtraCrewTranHeaderFieldIndex.PphId:
					DesetupSyncPRLPeriodHeader(true, false);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)entity;
					break;
				case "PRLAttributeLookup":
					this.PRLAttributeLookup = (PRLAttributeLookupEntity)entity;
					break;
				case "PRLPeriod":
					this.PRLPeriod = (PRLPeriodEntity)entity;
					break;
				case "PRLPeriodHeader":
					this.PRLPeriodHeader = (PRLPeriodHeaderEntity)entity;
					break;
				case "PrlPeriodExtraCrewInputs":
					this.PrlPeriodExtraCrewInputs.Add((PrlPeriodExtraCrewInputEntity)entity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations collection for the field specified in fieldName. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the relationcollection for</param>
		/// <returns>RelationCollection with the relations for the field specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets the relations collection for the field specified in fieldName. Used by prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field to get the relationcollection for</param>
		/// <returns>RelationCollection with the relations for the field specified.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					relations.Add(PrlPeriodExtraCrewTranHeaderEntity.Relations.CrewPersonalDetailEntityUsingCrwId);
					break;
				case "PRLAttributeLookup":
					relations.Add(PrlPeriodExtraCrewTranHeaderEntity.Relations.PRLAttributeLookupEntityUsingPalIdStatus);
					break;
				case "PRLPeriod":
					relations.Add(PrlPeriodExtraCrewTranHeaderEntity.Relations.PRLPeriodEntityUsingPayId);
					break;
				case "PRLPeriodHeader":
					relations.Add(PrlPeriodExtraCrewTranHeaderEntity.Relations.PRLPeriodHeaderEntityUsingPphId);
					break;
				case "PrlPeriodExtraCrewInputs":
					relations.Add(PrlPeriodExtraCrewTranHeaderEntity.Relations.PrlPeriodExtraCrewInputEntityUsingPecId);
					break;
				case "PRLPeriodTran2s":
					relations.Add(PrlPeriodExtraCrewTranHeaderEntity.Relations.PRLPeriodTran2EntityUsingPecId);
					break;
				default:
					break;
			}
			return relations;
		}
		
		/// <summary>Checks the one way relations.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations, so only the base answer counts.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return (numberOfOneWayRelations > 0 ? true : base.CheckOneWayRelations(null));
			}
			return base.CheckOneWayRelations(propertyName);
		}


		/// <summary>Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Entity which holds the entity field with the name fieldName.</param>
		/// <param name="fieldName">Name of the field in which the entity relation is mapped.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "PRLAttributeLookup":
					SetupSyncPRLAttributeLookup(relatedEntity);
					break;
				case "PRLPeriod":
					SetupSyncPRLPeriod(relatedEntity);
					break;
				case "PRLPeriodHeader":
					SetupSyncPRLPeriodHeader(relatedEntity);
					break;
				case "PrlPeriodExtraCrewInputs":
					this.PrlPeriodExtraCrewInputs.Add((PrlPeriodExtraCrewInputEntity)relatedEntity);
					break;
				case "PRLPeriodTran2s":
					this.PRLPeriodTran2s.Add((PRLPeriodTran2Entity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property, which is the counterpart of SetRelatedEntity. This method is also used in the recycling of entities</summary>
		/// <param name="relatedEntity">Entity to unset as a relation.</param>
		/// <param name="fieldName">Fieldname in which the relation is mapped.</param>
		/// <param name="signalRelatedEntityManyToOne">bool indicating whether the environment has to be signaled in case of m:1 or 1:1 relations</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					// Here the foreign key field is reset as well, because the relation itself is
					// being removed rather than the key value being changed.
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "PRLAttributeLookup":
					DesetupSyncPRLAttributeLookup(false, true);
					break;
				case "PRLPeriod":
					DesetupSyncPRLPeriod(false, true);
					break;
				case "PRLPeriodHeader":
					DesetupSyncPRLPeriodHeader(false, true);
					break;
				case "PrlPeriodExtraCrewInputs":
					base.PerformRelatedEntityRemoval(this.PrlPeriodExtraCrewInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "PRLPeriodTran2s":
					base.PerformRelatedEntityRemoval(this.PRLPeriodTran2s, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities related to this entity through 1:1 or 1:n relations which depend on this entity for saving.</summary>
		/// <returns>List with all entities which have to be saved after this entity. Empty list if there are no such entities.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing in this entity's relations has to be saved after it, so the list is always
			// empty; the collections are saved through the member collection queue instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities related to this entity through 1:1 or m:1 relations. I.e. a list of entities this entity references</summary>
		/// <returns>List with entities related to this entity through 1:1 or m:1 relations. If there are no such related entities,
		/// it returns an empty list.</returns>
		/// <remarks>GetDependingRelatedEntities() is similar, however that method returns a list of entities which depend on this
		/// entity for saving, not the other way around.</remarks>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the referenced entities that a recursive save must persist before this one
			// so their keys can fill the foreign key fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(this._crewPersonalDetail!=null)
			{
				toReturn.Add(this._crewPersonalDetail);
			}
			if(this._pRLAttributeLookup!=null)
			{
				toReturn.Add(this._pRLAttributeLookup);
			}
			if(this._pRLPeriod!=null)
			{
				toReturn.Add(this._pRLPeriod);
			}
			if(this._pRLPeriodHeader!=null)
			{
				toReturn.Add(this._pRLPeriodHeader);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections which store entities which are in a relationship with this entity.</summary>
		/// <returns>List with entity collections which contain entities related to this entity. When there are no such 
		/// related entity collections, it returns an empty list.</returns>
		/// <remarks>Replaces the hardcoded Get[x]Collection methods with a more dynamic solution so entity methods aren't
		/// dependent on a specific set of collections. Used by base entity class in e.g. CopyMembersFrom(), to get all related entity collections without
		/// knowledge of what they are.</remarks>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.PrlPeriodExtraCrewInputs);
			toReturn.Add(this.PRLPeriodTran2s);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections and all related data of an entity marked for deletion are
				// written as null, so they come back as null after deserialization.
				info.AddValue("_prlPeriodExtraCrewInputs", ((this._prlPeriodExtraCrewInputs!=null) && (this._prlPeriodExtraCrewInputs.Count>0) && !this.MarkedForDeletion)?this._prlPeriodExtraCrewInputs:null);
				info.AddValue("_pRLPeriodTran2s", ((this._pRLPeriodTran2s!=null) && (this._pRLPeriodTran2s.Count>0) && !this.MarkedForDeletion)?this._pRLPeriodTran2s:null);
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?this._crewPersonalDetail:null));
				info.AddValue("_pRLAttributeLookup", (!this.MarkedForDeletion?this._pRLAttributeLookup:null));
				info.AddValue("_pRLPeriod", (!this.MarkedForDeletion?this._pRLPeriod:null));
				info.AddValue("_pRLPeriodHeader", (!this.MarkedForDeletion?this._pRLPeriodHeader:null));
			}
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has. Hierarchy relations are excluded.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PrlPeriodExtraCrewTranHeaderRelations().GetAllRelations();
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPrlPeriodExtraCrewInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The child rows are matched on PecId, so the filter is only meaningful once this
			// entity has a key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PrlPeriodExtraCrewInputFields.PecId, null, ComparisonOperator.Equal, this.PecId));

			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodTran2s()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodTran2Fields.PecId, null, ComparisonOperator.Equal, this.PecId));

			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.CrwId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLAttributeLookupFields.PalId, null, ComparisonOperator.Equal, this.PalIdStatus));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriod()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodFields.PayId, null, ComparisonOperator.Equal, this.PayId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks>Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPRLPeriodHeader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

            bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PRLPeriodHeaderFields.PphId, null, ComparisonOperator.Equal, this.PphId));
			return bucket;
		}
		

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		/// <returns>The entity factory for this entity type</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewTranHeaderEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (m:1 relations).</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(this._prlPeriodExtraCrewInputs);
			collectionsQueue.Enqueue(this._pRLPeriodTran2s);
		}

		/// <summary>Gets the member collections from the collections queue (m:1 relations). As this method has to work synchronized, it is not allowed to
		/// create new objects.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The cast order must match the order in which the collections were enqueued.
			this._prlPeriodExtraCrewInputs = (EntityCollection<PrlPeriodExtraCrewInputEntity>)collectionsQueue.Dequeue();
			this._pRLPeriodTran2s = (EntityCollection<PRLPeriodTran2Entity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether there are populated member collections. This method is used in a recursive save to determine whether the collection has to be saved.</summary>
		/// <returns>Returns true if there is at least one collection which has to be saved because it is dirty or there are new items in the collection</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated as soon as it has been created, even if it is empty
			// or unchanged.
			toReturn |= (this._prlPeriodExtraCrewInputs != null);
			toReturn |= (this._pRLPeriodTran2s != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member collections queue (m:1 relations), with the member collections which are required to save first, to resolve
		/// cyclic dependencies. For example for EmployeeEntity it returns a queue with EmployeeCollection, for custom properties.</summary>
		/// <param name="collectionsQueue">The queue to fill.</param>
		/// <param name="requiredQueue">The queue which defines which collections are required or not.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each Dequeue must be paired with an Enqueue in the same order as
			// AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue, or
			// collections get assigned to the wrong members.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PrlPeriodExtraCrewInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewInputEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))) : null);
		}
		
		/// <summary> Gets a dictionary of name-value pairs which represent related data for this entity.</summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", this._crewPersonalDetail);
			toReturn.Add("PRLAttributeLookup", this._pRLAttributeLookup);
			toReturn.Add("PRLPeriod", this._pRLPeriod);
			toReturn.Add("PRLPeriodHeader", this._pRLPeriodHeader);
			toReturn.Add("PrlPeriodExtraCrewInputs", this._prlPeriodExtraCrewInputs);
			toReturn.Add("PRLPeriodTran2s", this._pRLPeriodTran2s);
			return toReturn;
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the hashtables for the custom properties and fieldcustomproperties</summary>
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
			_fieldsCustomProperties.Add("PecBasicPay", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecEstContractedEarnings", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecIsExcluded", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecPayslipPassword", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecPayslipVersion", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PecUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PphId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
		}

		/// <summary>Removes the sync logic for member _crewPersonalDetail</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, signalRelatedEntity, "PrlPeriodExtraCrewTranHeaders", resetFKFields, new int[] { (int)PrlPeriodExtraCrewTranHeaderFieldIndex.CrwId } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Reassigning the same instance is a no-op; otherwise the old entity is detached first
			// so it is not left with this entity in its collection.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.CrewPersonalDetailEntityUsingCrwIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler which will be called when a property has changed on the PK of the related entity</summary>
		private void OnCrewPersonalDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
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
			this.PerformDesetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, signalRelatedEntity, "PrlPeriodExtraCrewTranHeaders", resetFKFields, new int[] { (int)PrlPeriodExtraCrewTranHeaderFieldIndex.PalIdStatus } );		
			_pRLAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _pRLAttributeLookup</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPRLAttributeLookup(IEntityCore relatedEntity)
		{
			if(_pRLAttributeLookup!=relatedEntity)
			{		
				DesetupSyncPRLAttributeLookup(true, true);
				_pRLAttributeLookup = (PRLAttributeLookupEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLAttributeLookup, new PropertyChangedEventHandler( OnPRLAttributeLookupPropertyChanged ), "PRLAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.PRLAttributeLookupEntityUsingPalIdStatusStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler which will be called when a property has changed on the PK of the related entity</summary>
		private void OnPRLAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLPeriod</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriod(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.PRLPeriodEntityUsingPayIdStatic, true, signalRelatedEntity, "PrlPeriodExtraCrewTranHeaders", resetFKFields, new int[] { (int)PrlPeriodExtraCrewTranHeaderFieldIndex.PayId } );		
			_pRLPeriod = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriod</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPRLPeriod(IEntityCore relatedEntity)
		{
			if(_pRLPeriod!=relatedEntity)
			{		
				DesetupSyncPRLPeriod(true, true);
				_pRLPeriod = (PRLPeriodEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriod, new PropertyChangedEventHandler( OnPRLPeriodPropertyChanged ), "PRLPeriod", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.PRLPeriodEntityUsingPayIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler which will be called when a property has changed on the PK of the related entity</summary>
		private void OnPRLPeriodPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>Removes the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPRLPeriodHeader(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.PRLPeriodHeaderEntityUsingPphIdStatic, true, signalRelatedEntity, "PrlPeriodExtraCrewTranHeaders", resetFKFields, new int[] { (int)PrlPeriodExtraCrewTranHeaderFieldIndex.PphId } );		
			_pRLPeriodHeader = null;
		}
		
		/// <summary>setups the sync logic for member _pRLPeriodHeader</summary>
		/// <param name="relatedEntity">Related entity to set as the related entity of this entity</param>
		private void SetupSyncPRLPeriodHeader(IEntityCore relatedEntity)
		{
			if(_pRLPeriodHeader!=relatedEntity)
			{		
				DesetupSyncPRLPeriodHeader(true, true);
				_pRLPeriodHeader = (PRLPeriodHeaderEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _pRLPeriodHeader, new PropertyChangedEventHandler( OnPRLPeriodHeaderPropertyChanged ), "PRLPeriodHeader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPrlPeriodExtraCrewTranHeaderRelations.PRLPeriodHeaderEntityUsingPphIdStatic, true, new string[] {  } );
			}
		}
		

		/// <summary>Event handler which will be called when a property has changed on the PK of the related entity</summary>
		private void OnPRLPeriodHeaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PrlPeriodExtraCrewTranHeaderEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Passed-in fields are used as they are; otherwise a fresh empty set is created, which
			// makes this a new entity.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();

			OnInitialized();
		}

		/// <summary>Gets the relations object which represents the relations this entity has.</summary>
		public static PrlPeriodExtraCrewTranHeaderRelations Relations
		{
			// A new relations object is built on every call.
			get	{ return new PrlPeriodExtraCrewTranHeaderRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary>Returns a new IPrefetchPathElement object which contains an PrefetchPathElement to prefetch the related entities of type 'PrlPeriodExtraCrewInput' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPrlPeriodExtraCrewInputs
		{
			// Indexing with [0] relies on GetRelationsForField returning exactly one relation for
			// these names; an unknown name would give an empty collection and throw.
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PrlPeriodExtraCrewInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PrlPeriodExtraCrewInputEntityFactory))), (IEntityRelation)GetRelationsForField("PrlPeriodExtraCrewInputs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewInputEntity, 0, null, null, null, null, "PrlPeriodExtraCrewInputs", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0);}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains an PrefetchPathElement to prefetch the related entities of type 'PRLPeriodTran2' for this entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodTran2s
		{
			get { return new PrefetchPathElement2((IEntityCollection2)new EntityCollection<PRLPeriodTran2Entity>(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodTran2EntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodTran2s")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodTran2Entity, 0, null, null, null, null, "PRLPeriodTran2s", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 0);}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains an PrefetchPathElement to prefetch the related entities in the direction of
		/// this entity (N:1, 1:1)</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains an PrefetchPathElement to prefetch the related entities in the direction of
		/// this entity (N:1, 1:1)</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLAttributeLookup
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("PRLAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLAttributeLookupEntity, 0, null, null, null, null, "PRLAttributeLookup", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains an PrefetchPathElement to prefetch the related entities in the direction of
		/// this entity (N:1, 1:1)</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriod
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriod")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodEntity, 0, null, null, null, null, "PRLPeriod", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);}
		}
		
		/// <summary>Returns a new IPrefetchPathElement object which contains an PrefetchPathElement to prefetch the related entities in the direction of
		/// this entity (N:1, 1:1)</summary>
		public static IPrefetchPathElement2 PrefetchPathPRLPeriodHeader
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PRLPeriodHeaderEntityFactory))), (IEntityRelation)GetRelationsForField("PRLPeriodHeader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PRLPeriodHeaderEntity, 0, null, null, null, null, "PRLPeriodHeader", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType) 2);}
		}

		/// <summary>The custom properties for this entity type.</summary>
		[System.ComponentModel.Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PrlPeriodExtraCrewTranHeaderEntity.CustomProperties; } }

		/// <summary>The custom properties for the fields of this entity type. The returned Hashtable contains per fieldname a hashtable of name-value pairs. </summary>
		/// <remarks>The data returned from this property should be considered read-only: it is not thread safe to alter this data at runtime.</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PrlPeriodExtraCrewTranHeaderEntity.FieldsCustomProperties; } }
		
		/// <summary> The CrwId property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."CrwId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String CrwId
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.CrwId, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.CrwId, value); }
		}
		/// <summary> The PalIdStatus property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PalIdStatus".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PalIdStatus
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PalIdStatus, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PalIdStatus, value); }
		}
		/// <summary> The PayId property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PayId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PayId
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PayId, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PayId, value); }
		}
		/// <summary> The PecBasicPay property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecBasicPay".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> PecBasicPay
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecBasicPay, false); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecBasicPay, value); }
		}
		/// <summary> The PecCancelled property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean PecCancelled
		{
			get { return (System.Boolean)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecCancelled, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecCancelled, value); }
		}
		/// <summary> The PecCreatedBy property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PecCreatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecCreatedBy, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecCreatedBy, value); }
		}
		/// <summary> The PecCreatedOn property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PecCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecCreatedOn, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecCreatedOn, value); }
		}
		/// <summary> The PecEstContractedEarnings property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecEstContractedEarnings".<br/>Table field type characteristics (type, precision, scale, length): Decimal, 18, 2, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> PecEstContractedEarnings
		{
			get { return (Nullable<System.Decimal>)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecEstContractedEarnings, false); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecEstContractedEarnings, value); }
		}
		/// <summary> The PecId property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String PecId
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecId, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecId, value); }
		}
		/// <summary> The PecIsExcluded property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecIsExcluded".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> PecIsExcluded
		{
			get { return (Nullable<System.Boolean>)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecIsExcluded, false); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecIsExcluded, value); }
		}
		/// <summary> The PecPayslipPassword property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecPayslipPassword".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PecPayslipPassword
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecPayslipPassword, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecPayslipPassword, value); }
		}
		/// <summary> The PecPayslipVersion property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecPayslipVersion".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> PecPayslipVersion
		{
			get { return (Nullable<System.Int32>)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecPayslipVersion, false); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecPayslipVersion, value); }
		}
		/// <summary> The PecUpdatedBy property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PecUpdatedBy
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecUpdatedBy, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecUpdatedBy, value); }
		}
		/// <summary> The PecUpdatedOn property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PecUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): SmallDateTime, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime PecUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecUpdatedOn, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PecUpdatedOn, value); }
		}
		/// <summary> The PphId property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."PphId".<br/>Table field type characteristics (type, precision, scale, length): VarChar, 0, 0, 15.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String PphId
		{
			get { return (System.String)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PphId, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.PphId, value); }
		}
		/// <summary> The Rowguid property of the Entity PrlPeriodExtraCrewTranHeader<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PrlPeriodExtraCrewTranHeader"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PrlPeriodExtraCrewTranHeaderFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets all related data of type 'PrlPeriodExtraCrewInputCollection' </summary>
		[TypeContainedAttribute(typeof(PrlPeriodExtraCrewInputEntity))]
		public virtual EntityCollection<PrlPeriodExtraCrewInputEntity> PrlPeriodExtraCrewInputs
		{
			get { return GetOrCreateEntityCollection<PrlPeriodExtraCrewInputEntity, PrlPeriodExtraCrewInputEntityFactory>("PrlPeriodExtraCrewTranHeader", true, false, ref _prlPeriodExtraCrewInputs); }
		}

		/// <summary> Gets all related data of type 'PRLPeriodTran2Collection' </summary>
		[TypeContainedAttribute(typeof(PRLPeriodTran2Entity))]
		public virtual EntityCollection<PRLPeriodTran2Entity> PRLPeriodTran2s
		{
			get { return GetOrCreateEntityCollection<PRLPeriodTran2Entity, PRLPeriodTran2EntityFactory>("PrlPeriodExtraCrewTranHeader", true, false, ref _pRLPeriodTran2s); }
		}

		/// <summary> Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier. If not set, the property will return NULL.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get	{ return _crewPersonalDetail; }
			set
			{
				// During deserialization the link is rebuilt directly, skipping the navigator that
				// would otherwise signal the related entity a second time.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPeriodExtraCrewTranHeaders", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLAttributeLookupEntity' which has to be set using a fetch action earlier. If not set, the property will return NULL.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLAttributeLookupEntity PRLAttributeLookup
		{
			get	{ return _pRLAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPeriodExtraCrewTranHeaders", "PRLAttributeLookup", _pRLAttributeLookup, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodEntity' which has to be set using a fetch action earlier. If not set, the property will return NULL.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodEntity PRLPeriod
		{
			get	{ return _pRLPeriod; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriod(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPeriodExtraCrewTranHeaders", "PRLPeriod", _pRLPeriod, true); 
				}
			}
		}

		/// <summary> Gets / sets related entity of type 'PRLPeriodHeaderEntity' which has to be set using a fetch action earlier. If not set, the property will return NULL.</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PRLPeriodHeaderEntity PRLPeriodHeader
		{
			get	{ return _pRLPeriodHeader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPRLPeriodHeader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PrlPeriodExtraCrewTranHeaders", "PRLPeriodHeader", _pRLPeriodHeader, true); 
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return (SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None); }
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override System.Boolean LLBLGenProIsSubType
		{
			get { return (false);}
		}

		/// <summary>Returns the EvraTo.DataServices.ShipSure.DAL.EntityType enum value for this entity.</summary>
		[System.ComponentModel.Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return ((int)EvraTo.DataServices.ShipSure.DAL.EntityType.PrlPeriodExtraCrewTranHeaderEntity); } 		}

		#region Custom Entity code

		/// <summary>
		/// Executes additional logic after the entity is initialized
		/// </summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
        }
        #endregion

        /// <summary> Validation changed handler </summary>
        public event EventHandler ValidationChanged = delegate { };

        bool _isValid;
        /// <summary> Gets or Sets a value indicating if the entity is valid based on validation rules </summary>
        public bool IsValidEntity
        {
            get { return _isValid; }
            set
            {
                // The event is raised only on a real change, so repeated validations with the same
                // outcome do not notify listeners again.
                if (_isValid != value)
                {
                    _isValid = value;
                    ValidationChanged(this, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Validating rule container
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

        /// <summary>
        /// Fires all rules which are subscribed for validation
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {
            // Rules run in dictionary order and every rule runs; a rule returning null or empty
            // means the field is valid.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    // Existing errors are not cleared here, so an error set earlier by another
                    // rule or by SetRelatedEntityFieldError still counts against validity.
                    SetEntityFieldError(rule.Key, result, false);
                    this.OnPropertyChanged(rule.Key);
                }
            }
            // Validity is judged from all recorded field errors, not only those added by this
            // pass.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
            return IsValidEntity;
        }
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on each save, so a locator
            // must be configured before any save or this line throws.
            var contextUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();

            // Audit fields are found by name suffix, so any field whose name ends in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped, not only the Pec-prefixed ones.
            foreach (var entityFieldName in this.Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so an update never
                // overwrites the original creator or creation time.
                if (this.IsNew)
                    if (entityFieldName.EndsWith("CreatedBy"))
                        if (contextUserService.GetCurrentUser().UserId != null)
                            this.Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                if (this.IsNew)
                    if (entityFieldName.EndsWith("CreatedOn"))
                        this.Fields[entityFieldName].CurrentValue = DateTime.Now;
                // Updated fields are stamped on every save, including the first insert, so a new
                // row has matching created and updated values.
                if (entityFieldName.EndsWith("UpdatedBy"))
                    if (contextUserService.GetCurrentUser().UserId != null)
                        this.Fields[entityFieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                if (entityFieldName.EndsWith("UpdatedOn"))
                    this.Fields[entityFieldName].CurrentValue = DateTime.Now;
            }

        }

        /// <summary>
        /// Defaults to false, so audit stamping happens unless a caller opts out.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

            // Setting ByPassAutoAuditing keeps whatever audit values the caller assigned, for
            // example when copying records with their original stamps.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so rules see the final
            // CreatedBy/UpdatedBy/On values; a key is only generated once validation has passed.
            if (!ValidateThis())
            {
                var errorEntity = new StringBuilder();
                if (base.DataErrorInfoErrorsPerField != null)
                {
                    foreach (var row in base.DataErrorInfoErrorsPerField)
                    {
                        errorEntity.Append(Environment.NewLine);
                        errorEntity.Append(row.Value);
                    }
                }
                // Any failing rule aborts the save by throwing, so no row is written and no key is
                // generated for an invalid entity; the message lists every field error, one per
                // line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine +
                                                       errorEntity, this);
            }

            // A key is generated only for a new entity whose single primary key is a string and
            // still null; composite keys, non-string keys and keys already set by the caller are
            // left untouched.
            if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof (string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                            // The generator decides whether this entity follows the standard
                            // identifier scheme; if it does not, the key stays null and the save
                            // proceeds with it.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                var newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                    
                }
            }
            
        }

        /// <summary>
        /// Lets code that validates related entities attach an error to a field of this entity; the
        /// error then blocks the next save through ValidateThis.
        /// </summary>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

        #region Nested type: MemberNames
        public static class MemberNames
        {
            public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
            public static readonly string PRLAttributeLookup = "PRLAttributeLookup";
            public static readonly string PRLPeriod = "PRLPeriod";
            public static readonly string PRLPeriodHeader = "PRLPeriodHeader";
            public static readonly string PrlPeriodExtraCrewInputs = "PrlPeriodExtraCrewInputs";
            public static readonly string PRLPeriodTran2s = "PRLPeriodTran2s";
        }
        #endregion
	}
}
