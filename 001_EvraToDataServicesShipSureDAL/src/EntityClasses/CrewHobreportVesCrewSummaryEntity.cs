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
	/// <summary>Entity class which represents the entity 'CrewHobreportVesCrewSummary'.<br/><br/></summary>
	[Serializable()]
	public class CrewHobreportVesCrewSummaryEntity : CommonEntityBase
	{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity> _fNHobBillingInputs;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity> _crewHOBReportInvoiceTrackings;
		private CrwHobReportEntity _crwHobReport;
		private CRWHobReportStatusEntity _cRWHobReportStatu;
		private VesselEntity _vessel;
		private static System.Collections.Generic.Dictionary<string, string> _customProperties;
		private static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> _fieldsCustomProperties;

	    private bool _isValid;
		static CrewHobreportVesCrewSummaryEntity()
		{
			SetupCustomPropertyHashtables();
		}
        private readonly System.Collections.Generic.Dictionary<string, System.Func<string>> _validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
		/// <summary> Initializes a new instance of the <see cref="CrewHobreportVesCrewSummaryEntity"/> class.</summary>
		public CrewHobreportVesCrewSummaryEntity(): base("CrewHobreportVesCrewSummaryEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewHobreportVesCrewSummaryEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public CrewHobreportVesCrewSummaryEntity(IEntityFields2 fields): base("CrewHobreportVesCrewSummaryEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> Initializes a new instance of the <see cref="CrewHobreportVesCrewSummaryEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this CrewHobreportVesCrewSummaryEntity</param>
		public CrewHobreportVesCrewSummaryEntity(IValidator validator): base("CrewHobreportVesCrewSummaryEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary> Initializes a new instance of the <see cref="CrewHobreportVesCrewSummaryEntity"/> class.</summary>
		/// <param name="hvsId">PK value for CrewHobreportVesCrewSummary which data should be fetched into this CrewHobreportVesCrewSummary object</param>
		public CrewHobreportVesCrewSummaryEntity(System.String hvsId):base("CrewHobreportVesCrewSummaryEntity")
		{
			InitClassEmpty(null, null);
			// The key is only assigned here; no data is fetched. Fetching is done by an adapter
			// using this key.
			this.HvsId = hvsId;
		}

		/// <summary> Initializes a new instance of the <see cref="CrewHobreportVesCrewSummaryEntity"/> class.</summary>
		/// <param name="hvsId">PK value for CrewHobreportVesCrewSummary which data should be fetched into this CrewHobreportVesCrewSummary object</param>
		/// <param name="validator">The custom validator object for this CrewHobreportVesCrewSummaryEntity</param>
		public CrewHobreportVesCrewSummaryEntity(System.String hvsId, IValidator validator):base("CrewHobreportVesCrewSummaryEntity")
		{
			InitClassEmpty(validator, null);
			this.HvsId = hvsId;
		}

		/// <summary> Protected constructor for deserialization.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected CrewHobreportVesCrewSummaryEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // The rule dictionary is not serialized, so a deserialized instance starts with no
            // validation rules and they must be added again.
            this._validationRules = new System.Collections.Generic.Dictionary<string, System.Func<string>>();
			// In Fast mode the base class serializes related entities itself, so the related
			// members are read here only in the other modes. The order of reads must match the
			// names written in GetObjectData.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_fNHobBillingInputs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>)info.GetValue("_fNHobBillingInputs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>));
				_crewHOBReportInvoiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>)info.GetValue("_crewHOBReportInvoiceTrackings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>));
				_crwHobReport = (CrwHobReportEntity)info.GetValue("_crwHobReport", typeof(CrwHobReportEntity));
				if(_crwHobReport!=null)
				{
					// Re-attaches the after-save handler that is lost in serialization, so foreign
					// key values are synced again once the related entity is saved.
					_crwHobReport.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_cRWHobReportStatu = (CRWHobReportStatusEntity)info.GetValue("_cRWHobReportStatu", typeof(CRWHobReportStatusEntity));
				if(_cRWHobReportStatu!=null)
				{
					_cRWHobReportStatu.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Must run last, after all related members are restored, so the base class can fix
				// up field info and references over the whole graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		
		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">Index of the field which was changed.</param>
		/// <remarks>Is used for setting up the datastructures used in the entity sync mechanism for this entity instance. Do not modify the body of this method.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A change to a foreign key field detaches the matching loaded related entity, so the
			// navigator never points at an entity whose key no longer matches. The first argument
			// notifies the related side; the second keeps the new key value that was just set.
			switch((CrewHobreportVesCrewSummaryFieldIndex)fieldIndex)
			{
				case CrewHobreportVesCrewSummaryFieldIndex.HrpId:
					DesetupSyncCrwHobReport(true, false);
					break;
				case CrewHobreportVesCrewSummaryFieldIndex.HrsId:
					DesetupSyncCRWHobReportStatu(true, false);
					break;
				case CrewHobreportVesCrewSummaryFieldIndex.VesId:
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
				case "CrwHobReport":
					this.CrwHobReport = (CrwHobReportEntity)entity;
					break;
				case "CRWHobReportStatu":
					this.CRWHobReportStatu = (CRWHobReportStatusEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "FNHobBillingInputs":
					// Collection properties add the prefetched entity, while single navigators
					// replace the current value. Unknown names go to the partial hook.
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)entity);
					break;
				case "CrewHOBReportInvoiceTrackings":
					this.CrewHOBReportInvoiceTrackings.Add((CrewHOBReportInvoiceTrackingEntity)entity);
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Returns the relations which were used to define the property with the name specified as a prefetch path element. Used by Linq and possibly other data targets.</summary>
		/// <param name="fieldName">Name of the property (= quasi fieldname) to get the relations for.</param>
		/// <returns>relation collection containing all the relations to built the path to the property specified.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			RelationCollection relations = new RelationCollection();
			// An unknown name gives an empty collection, so callers that index [0] on it, like the
			// prefetch paths below, throw for such a name.
			switch (fieldName)
			{
				case "CrwHobReport":
					relations.Add(CrewHobreportVesCrewSummaryEntity.Relations.CrwHobReportEntityUsingHrpId);
					break;
				case "CRWHobReportStatu":
					relations.Add(CrewHobreportVesCrewSummaryEntity.Relations.CRWHobReportStatusEntityUsingHrsId);
					break;
				case "Vessel":
					relations.Add(CrewHobreportVesCrewSummaryEntity.Relations.VesselEntityUsingVesId);
					break;
				case "FNHobBillingInputs":
					relations.Add(CrewHobreportVesCrewSummaryEntity.Relations.FNHobBillingInputEntityUsingHvsId);
					break;
				case "CrewHOBReportInvoiceTrackings":
					relations.Add(CrewHobreportVesCrewSummaryEntity.Relations.CrewHOBReportInvoiceTrackingEntityUsingHvsId);
					break;
			}
			return relations;
		}


		/// <summary> Checks if the relation mapped by the property with the name specified is a one way / single sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is a single sided / one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			return base.CheckOneWayRelations(propertyName);
		}
	
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity to set as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Should not be used in user code.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "CrwHobReport":
					SetupSyncCrwHobReport(relatedEntity);
					break;
				case "CRWHobReportStatu":
					SetupSyncCRWHobReportStatu(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "FNHobBillingInputs":
					this.FNHobBillingInputs.Add((FNHobBillingInputEntity)relatedEntity);
					break;
				case "CrewHOBReportInvoiceTrackings":
					this.CrewHOBReportInvoiceTrackings.Add((CrewHOBReportInvoiceTrackingEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity which should be unset as the related entity of this entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Should not be used in user code.</remarks>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "CrwHobReport":
					// Called when the related side removes this entity. The related side is not
					// signalled again, which avoids a loop, and the foreign key field is reset.
					DesetupSyncCrwHobReport(false, true);
					break;
				case "CRWHobReportStatu":
					DesetupSyncCRWHobReportStatu(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "FNHobBillingInputs":
					// Collection members are removed through the base class so the back-reference
					// on the removed entity is cleared as well.
					base.PerformRelatedEntityRemoval(this.FNHobBillingInputs, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "CrewHOBReportInvoiceTrackings":
					base.PerformRelatedEntityRemoval(this.CrewHOBReportInvoiceTrackings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this entity depends on using the relations specified</summary>
		/// <returns>IEnumerable with IEntity2 instances</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependingRelatedEntities()
		{
			// No related entity depends on this one through a single navigator, so the list is
			// always empty.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities depending on this entity using the relations specified</summary>
		/// <returns>IEnumerable with IEntity2 instances</returns>
		protected override System.Collections.Generic.List<IEntity2> GetDependentRelatedEntities()
		{
			// The report, status and vessel are many-to-one sides. They are returned here so they
			// are persisted before this entity, whose foreign keys depend on their keys.
			System.Collections.Generic.List<IEntity2> toReturn = new System.Collections.Generic.List<IEntity2>();
			if(_crwHobReport!=null)
			{
				toReturn.Add(_crwHobReport);
			}
			if(_cRWHobReportStatu!=null)
			{
				toReturn.Add(_cRWHobReportStatu);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity collections stored as member variables in this entity. Only HasA and AwareOf related entity collections will be returned, not the many-to-one related entities.</summary>
		/// <returns>List with EntityCollection(Of T) instances which are referenced by this entity.</returns>
		protected override System.Collections.Generic.List<IEntityCollection2> GetMemberEntityCollections()
		{
			System.Collections.Generic.List<IEntityCollection2> toReturn = new System.Collections.Generic.List<IEntityCollection2>();
			toReturn.Add(this.FNHobBillingInputs);
			toReturn.Add(this.CrewHOBReportInvoiceTrackings);
			return toReturn;
		}
		
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A collection is written only when it has at least one item and this entity is
				// not marked for deletion. An empty collection is written as null and is recreated
				// on first use through the property getter.
				info.AddValue("_fNHobBillingInputs", ((_fNHobBillingInputs!=null) && (_fNHobBillingInputs.Count>0) && !this.MarkedForDeletion)?_fNHobBillingInputs:null);
				info.AddValue("_crewHOBReportInvoiceTrackings", ((_crewHOBReportInvoiceTrackings!=null) && (_crewHOBReportInvoiceTrackings.Count>0) && !this.MarkedForDeletion)?_crewHOBReportInvoiceTrackings:null);
				// A related entity is left out of the stream when this entity is marked for
				// deletion, so a deleted entity does not carry its graph along.
				info.AddValue("_crwHobReport", (!this.MarkedForDeletion?_crwHobReport:null));
				info.AddValue("_cRWHobReportStatu", (!this.MarkedForDeletion?_cRWHobReportStatu:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}

			// The base data is written after the related members so that the names used by the
			// deserialization constructor line up.
			base.GetObjectData(info, context);
		}
		
		/// <summary>Returns a list with all the relations of this entity.</summary>
		/// <returns>A list with all the relations of this entity. </returns>
		protected override System.Collections.Generic.List<IEntityRelation> GetAllRelations()
		{
			return new CrewHobreportVesCrewSummaryRelations().GetAllRelations();
		}
		
		/// <summary>Gets a the related entities of type 'FNHobBillingInputs' to this entity using a relationpredicatebucket object.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoFNHobBillingInputs()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Filters billing inputs on this entity's HvsId. A new entity with no key yet gives a
			// predicate on null, which matches no rows.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(FNHobBillingInputFields.HvsId, null, ComparisonOperator.Equal, this.HvsId));
			
			return bucket;
		}
		
		/// <summary>Gets a the related entities of type 'CrewHOBReportInvoiceTrackings' to this entity using a relationpredicatebucket object.</summary>
		public virtual IRelationPredicateBucket GetRelationInfoCrewHOBReportInvoiceTrackings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewHOBReportInvoiceTrackingFields.HvsId, null, ComparisonOperator.Equal, this.HvsId));
			
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CrwHobReport'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrwHobReport() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses the local HrpId, so the filter reflects the current foreign key value even when
			// the related entity is not loaded. A null HrpId matches nothing.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrwHobReportFields.HrpId, null, ComparisonOperator.Equal, this.HrpId));			
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'CRWHobReportStatu'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object </returns>
		public virtual IRelationPredicateBucket GetRelationInfoCRWHobReportStatu() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CRWHobReportStatusFields.HrsId, null, ComparisonOperator.Equal, this.HrsId));			
			return bucket;
		}

		/// <summary>Creates a new IRelationPredicateBucket object which contains the predicate expression and relation collection to fetch the related entity of type 'Vessel'</summary>
		/// <returns>Ready to use IRelationPredicateBucket object </returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel() 
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));			
			return bucket;
		}


		/// <summary>Creates a new IEntityFactory2 object which is used to create new entities in GetEntity() for navigators.</summary>
		/// <returns>Ready to use IEntityFactory2 object </returns>
		protected override IEntityFactory2 CreateEntityFactory() 
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(CrewHobreportVesCrewSummaryEntityFactory));
		}
		
		/// <summary>
		/// Per Member entity collection, the method will Queue the member entity collection into the collectionsQueue.
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// The enqueue order must match the dequeue order in
			// GetFromMemberEntityCollectionsQueue and the order in
			// CreateMemberEntityCollectionsQueue: billing inputs first, then invoice trackings,
			// after the base class entries.
			collectionsQueue.Enqueue(_fNHobBillingInputs);
			collectionsQueue.Enqueue(_crewHOBReportInvoiceTrackings);
		}

		/// <summary>
		/// Fills the members based on the passed Queues.
		/// </summary>
		/// <param name="collectionsQueue">The member entity collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Casts assume the queue was filled in the same order by
			// AddToMemberEntityCollectionsQueue. A changed order throws InvalidCastException or
			// swaps collections.
			_fNHobBillingInputs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>) collectionsQueue.Dequeue();
			_crewHOBReportInvoiceTrackings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>) collectionsQueue.Dequeue();
		}
		
		/// <summary>
		/// Determines whether this instance has populated member entity collections.
		/// </summary>
		/// <returns>
		/// 	<c>true</c> if this instance has populated member entity collections; otherwise, <c>false</c>.
		/// </returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// A collection counts as populated once it exists, even if it is empty.
			toReturn |= (_fNHobBillingInputs != null);
			toReturn |= (_crewHOBReportInvoiceTrackings != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>
		/// Per Member entity collection, the method will create a EntityCollection and assign it to the corresponding member if required, and add the collection to the collectionsQueue
		/// </summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(System.Collections.Generic.Queue<IEntityCollection2> collectionsQueue, System.Collections.Generic.Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is taken from the required queue per collection, in the same order as
			// above. A false flag yields null so the collection is created lazily later.
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))) : null));
			collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportInvoiceTrackingEntityFactory))) : null));
		}
		
		/// <summary>
		///  Populates the Member(Entity)Queue's with the Member Entities objects. MemberQueues are used for prefetch
		/// </summary>
		/// <returns></returns>
		protected override System.Collections.Generic.Dictionary<string, object> GetRelatedData()
		{
			System.Collections.Generic.Dictionary<string, object> toReturn = new System.Collections.Generic.Dictionary<string, object>();
			// Null members are added as well, so the dictionary always has all five keys.
			toReturn.Add("CrwHobReport", _crwHobReport);
			toReturn.Add("CRWHobReportStatu", _cRWHobReportStatu);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("FNHobBillingInputs", _fNHobBillingInputs);
			toReturn.Add("CrewHOBReportInvoiceTrackings", _crewHOBReportInvoiceTrackings);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the custom property hashtables for use in the Dynamic Filters system</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called once from the static constructor. Every field gets an empty per-field
			// dictionary, so lookups by field name always succeed for these twelve names.
			_customProperties = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>>();
			System.Collections.Generic.Dictionary<string, string> fieldHashtable;
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrpId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HrsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsCancelled", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsConfirmedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsConfirmedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsCreatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsCreatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsId", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsUpdatedBy", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("HvsUpdatedOn", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new System.Collections.Generic.Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}
		
		/// <summary>Removes the sync logic for member _crwHobReport</summary>
		private void DesetupSyncCrwHobReport(bool signalRelatedEntity, bool resetFKFields)
		{
			// The member is nulled after the base call, because the base call needs the old
			// instance to remove its handlers.
			base.PerformDesetupSyncRelatedEntity( _crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", StaticCrewHobreportVesCrewSummaryRelations.CrwHobReportEntityUsingHrpIdStatic, true, signalRelatedEntity, "CrwhobReportVesCrewSummaries", resetFKFields, new int[] { (int)CrewHobreportVesCrewSummaryFieldIndex.HrpId } );
			_crwHobReport = null;
		}
		
		/// <summary>setups the sync logic for member _crwHobReport</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCrwHobReport(IEntityCore relatedEntity)
		{
			// Assigning the same instance again does nothing, which prevents the event handlers
			// being removed and added once more.
			if(_crwHobReport!=relatedEntity)
			{		
				// The old related entity is detached first, signalling it and resetting HrpId,
				// before the new one is attached. Reversing these steps would leave handlers on
				// the old instance.
				DesetupSyncCrwHobReport(true, true);
				_crwHobReport = (CrwHobReportEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crwHobReport, new PropertyChangedEventHandler( OnCrwHobReportPropertyChanged ), "CrwHobReport", StaticCrewHobreportVesCrewSummaryRelations.CrwHobReportEntityUsingHrpIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity CrwHobReport. These events are only raised if the related entity is currently loaded in this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments valid for the event</param>
		private void OnCrwHobReportPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _cRWHobReportStatu</summary>
		private void DesetupSyncCRWHobReportStatu(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _cRWHobReportStatu, new PropertyChangedEventHandler( OnCRWHobReportStatuPropertyChanged ), "CRWHobReportStatu", StaticCrewHobreportVesCrewSummaryRelations.CRWHobReportStatusEntityUsingHrsIdStatic, true, signalRelatedEntity, "CrwhobReportVesCrewSummaries", resetFKFields, new int[] { (int)CrewHobreportVesCrewSummaryFieldIndex.HrsId } );
			_cRWHobReportStatu = null;
		}
		
		/// <summary>setups the sync logic for member _cRWHobReportStatu</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncCRWHobReportStatu(IEntityCore relatedEntity)
		{
			if(_cRWHobReportStatu!=relatedEntity)
			{		
				// Same detach-then-attach order as for the report: the old status is released and
				// HrsId is reset before the new one is bound.
				DesetupSyncCRWHobReportStatu(true, true);
				_cRWHobReportStatu = (CRWHobReportStatusEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _cRWHobReportStatu, new PropertyChangedEventHandler( OnCRWHobReportStatuPropertyChanged ), "CRWHobReportStatu", StaticCrewHobreportVesCrewSummaryRelations.CRWHobReportStatusEntityUsingHrsIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity CRWHobReportStatu. These events are only raised if the related entity is currently loaded in this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments valid for the event</param>
		private void OnCRWHobReportStatuPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Removes the sync logic for member _vessel</summary>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewHobreportVesCrewSummaryRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "CrwhobReportVesCrewSummaries", resetFKFields, new int[] { (int)CrewHobreportVesCrewSummaryFieldIndex.VesId } );
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				// Same detach-then-attach order: the old vessel is released and VesId is reset
				// before the new one is bound.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticCrewHobreportVesCrewSummaryRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		
		/// <summary>Handles property changed events of related entity Vessel. These events are only raised if the related entity is currently loaded in this entity.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments valid for the event</param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this CrewHobreportVesCrewSummaryEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as they are; otherwise a fresh set is created. Fields must
			// exist before the validator and members are set up.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			// Member initialisation, including dependency injection, runs after fields and
			// validator are set, so injected code sees a complete entity.
			InitClassMembers();
            OnInitialized();
		}


		/// <summary> The relation object holding all relations of this entity with other entity classes.</summary>
		public static CrewHobreportVesCrewSummaryRelations Relations
		{
			// A new relations object is created on every access, so callers that need one
			// repeatedly should cache it.
			get	{ return new CrewHobreportVesCrewSummaryRelations(); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>The returned Hashtable is not cloned. Be careful.</remarks>
		public static System.Collections.Generic.Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}

		/// <summary> Returns a prefetch path element which can be used by a IRetrievalQuery for the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathFNHobBillingInputs
		{
			// A new element with a fresh collection is built on every access, so each prefetch
			// path gets its own instance. Index 0 relies on GetRelationsForField returning exactly
			// one relation for this name.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity>(EntityFactoryCache2.GetEntityFactory(typeof(FNHobBillingInputEntityFactory))), (IEntityRelation)GetRelationsForField("FNHobBillingInputs")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.FNHobBillingInputEntity, 0, null, null, null, null, "FNHobBillingInputs", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Returns a prefetch path element which can be used by a IRetrievalQuery for the related entities.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewHOBReportInvoiceTrackings
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(CrewHOBReportInvoiceTrackingEntityFactory))), (IEntityRelation)GetRelationsForField("CrewHOBReportInvoiceTrackings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHOBReportInvoiceTrackingEntity, 0, null, null, null, null, "CrewHOBReportInvoiceTrackings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);}
		}

		/// <summary> Returns a prefetch path element which can be used by a IRetrievalQuery for the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCrwHobReport
		{
			// Many-to-one elements use the non-generic collection with the factory of the related
			// type.
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrwHobReportEntityFactory))), (IEntityRelation)GetRelationsForField("CrwHobReport")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrwHobReportEntity, 0, null, null, null, null, "CrwHobReport", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a prefetch path element which can be used by a IRetrievalQuery for the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathCRWHobReportStatu
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CRWHobReportStatusEntityFactory))), (IEntityRelation)GetRelationsForField("CRWHobReportStatu")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CRWHobReportStatusEntity, 0, null, null, null, null, "CRWHobReportStatu", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}

		/// <summary> Returns a prefetch path element which can be used by a IRetrievalQuery for the related entity.</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get	{ return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>The returned ReadOnlyHashtable is duplicate-free, cloned and thread-safe, but it is rebuild on every call, so it should be cached locally.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CrewHobreportVesCrewSummaryEntity.CustomProperties;}
		}
		
		/// <summary>The custom properties for the fields of this entity type.</summary>
		/// <remarks>The returned ReadOnlyHashtable (and the collections it contains) are not duplicate-free, cloned or thread-safe. It's ReadOnly, not much more.</remarks>
		public static System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		/// <remarks>The returned ReadOnlyHashtable (and the collections it contains) are not duplicate-free, cloned or thread-safe. It's ReadOnly, not much more.</remarks>
		[Browsable(false), XmlIgnore]
		protected override System.Collections.Generic.Dictionary<string, System.Collections.Generic.Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return CrewHobreportVesCrewSummaryEntity.FieldsCustomProperties;}
		}

		/// <summary> The HrpId property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HrpId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HrpId
		{
			get { return (System.String)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HrpId, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HrpId, value); }
		}

		/// <summary> The HrsId property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HrsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HrsId
		{
			get { return (System.String)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HrsId, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HrsId, value); }
		}

		/// <summary> The HvsCancelled property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsCancelled".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Boolean HvsCancelled
		{
			get { return (System.Boolean)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsCancelled, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsCancelled, value); }
		}

		/// <summary> The HvsConfirmedBy property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsConfirmedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String HvsConfirmedBy
		{
			get { return (System.String)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedBy, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedBy, value); }
		}

		/// <summary> The HvsConfirmedOn property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsConfirmedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> HvsConfirmedOn
		{
			// This getter passes false, unlike the others, matching the nullable column. Null is
			// returned when no confirmation date is set.
			get { return (Nullable<System.DateTime>)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedOn, false); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsConfirmedOn, value); }
		}

		/// <summary> The HvsCreatedBy property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HvsCreatedBy
		{
			get { return (System.String)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedBy, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedBy, value); }
		}

		/// <summary> The HvsCreatedOn property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HvsCreatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedOn, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsCreatedOn, value); }
		}

		/// <summary> The HvsId property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String HvsId
		{
			get { return (System.String)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsId, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsId, value); }
		}

		/// <summary> The HvsUpdatedBy property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String HvsUpdatedBy
		{
			get { return (System.String)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedBy, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedBy, value); }
		}

		/// <summary> The HvsUpdatedOn property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.HvsUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 3, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.DateTime HvsUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedOn, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.HvsUpdatedOn, value); }
		}

		/// <summary> The Rowguid property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable uniqueidentifier column. The audit and key logic do not set it, so it
			// has to come from the caller or the database.
			get { return (System.Guid)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.Rowguid, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity CrewHobreportVesCrewSummary<br/><br/></summary>
		/// <remarks>Mapped on  table field: "CrewHOBReportSummary.VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 36.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)CrewHobreportVesCrewSummaryFieldIndex.VesId, true); }
			set	{ SetValue((int)CrewHobreportVesCrewSummaryFieldIndex.VesId, value); }
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'FNHobBillingInputEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(FNHobBillingInputEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHobBillingInputEntity> FNHobBillingInputs
		{
			get	
			{
				// The collection is created on first access, so this getter never returns null,
				// while the field itself can still be null until then.
				return GetOrCreateEntityCollection<FNHobBillingInputEntity, FNHobBillingInputEntityFactory>("CrewHobreportVesCrewSummary", true, false, ref _fNHobBillingInputs);
			}
		}

		/// <summary> Gets the EntityCollection with the related entities of type 'CrewHOBReportInvoiceTrackingEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(CrewHOBReportInvoiceTrackingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportInvoiceTrackingEntity> CrewHOBReportInvoiceTrackings
		{
			get	
			{
				return GetOrCreateEntityCollection<CrewHOBReportInvoiceTrackingEntity, CrewHOBReportInvoiceTrackingEntityFactory>("CrewHobreportVesCrewSummary", true, false, ref _crewHOBReportInvoiceTrackings);
			}
		}

		/// <summary>Gets / sets related entity of type 'CrwHobReportEntity'. This property should only be used for persistence purposes and for databinding, to query the underlying field mapped onto this navigator property and to assign this related entity loaded within the context of a field. </summary>
		[Browsable(false)]
		public virtual CrwHobReportEntity CrwHobReport
		{
			get
			{
				return _crwHobReport;
			}
			set
			{
				// During deserialization the sync is set up directly, because the related side is
				// being rebuilt and must not be notified. Otherwise the base navigator also
				// updates the inverse collection named CrwhobReportVesCrewSummaries.
				if(this.IsDeserializing)
				{
					SetupSyncCrwHobReport(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwhobReportVesCrewSummaries", "CrwHobReport", _crwHobReport, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CRWHobReportStatusEntity'. This property should only be used for persistence purposes and for databinding, to query the underlying field mapped onto this navigator property and to assign this related entity loaded within the context of a field. </summary>
		[Browsable(false)]
		public virtual CRWHobReportStatusEntity CRWHobReportStatu
		{
			get
			{
				return _cRWHobReportStatu;
			}
			set
			{
				// Same rule as CrwHobReport: a direct sync while deserializing, and a full
				// navigator update with inverse side otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncCRWHobReportStatu(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwhobReportVesCrewSummaries", "CRWHobReportStatu", _cRWHobReportStatu, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity'. This property should only be used for persistence purposes and for databinding, to query the underlying field mapped onto this navigator property and to assign this related entity loaded within the context of a field. </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
				// Same rule as CrwHobReport: a direct sync while deserializing, and a full
				// navigator update with inverse side otherwise.
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "CrwhobReportVesCrewSummaries", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Returns the inheritance (sub type) hierarchy type of this entity instance, which can be different from the inheritance hierarchy type object of a derived instance. </summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary> Returns true if this entity is mapped in an inheritance hierarchy.</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewHobreportVesCrewSummaryEntity; }
		}

		#region Custom Entity code

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// IsValid indicator. Will only track the overall validation state (true, false),
        /// and not why it failed. It is up to the consuming object to work out why a
        /// ValidationChanged event was raised. Sender of event will be the entity that raised it.
        /// </summary>
        public event EventHandler ValidationChanged;

		/// <summary>
		/// Overall validation state indicator for the entity.
		/// </summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				//Is it different then the current value?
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
		/// Directly performs validation of this entity.
		/// </summary>
		/// <returns>True if validation succeeded, false otherwise (which will then result in a Throw of ORMEntityValidationException)</returns>
		public bool ValidateThis()
		{
			// Every rule runs; the loop does not stop at the first failure. A rule returns null or
			// an empty string when it passes, and otherwise returns the error text for the field
			// named by its key. The rule dictionary starts empty, so with no rules added the
			// result depends only on errors already recorded on fields.
			foreach (var kvp in this._validationRules)
			{
				var message = kvp.Value();
				if (!string.IsNullOrEmpty(message))
				{
                    // The field error is not appended, and the UI is notified per field so
                    // bindings can refresh their error display.
                    SetEntityFieldError(kvp.Key, message, false);
                    //raise the OnPropertyChanged event for this field, so the UI (binding) can be notified of a change in state
                    OnPropertyChanged(kvp.Key);
                }
			}
			// Validity is derived from all recorded field errors, not only from the rules run
			// here. An error set earlier through SetRelatedEntityFieldError therefore still makes
			// the entity invalid.
			IsValidEntity  = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

        #region Auto auditing

        /// <summary>
        /// Sets the audit fields.
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved once per save from the global service locator. A
            // locator that is not configured makes the save throw here, before validation.
            var contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
            // Fields are matched by name suffix, not by index. Any field whose name ends in
            // CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped; for this entity that means
            // the four Hvs audit fields.
            foreach (string fieldName in this.Fields.GetFieldNames())
            {
                // Created fields are stamped only while the entity is new, so a later update never
                // overwrites who created the row or when. Update fields are stamped on every save,
                // including the first.
                if (this.IsNew)
                {
                    //set the create fields - CreatedBy, CreatedOn
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the CreatedBy field unchanged rather than writing
                        // null into a non-nullable column. GetCurrentUser is called twice, so both
                        // calls must return the same user.
                        if (contextUserService.GetCurrentUser().UserId != null)
                        {
                            this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local server time is used, not UTC, so values depend on the time zone of
                        // the machine that saves.
                        this.Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                //set the update fields - UpdatedBy, UpdatedOn
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As with CreatedBy, a null user id keeps the previous UpdatedBy value.
                    if (contextUserService.GetCurrentUser().UserId != null)
                    {
                        this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    this.Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        
        /// <summary>Gets / sets value indicating if auto auditing fileds should be bypassed. true to disable auto auditing false to enable.</summary>
        public bool ByPassAutoAuditing { get; set; }


        #endregion
        
        /// <summary>Called by the framework before the save of the current entity.</summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();			

            // Audit stamping runs before validation on purpose. Validation rules can then see the
            // stamped CreatedBy, CreatedOn, UpdatedBy and UpdatedOn values, which are non-nullable
            // columns. Setting ByPassAutoAuditing leaves those fields exactly as the caller set
            // them.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();

            }
            //before saving, validate the current entity
            if(!ValidateThis())
			{
                var message = new StringBuilder();
                // The per-field error collection can be null when no errors were ever recorded, so
                // it is checked before the loop.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        message.Append(Environment.NewLine);
                        message.Append(kvp.Value);
                    }
                }
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " +
                                                       Environment.NewLine + message.ToString(), this);
			}

			// A generated key is assigned only to a new entity with exactly one string primary key
			// field whose value is still null. A key the caller set beforehand is kept, and
			// composite or non-string keys are left to the database or the caller. This runs after
			// validation, so an entity that fails validation is never given a key.
			if (this.IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof (String))
					{
						if (((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue == null)
						{
							var primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity follows the standard
							// identifier scheme. If it does not, the key stays null and the save
							// goes on with whatever the mapping supplies.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var newId = primaryKeyGenerator.GeneratePrimaryKey(this);
								((IEntityFieldCore)PrimaryKeyFields[0]).CurrentValue = newId;
							}
						}
					}
				}
			}
		}


        /// <summary>
        ///     Sets the error for the field specified and raises the OnPropertyChanged event for it
        /// </summary>
        /// <param name="fieldname"></param>
        /// <param name="result"></param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets another entity record an error on one of this entity's fields. The error then
            // counts in the next ValidateThis and blocks saving.
            SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }

		#endregion

		/// <summary>Statically created names of the members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrwHobReport</summary>
			public static readonly string CrwHobReport = "CrwHobReport";
			/// <summary>Member name CRWHobReportStatu</summary>
			public static readonly string CRWHobReportStatu = "CRWHobReportStatu";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name FNHobBillingInputs</summary>
			public static readonly string FNHobBillingInputs = "FNHobBillingInputs";
			/// <summary>Member name CrewHOBReportInvoiceTrackings</summary>
			public static readonly string CrewHOBReportInvoiceTrackings = "CrewHOBReportInvoiceTrackings";
		}
	}
}
