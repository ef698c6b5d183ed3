namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;
    using SD.LLBLGen.Pro.ORMSupportClasses;
    
    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
    
    /// <summary>Entity class which represents the entity 'PURCHVesselInsurance'.<br/><br/></summary>
    [Serializable]
    public class PURCHVesselInsuranceEntity : CommonEntityBase
    {
		private EntityCollection<PURCHInsuranceHullMachineryEntity> _pURCHInsuranceHullMachineries;
		private EntityCollection<PURCHInsurancePiclubEntity> _pURCHInsurancePiclubs;
		private EntityCollection<PURCHVesInsuranceAuditLogEntity> _pURCHVesInsuranceAuditLogs;
		/// <summary>
		/// Client company, linked through PviClientCmpId.
		/// </summary>
		private CompanyEntity _company;
		/// <summary>
		/// Broker company, linked through CmpIdBroker.
		/// </summary>
		private CompanyEntity _companyBroker;
		private VesselEntity _vessel;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
        private bool _isValid;

        /// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance
        /// of this entity class is constructed. </summary>
        static PURCHVesselInsuranceEntity()
        {
			SetupCustomPropertyHashtables();
        }
		/// <summary> CTor</summary>
		public PURCHVesselInsuranceEntity():base("PURCHVesselInsuranceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public PURCHVesselInsuranceEntity(IEntityFields2 fields):base("PURCHVesselInsuranceEntity")
		{
			InitClassEmpty(null, fields);
		}
		
		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this PURCHVesselInsuranceEntity</param>
		public PURCHVesselInsuranceEntity(IValidator validator):base("PURCHVesselInsuranceEntity")
		{
			InitClassEmpty(validator, null);
		}
				

		/// <summary> CTor</summary>
		/// <param name="pviId">PK value for PURCHVesselInsurance which data should be fetched into this PURCHVesselInsurance object</param>
		public PURCHVesselInsuranceEntity(System.String pviId):base("PURCHVesselInsuranceEntity")
		{
			InitClassEmpty(null, null);
			this.PviId = pviId;
		}

		/// <summary> CTor</summary>
		/// <param name="pviId">PK value for PURCHVesselInsurance which data should be fetched into this PURCHVesselInsurance object</param>
		/// <param name="validator">The custom validator object for this PURCHVesselInsuranceEntity</param>
		public PURCHVesselInsuranceEntity(System.String pviId, IValidator validator):base("PURCHVesselInsuranceEntity")
		{
			InitClassEmpty(validator, null);
			this.PviId = pviId;
		}

		/// <summary>Private CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PURCHVesselInsuranceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The deserialization constructor does not run the field initializer path through
			// InitClassEmpty, so the rule dictionary is created here to keep ValidateThis from
			// failing on a deserialized entity.
			_validationRules = new Dictionary<string, Func<string>>();
			// Under fast serialization the related entities and collections are not read from the
			// stream, matching GetObjectData, which skips writing them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_pURCHInsuranceHullMachineries = (EntityCollection<PURCHInsuranceHullMachineryEntity>)info.GetValue("_pURCHInsuranceHullMachineries", typeof(EntityCollection<PURCHInsuranceHullMachineryEntity>));
				_pURCHInsurancePiclubs = (EntityCollection<PURCHInsurancePiclubEntity>)info.GetValue("_pURCHInsurancePiclubs", typeof(EntityCollection<PURCHInsurancePiclubEntity>));
				_pURCHVesInsuranceAuditLogs = (EntityCollection<PURCHVesInsuranceAuditLogEntity>)info.GetValue("_pURCHVesInsuranceAuditLogs", typeof(EntityCollection<PURCHVesInsuranceAuditLogEntity>));
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if(_company!=null)
				{
					// The AfterSave handler is re-attached to each deserialized related entity
					// because event subscriptions are not carried through serialization.
					_company.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_companyBroker = (CompanyEntity)info.GetValue("_companyBroker", typeof(CompanyEntity));
				if(_companyBroker!=null)
				{
					_companyBroker.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}

				// Runs only after all related members are restored so the fixup sees the full
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
	   		}
		}
		

		/// <summary>Performs the desync setup when a FK field has been modified.</summary>
		/// <param name="fieldIndex">Index of field.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex) 
		{
			// Changing one of the foreign key fields detaches the matching related entity object,
			// so the reference never points to a company or vessel whose key no longer matches.
			switch((PURCHVesselInsuranceFieldIndex)fieldIndex)
			{
				case PURCHVesselInsuranceFieldIndex.CmpIdBroker:
					DesetupSyncCompanyBroker(true, false);
					break;
				case PURCHVesselInsuranceFieldIndex.PviClientCmpId:
					DesetupSyncCompany(true, false);
					break;
				case PURCHVesselInsuranceFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CompanyBroker":
					this.CompanyBroker = (CompanyEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "PURCHInsuranceHullMachineries":
					this.PURCHInsuranceHullMachineries.Add((PURCHInsuranceHullMachineryEntity)entity);
					break;
				case "PURCHInsurancePiclubs":
					this.PURCHInsurancePiclubs.Add((PURCHInsurancePiclubEntity)entity);
					break;
				case "PURCHVesInsuranceAuditLogs":
					this.PURCHVesInsuranceAuditLogs.Add((PURCHVesInsuranceAuditLogEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations for the field specified of type RelationCollection</summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>RelationCollection with the related relations or an empty collection if not found</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>
		/// Gets the relations for the field specified
		/// </summary>
		/// <param name="fieldName">Name of the field to get the relations for</param>
		/// <returns>Empty collection if not found or the ralation is unknown, otherwise a Collection with relations</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
			case "Company":
				// The Company navigator maps to PviClientCmpId; the broker goes through
				// CmpIdBroker though both target the company entity.
				relations.Add(PURCHVesselInsuranceEntity.Relations.CompanyEntityUsingPviClientCmpId);
				break;
			case "CompanyBroker":
				relations.Add(PURCHVesselInsuranceEntity.Relations.CompanyEntityUsingCmpIdBroker);
				break;
			case "Vessel":
				relations.Add(PURCHVesselInsuranceEntity.Relations.VesselEntityUsingVesId);
				break;
			case "PURCHInsuranceHullMachineries":
				relations.Add(PURCHVesselInsuranceEntity.Relations.PURCHInsuranceHullMachineryEntityUsingPviId);
				break;
			case "PURCHInsurancePiclubs":
				relations.Add(PURCHVesselInsuranceEntity.Relations.PURCHInsurancePiclubEntityUsingPviId);
				break;
			case "PURCHVesInsuranceAuditLogs":
				relations.Add(PURCHVesselInsuranceEntity.Relations.PURCHVesInsuranceAuditLogEntityUsingPviId);
				break;
			default:
				break;
			}
			return relations;
		}
		

		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it
		/// 			 will check if the entity has any single-sided relations</summary>
		/// <param name="propertyName">Name of the property mapped onto the relation for which to check for being single sided. If null, it checks if the entity has any single sides.</param>
		/// <returns>true if the relation is single sided / one way (so the opposite relation isn't present), false otherwise</returns>
		/// <remarks>Only useful in entity inheritance scenarios. The relations of some subentities may not be present in base entities. This function can be used
		/// to detect this situation.</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks>Used by prefetch path logic.</remarks>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which resulted in this related entity. Used to determine the other end of the relation.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Company":
					SetupSyncCompany(relatedEntity);
					break;
				case "CompanyBroker":
					SetupSyncCompanyBroker(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "PURCHInsuranceHullMachineries":
					this.PURCHInsuranceHullMachineries.Add((PURCHInsuranceHullMachineryEntity)relatedEntity);
					break;
				case "PURCHInsurancePiclubs":
					this.PURCHInsurancePiclubs.Add((PURCHInsurancePiclubEntity)relatedEntity);
					break;
				case "PURCHVesInsuranceAuditLogs":
					this.PURCHVesInsuranceAuditLogs.Add((PURCHVesInsuranceAuditLogEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity property. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as an related entity</param>
		/// <param name="fieldName">Name of the field mapped onto the relation which resulted in this related entity. Used to determine the opposite end of the relation.</param>
		/// <param name="signalRelatedEntityManyToOne">if true it signals the opposite related entity, which is a many-to-one, otherwise not</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch (fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CompanyBroker":
					DesetupSyncCompanyBroker(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "PURCHInsuranceHullMachineries":
					base.PerformRelatedEntityRemoval(this.PURCHInsuranceHullMachineries, relatedEntity, signalRelatedEntityManyToOne); 
					break;
				case "PURCHInsurancePiclubs":
					base.PerformRelatedEntityRemoval(this.PURCHInsurancePiclubs, relatedEntity, signalRelatedEntityManyToOne); 
					break;
				case "PURCHVesInsuranceAuditLogs":
					base.PerformRelatedEntityRemoval(this.PURCHVesInsuranceAuditLogs, relatedEntity, signalRelatedEntityManyToOne); 
					break;
				default:
					break;
			}
		}
		
		/// <inheritdoc/>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// No entities depend on this one through a single reference; the child collections are
			// reported by GetMemberEntityCollections instead.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		/// <inheritdoc/>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Client company, broker and vessel are returned as entities this one depends on,
			// which the framework uses when deciding save order, so they are saved before this
			// record.
			if(_company != null)
			{
				toReturn.Add(_company);
			}
			if(_companyBroker != null)
			{
				toReturn.Add(_companyBroker);
			}
			if(_vessel != null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. </summary>
		/// <returns>ArrayList with references to all entity collections of this entity, stored in member variables of this entity. </returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(PURCHInsuranceHullMachineries);
			toReturn.Add(PURCHInsurancePiclubs);
			toReturn.Add(PURCHVesInsuranceAuditLogs);
			return toReturn;
		}

		/// <summary>Gets the serialization information for this instance by writing the values of all quickly accessible inside member fields.</summary>
		/// <param name="info">Serialization info object to write the values into</param>
		/// <param name="context">Streaming context (unused)</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it holds entities and this entity is not
				// marked for deletion; otherwise null is stored, which the deserialization
				// constructor reads back as null.
				info.AddValue("_pURCHInsuranceHullMachineries", ((_pURCHInsuranceHullMachineries!=null) && (_pURCHInsuranceHullMachineries.Count>0) && !this.MarkedForDeletion)?_pURCHInsuranceHullMachineries:null);
				info.AddValue("_pURCHInsurancePiclubs", ((_pURCHInsurancePiclubs!=null) && (_pURCHInsurancePiclubs.Count>0) && !this.MarkedForDeletion)?_pURCHInsurancePiclubs:null);
				info.AddValue("_pURCHVesInsuranceAuditLogs", ((_pURCHVesInsuranceAuditLogs!=null) && (_pURCHVesInsuranceAuditLogs.Count>0) && !this.MarkedForDeletion)?_pURCHVesInsuranceAuditLogs:null);
				// Related single entities of an entity marked for deletion are dropped from the
				// stream so the deleted entity does not carry its graph along.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_companyBroker", (!this.MarkedForDeletion?_companyBroker:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			base.GetObjectData(info, context);
		}
		
		/// <summary>Gets all relations of this entity type.</summary>
		/// <returns>List with all relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PURCHVesselInsuranceRelations().GetAllRelations();
		}
		/// <summary>Gets a predicateexpression which represents a filter which filters on the current values of the fields stored inside this entity. This
		/// filterexpression can be used to construct a delete batch with all entity instances of this entity type which would have been deleted
		/// if you would have deleted this entity. The returned expression can also be added to a different path, with different collected entities to
		/// specify which entities should be deleted due to a delete action on a different 'parent' entity (hierarchical deletes) </summary>
		/// <returns>A predicateexpression which can be used as a filter expression for a delete action on a different parent entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHInsuranceHullMachineries()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Filters child rows by this record's PviId; with a null PviId the predicate compares
			// against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHInsuranceHullMachineryFields.PviId, null, ComparisonOperator.Equal, this.PviId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which represents a filter which filters on the current values of the fields stored inside this entity. This
		/// filterexpression can be used to construct a delete batch with all entity instances of this entity type which would have been deleted
		/// if you would have deleted this entity. The returned expression can also be added to a different path, with different collected entities to
		/// specify which entities should be deleted due to a delete action on a different 'parent' entity (hierarchical deletes) </summary>
		/// <returns>A predicateexpression which can be used as a filter expression for a delete action on a different parent entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHInsurancePiclubs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHInsurancePiclubFields.PviId, null, ComparisonOperator.Equal, this.PviId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which represents a filter which filters on the current values of the fields stored inside this entity. This
		/// filterexpression can be used to construct a delete batch with all entity instances of this entity type which would have been deleted
		/// if you would have deleted this entity. The returned expression can also be added to a different path, with different collected entities to
		/// specify which entities should be deleted due to a delete action on a different 'parent' entity (hierarchical deletes) </summary>
		/// <returns>A predicateexpression which can be used as a filter expression for a delete action on a different parent entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPURCHVesInsuranceAuditLogs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PURCHVesInsuranceAuditLogFields.PviId, null, ComparisonOperator.Equal, this.PviId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which represents a filter which filters on the current values of the fields stored inside this entity. This
		/// filterexpression can be used to construct a delete batch with all entity instances of this entity type which would have been deleted
		/// if you would have deleted this entity. The returned expression can also be added to a different path, with different collected entities to
		/// specify which entities should be deleted due to a delete action on a different 'parent' entity (hierarchical deletes) </summary>
		/// <returns>A predicateexpression which can be used as a filter expression for a delete action on a different parent entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.PviClientCmpId));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which represents a filter which filters on the current values of the fields stored inside this entity. This
		/// filterexpression can be used to construct a delete batch with all entity instances of this entity type which would have been deleted
		/// if you would have deleted this entity. The returned expression can also be added to a different path, with different collected entities to
		/// specify which entities should be deleted due to a delete action on a different 'parent' entity (hierarchical deletes) </summary>
		/// <returns>A predicateexpression which can be used as a filter expression for a delete action on a different parent entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompanyBroker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.CmpIdBroker));
			return bucket;
		}
		
		/// <summary>Gets a predicateexpression which represents a filter which filters on the current values of the fields stored inside this entity. This
		/// filterexpression can be used to construct a delete batch with all entity instances of this entity type which would have been deleted
		/// if you would have deleted this entity. The returned expression can also be added to a different path, with different collected entities to
		/// specify which entities should be deleted due to a delete action on a different 'parent' entity (hierarchical deletes) </summary>
		/// <returns>A predicateexpression which can be used as a filter expression for a delete action on a different parent entity</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of PURCHVesselInsuranceEntity</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesselInsuranceEntityFactory));
		}

		/// <summary>Adds all member entity collections to the queue specified, used by clone</summary>
		/// <param name="collectionsQueue">Queue to add collections to</param>
		/// <remarks>Embedded in a method so it can be overriden by a subclass</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the creation order in
			// CreateMemberEntityCollectionsQueue; reordering one without the others assigns
			// collections to the wrong members.
			collectionsQueue.Enqueue(_pURCHInsuranceHullMachineries);
			collectionsQueue.Enqueue(_pURCHInsurancePiclubs);
			collectionsQueue.Enqueue(_pURCHVesInsuranceAuditLogs);
		}

		/// <summary>Gets from the queue specified the member entity collection this instance should use, used by clone</summary>
		/// <param name="collectionsQueue">Queue to get collection from</param>
		/// <remarks>Embedded in a method so it can be overriden by a subclass</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			_pURCHInsuranceHullMachineries = (EntityCollection<PURCHInsuranceHullMachineryEntity>)collectionsQueue.Dequeue();
			_pURCHInsurancePiclubs = (EntityCollection<PURCHInsurancePiclubEntity>)collectionsQueue.Dequeue();
			_pURCHVesInsuranceAuditLogs = (EntityCollection<PURCHVesInsuranceAuditLogEntity>)collectionsQueue.Dequeue();
		}
		
		/// <summary>Determines whether the entity has one of the member collections populated with data</summary>
		/// <returns>true if there is at least one member collection with more than zero elements</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated when it exists, even if it is empty.
			toReturn |= (_pURCHInsuranceHullMachineries != null);
			toReturn |= (_pURCHInsurancePiclubs != null);
			toReturn |= (_pURCHVesInsuranceAuditLogs != null);
			return(toReturn || base.HasPopulatedMemberEntityCollections());
		}
		/// <summary>Creates the member entity collection queue for initialization during the ctor</summary>
		/// <param name="requiredQueue">Required queue, indicating per collection if it's required or not</param>
		/// <param name="collectionsQueue">Queue to add all EntityCollection references to which were created</param>
		/// <remarks>Embedded in a method so it can be overriden by a subclass</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each dequeue consumes one required flag, so the flag queue needs an entry for each
			// of the three collections in this order.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PURCHInsurancePiclubEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsurancePiclubEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<PURCHVesInsuranceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesInsuranceAuditLogEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("Company", _company);
			toReturn.Add("CompanyBroker", _companyBroker);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("PURCHInsuranceHullMachineries", _pURCHInsuranceHullMachineries);
			toReturn.Add("PURCHInsurancePiclubs", _pURCHInsurancePiclubs);
			toReturn.Add("PURCHVesInsuranceAuditLogs", _pURCHVesInsuranceAuditLogs);
			return toReturn;
		}


		/// <summary> Initializes the hashtables for the entity type and entity field custom properties. </summary>
		private static void SetupCustomPropertyHashtables()
        {
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CmpIdBroker", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviClientCmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviInsBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviIsDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviManager", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PviUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
        }

		/// <summary> Removes the sync logic for member _company</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPURCHVesselInsuranceRelations.CompanyEntityUsingPviClientCmpIdStatic, true, signalRelatedEntity, "PURCHVesselInsurances", resetFKFields, new int[] { (int)PURCHVesselInsuranceFieldIndex.PviClientCmpId } );
			_company = null;
		}
		
		/// <summary> setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, which avoids detaching and resetting the
			// PviClientCmpId foreign key of the current company.
			if(_company==relatedEntity)
			{
				return;
			}
			// The previous company is detached with its back reference and foreign key reset
			// before the new one is attached.
			DesetupSyncCompany(true, true);
			_company = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", StaticPURCHVesselInsuranceRelations.CompanyEntityUsingPviClientCmpIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events in member _company</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Properties associated with the event</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _companyBroker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompanyBroker(bool signalRelatedEntity, bool resetFKFields)
		{
			// The broker uses its own back-reference name on the company side, keeping it apart
			// from the client-company relation to the same company type.
			base.PerformDesetupSyncRelatedEntity( _companyBroker, new PropertyChangedEventHandler( OnCompanyBrokerPropertyChanged ), "CompanyBroker", StaticPURCHVesselInsuranceRelations.CompanyEntityUsingCmpIdBrokerStatic, true, signalRelatedEntity, "PURCHVesselInsurancesBroker", resetFKFields, new int[] { (int)PURCHVesselInsuranceFieldIndex.CmpIdBroker } );
			_companyBroker = null;
		}
		
		/// <summary> setups the sync logic for member _companyBroker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompanyBroker(IEntityCore relatedEntity)
		{
			// Same-instance assignment returns early so CmpIdBroker is not reset.
			if(_companyBroker==relatedEntity)
			{
				return;
			}
			DesetupSyncCompanyBroker(true, true);
			_companyBroker = (CompanyEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _companyBroker, new PropertyChangedEventHandler( OnCompanyBrokerPropertyChanged ), "CompanyBroker", StaticPURCHVesselInsuranceRelations.CompanyEntityUsingCmpIdBrokerStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events in member _companyBroker</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Properties associated with the event</param>
		private void OnCompanyBrokerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName )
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
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPURCHVesselInsuranceRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PURCHVesselInsurances", resetFKFields, new int[] { (int)PURCHVesselInsuranceFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same-instance assignment returns early so VesId is not reset.
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticPURCHVesselInsuranceRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
		}
		
		/// <summary> Event handler for property changed events in member _vessel</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Properties associated with the event</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName )
			{
				default:
					break;
			}
		}


		
		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this PURCHVesselInsuranceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();

			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}



		/// <summary> The relations object holding all relations of this entity with other entity classes.</summary>
		public static PURCHVesselInsuranceRelations Relations
		{
			// A new relations object is returned on each access, so callers must not expect to
			// share one instance.
			get	{ return new PURCHVesselInsuranceRelations(); }
		}

		/// <summary> The custom properties for this entity type.</summary>
		/// <remarks>Please note that this static property will be shadowed by a new static property in this class in case this entity is a subentity.</remarks>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}
		
		/// <summary> The PrefetchPathElement2 to use for this entity type. Used for prefetch paths and in relations.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHInsuranceHullMachineries
		{
			get { return new PrefetchPathElement2(new EntityCollection<PURCHInsuranceHullMachineryEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsuranceHullMachineryEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsuranceHullMachineries")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsuranceHullMachineryEntity, 0, null, null, null, null, "PURCHInsuranceHullMachineries", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> The PrefetchPathElement2 to use for this entity type. Used for prefetch paths and in relations.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHInsurancePiclubs
		{
			get { return new PrefetchPathElement2(new EntityCollection<PURCHInsurancePiclubEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHInsurancePiclubEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHInsurancePiclubs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHInsurancePiclubEntity, 0, null, null, null, null, "PURCHInsurancePiclubs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> The PrefetchPathElement2 to use for this entity type. Used for prefetch paths and in relations.</summary>
		public static IPrefetchPathElement2 PrefetchPathPURCHVesInsuranceAuditLogs
		{
			get { return new PrefetchPathElement2(new EntityCollection<PURCHVesInsuranceAuditLogEntity>(EntityFactoryCache2.GetEntityFactory(typeof(PURCHVesInsuranceAuditLogEntityFactory))), (IEntityRelation)GetRelationsForField("PURCHVesInsuranceAuditLogs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesInsuranceAuditLogEntity, 0, null, null, null, null, "PURCHVesInsuranceAuditLogs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> The PrefetchPathElement2 to use for this entity type. Used for prefetch paths and in relations.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompany
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("Company")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "Company", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The PrefetchPathElement2 to use for this entity type. Used for prefetch paths and in relations.</summary>
		public static IPrefetchPathElement2 PrefetchPathCompanyBroker
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CompanyEntityFactory))), (IEntityRelation)GetRelationsForField("CompanyBroker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CompanyEntity, 0, null, null, null, null, "CompanyBroker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> The PrefetchPathElement2 to use for this entity type. Used for prefetch paths and in relations.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

        /// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Please note that this property will be shadowed by a new property in this class in case this entity is a subentity.</remarks>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, string> CustomPropertiesOfType
        {
			get { return CustomProperties; }
        }

        /// <summary>Gets all field names for fields which have custom properties</summary>
        /// <remarks>Please note that this property will be shadowed by a new property in this class in case this entity is a subentity.</remarks>
        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
        {
            get {  return _fieldsCustomProperties; }
        }
        
		/// <summary>Gets all field names for fields which have custom properties</summary>
		[Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return FieldsCustomProperties;}
        }


		/// <summary> Gets / sets the value of the CmpIdBroker property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."CmpIdBroker".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: true, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String CmpIdBroker
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.CmpIdBroker, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.CmpIdBroker, value); }
		}

		/// <summary> Gets / sets the value of the PviClientCmpId property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviClientCmpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: false, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String PviClientCmpId
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.PviClientCmpId, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviClientCmpId, value); }
		}

		/// <summary> Gets / sets the value of the PviCreatedBy property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: true, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String PviCreatedBy
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.PviCreatedBy, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviCreatedBy, value); }
		}

		/// <summary> Gets / sets the value of the PviCreatedOn property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: false, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.DateTime PviCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHVesselInsuranceFieldIndex.PviCreatedOn, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviCreatedOn, value); }
		}

		/// <summary> Gets / sets the value of the PviId property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: false, IsPrimaryKey: true, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String PviId
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.PviId, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviId, value); }
		}

		/// <summary> Gets / sets the value of the PviInsBy property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviInsBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: true, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String PviInsBy
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.PviInsBy, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviInsBy, value); }
		}

		/// <summary> Gets / sets the value of the PviIsDeleted property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviIsDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: false, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.Boolean PviIsDeleted
		{
			get { return (System.Boolean)GetValue((int)PURCHVesselInsuranceFieldIndex.PviIsDeleted, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviIsDeleted, value); }
		}

		/// <summary> Gets / sets the value of the PviManager property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviManager".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: true, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String PviManager
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.PviManager, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviManager, value); }
		}

		/// <summary> Gets / sets the value of the PviUpdatedBy property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: true, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String PviUpdatedBy
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.PviUpdatedBy, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviUpdatedBy, value); }
		}

		/// <summary> Gets / sets the value of the PviUpdatedOn property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."PviUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: false, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.DateTime PviUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PURCHVesselInsuranceFieldIndex.PviUpdatedOn, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.PviUpdatedOn, value); }
		}

		/// <summary> Gets / sets the value of the Rowguid property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: false, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PURCHVesselInsuranceFieldIndex.Rowguid, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.Rowguid, value); }
		}

		/// <summary> Gets / sets the value of the VesId property of the Entity PURCHVesselInsurance<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PURCHVesselInsurance"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 15.<br/>Table field behavior (IsNullable, IsPrimaryKey, IsIdentity, IsComputed): IsNullable: true, IsPrimaryKey: false, IsIdentity: false, IsComputed: false<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PURCHVesselInsuranceFieldIndex.VesId, true); }
			set { SetValue((int)PURCHVesselInsuranceFieldIndex.VesId, value); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PURCHVesselInsurance.PURCHInsuranceHullMachineries - PURCHInsuranceHullMachinery.PURCHVesselInsurance (m:1)'</summary>
		[TypeContainedAttribute(typeof(PURCHInsuranceHullMachineryEntity))]
		public virtual EntityCollection<PURCHInsuranceHullMachineryEntity> PURCHInsuranceHullMachineries
		{
			get { return GetOrCreateEntityCollection<PURCHInsuranceHullMachineryEntity, PURCHInsuranceHullMachineryEntityFactory>("PURCHVesselInsurance", true, false, ref _pURCHInsuranceHullMachineries); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PURCHVesselInsurance.PURCHInsurancePiclubs - PURCHInsurancePiclub.PURCHVesselInsurance (m:1)'</summary>
		[TypeContainedAttribute(typeof(PURCHInsurancePiclubEntity))]
		public virtual EntityCollection<PURCHInsurancePiclubEntity> PURCHInsurancePiclubs
		{
			get { return GetOrCreateEntityCollection<PURCHInsurancePiclubEntity, PURCHInsurancePiclubEntityFactory>("PURCHVesselInsurance", true, false, ref _pURCHInsurancePiclubs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PURCHVesselInsurance.PURCHVesInsuranceAuditLogs - PURCHVesInsuranceAuditLog.PURCHVesselInsurance (m:1)'</summary>
		[TypeContainedAttribute(typeof(PURCHVesInsuranceAuditLogEntity))]
		public virtual EntityCollection<PURCHVesInsuranceAuditLogEntity> PURCHVesInsuranceAuditLogs
		{
			get { return GetOrCreateEntityCollection<PURCHVesInsuranceAuditLogEntity, PURCHVesInsuranceAuditLogEntityFactory>("PURCHVesselInsurance", true, false, ref _pURCHVesInsuranceAuditLogs); }
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PURCHVesselInsurance.Company - Company.PURCHVesselInsurances (m:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity Company
		{
			get { return _company; }
			// During deserialization the sync is set up directly, bypassing the navigator logic
			// that would signal the other side and alter foreign keys.
			set { if(this.IsDeserializing) { SetupSyncCompany(value); } else {	SetSingleRelatedEntityNavigator(value, "PURCHVesselInsurances", "Company", _company, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PURCHVesselInsurance.CompanyBroker - Company.PURCHVesselInsurancesBroker (m:1)'</summary>
		[Browsable(false)]
		public virtual CompanyEntity CompanyBroker
		{
			get { return _companyBroker; }
			set { if(this.IsDeserializing) { SetupSyncCompanyBroker(value); } else {	SetSingleRelatedEntityNavigator(value, "PURCHVesselInsurancesBroker", "CompanyBroker", _companyBroker, true); }}
		}

		/// <summary> Represents the navigator which is mapped onto the association 'PURCHVesselInsurance.Vessel - Vessel.PURCHVesselInsurances (m:1)'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value); } else {	SetSingleRelatedEntityNavigator(value, "PURCHVesselInsurances", "Vessel", _vessel, true); }}
		}


		/// <summary>Gets the InheritanceHierarchyType value which indicates which entity is at the top of the hierarchy with the current entity</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets a value indicating that this Entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Gets the type of the hierarchy this entity is in. InheritanceHierarchyType.None if not in a hierarchy.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PURCHVesselInsuranceEntity; } 
		}

		#region Custom Entity code
		
		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		
		/// <summary>
		/// Occurs when the <see cref="IsValidEntity" /> of this entity changes.
		/// </summary>
		public event EventHandler ValidationChanged;


	    #region Validation Methods

		/// <summary>
		/// 	Gets a value indicating whether determines if this entity is in a valid state. This information can be used for further processing.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// ValidationChanged fires only on an actual change, so repeated validation with
				// the same outcome raises no event.
				if (_isValid != value)
				{
					_isValid = value;
					if (ValidationChanged != null) ValidationChanged(this, EventArgs.Empty);
				}
			}
		}
        /// <summary>
		/// 	Should use this function to execute user defined validation marked on individual fields for a particular entity instance.
		/// </summary>
		/// <returns>
		/// 	True, if validation of the entity passes, false otherwise.
		/// </returns>
		public bool ValidateThis()
		{
		    // Rules returning null or an empty string mean the field passed; a failing rule adds
		    // an error but a passing rule never clears an earlier one.
		    foreach (var validator in _validationRules)
		    {
		        var result = validator.Value();
		        if (!string.IsNullOrEmpty(result))
		        {
                    SetEntityFieldError(validator.Key, result, false);

		            OnPropertyChanged(validator.Key);
		        }
		    }

		    // Validity comes from all recorded field errors, not just this run's rules, so an
		    // entity with no rules can still be invalid.
		    IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
		    return IsValidEntity;
		}
		#endregion

		#region Audit Fields -  AutoFill
		private void SetAuditFields()
		{
		    // Resolved through the global service locator on every save; a container with no
		    // IContextUserService registered makes the save throw.
		    var provider = ServiceLocator.Current.GetInstance<IContextUserService>();

		    // Fields are matched by name suffix, so any field ending in CreatedBy, CreatedOn,
		    // UpdatedBy or UpdatedOn is stamped; here these are PviCreatedBy, PviCreatedOn,
		    // PviUpdatedBy and PviUpdatedOn.
		    foreach (var fieldName in Fields.GetFieldNames())
		    {
		        // Created fields are stamped only on a new entity, so an update never overwrites
		        // who created the row or when.
		        if (IsNew)
		        {
		            if (fieldName.EndsWith("CreatedBy"))
		            {
		                // A null UserId leaves the CreatedBy value as the caller set it; CreatedOn
		                // is stamped regardless.
		                if (provider.GetCurrentUser().UserId != null)
		                    Fields[fieldName].CurrentValue = provider.GetCurrentUser().UserId;
		            }
		            if (fieldName.EndsWith("CreatedOn"))
		            {
		                // DateTime.Now is local server time, not UTC, so every stamp depends on
		                // the machine's time zone.
		                Fields[fieldName].CurrentValue = DateTime.Now;
		            }
		        }
		        // Updated fields are stamped on every save, new or existing, so a new row gets
		        // matching created and updated values.
		        if (fieldName.EndsWith("UpdatedBy"))
		        {
		            if (provider.GetCurrentUser().UserId != null)
		                Fields[fieldName].CurrentValue = provider.GetCurrentUser().UserId;
		        }
		        if (fieldName.EndsWith("UpdatedOn"))
		        {
		            Fields[fieldName].CurrentValue = DateTime.Now;
		        }
		    }
		}

		/// <summary>
		/// To bypass auto auditing.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		#endregion

        /// <summary>Called when a commit for this entity is starting. Not called on entities read by fetches.</summary>
        protected override void OnBeforeEntitySave()
        {
            base.OnBeforeEntitySave();

	        // Audit fields are filled before validation so that rules on CreatedBy, CreatedOn,
	        // UpdatedBy and UpdatedOn see the stamped values rather than the caller's.
	        if (!ByPassAutoAuditing)
	        {
		        SetAuditFields();
	        }

            // Any error left in DataErrorInfoErrorsPerField fails the save, including errors set
            // earlier through SetRelatedEntityFieldError, not only those added by the rules run
            // here.
            if(!ValidateThis())
            {
                var sb = new StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach( var keyvalue in DataErrorInfoErrorsPerField )
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(keyvalue.Value);
                    }
                }    
                // Throwing here aborts the save of this entity; the message joins every per-field
                // error, each on its own line.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + sb.ToString(), this);
            }
            
            
            #region auto-set PK identifier field

	        // Key generation runs after validation, so a validation rule on PviId sees the null
	        // key of a new entity and must not demand it.
	        if (IsNew)
	        {
		        // auto set PK value for our identifier fields
		        if (PrimaryKeyFields.Count == 1 && PrimaryKeyFields[0].DataType == typeof(string) && PrimaryKeyFields[0].CurrentValue == null)
		        {
			        var keyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
			        // The generator decides per entity whether this type uses the standard
			        // identifier scheme; if it declines, the key stays null and the save goes
			        // ahead with whatever the database does with a null key.
			        if (keyGenerator.IsEvraToStandardIdentifier(this))
			        {
				        PrimaryKeyFields[0].CurrentValue = keyGenerator.GeneratePrimaryKey(this);
			        }
		        }
	        }

            #endregion
        }


		#region Helper methods
		/// <summary>
		/// 	Use this method to manually mark as an invalid state for Details Page to Handle (i.e. referential errors) for grids
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{

			// Lets callers flag an error found outside the entity rules; it stays recorded and
			// blocks the next save through ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);

		}
		#endregion
						

		/// <summary>Class which represents the navigator class(es) which represent the navigators this entity has. </summary>
		public static class MemberNames
		{
			/// <summary>Member name Company</summary>
			public static readonly string Company = "Company";
			/// <summary>Member name CompanyBroker</summary>
			public static readonly string CompanyBroker = "CompanyBroker";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name PURCHInsuranceHullMachineries</summary>
			public static readonly string PURCHInsuranceHullMachineries = "PURCHInsuranceHullMachineries";
			/// <summary>Member name PURCHInsurancePiclubs</summary>
			public static readonly string PURCHInsurancePiclubs = "PURCHInsurancePiclubs";
			/// <summary>Member name PURCHVesInsuranceAuditLogs</summary>
			public static readonly string PURCHVesInsuranceAuditLogs = "PURCHVesInsuranceAuditLogs";
		}
		#endregion
	}
}
