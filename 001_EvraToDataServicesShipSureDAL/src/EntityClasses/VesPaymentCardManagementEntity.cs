using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;

using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPaymentCardManagement'.<br/><br/></summary>
	[Serializable]
	public partial class VesPaymentCardManagementEntity 
	{
		#region Class Member Declarations
		/// <summary>
		/// Cached navigator for the owning company; VcmOwnerGroup is its foreign key field and must
		/// hold the company's CmpId when both are set.
		/// </summary>
		private CompanyEntity _company;
		/// <summary>
		/// Cached navigator for the crew allotment bank, kept in step with BnkId.
		/// </summary>
		private CrewAllotmentsBankEntity _crewAllotmentsBank;
		/// <summary>
		/// Cached navigator for the vessel management detail, kept in step with WelnerenId.
		/// </summary>
		private VesselManagementDetailEntity _vesselManagementDetail;
		/// <summary>
		/// Shared by every instance of this type and filled once by the static constructor, so it
		/// must not be changed per instance.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		/// <summary>
		/// One empty inner dictionary per mapped field name, keyed by field name; a field missing
		/// here has no entry for lookups by name.
		/// </summary>
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		#endregion

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class or derived classes is constructed. </summary>
		static VesPaymentCardManagementEntity()
		{
			// Runs before any instance exists, so CustomProperties and FieldsCustomProperties are
			// never null once an entity has been built.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rule name mapped to a check that returns an error message, or null or empty when the
		/// value passes; ValidateThis runs every entry and nothing in this class adds one.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="VesPaymentCardManagementEntity"/> class.</summary>
		public VesPaymentCardManagementEntity():base("VesPaymentCardManagementEntity")
		{
			// Builds a fresh field set, because a null fields argument makes InitClassEmpty call
			// CreateFields.
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesPaymentCardManagementEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesPaymentCardManagementEntity(IEntityFields2 fields):base("VesPaymentCardManagementEntity")
		{
			// A null fields argument falls back to a fresh field set, the same as the
			// parameterless constructor.
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesPaymentCardManagementEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="validator">The custom validator object for this VesPaymentCardManagementEntity</param>
		public VesPaymentCardManagementEntity(IValidator validator):base("VesPaymentCardManagementEntity")
		{
			// The validator is stored as given, so a null validator leaves the entity without one.
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VesPaymentCardManagementEntity"/> class.</summary>
		/// <param name="vcmId">PK value for VesPaymentCardManagement which data should be fetched into this VesPaymentCardManagement object</param>
		public VesPaymentCardManagementEntity(System.String vcmId):base("VesPaymentCardManagementEntity")
		{
			// Fields must exist before VcmId is assigned, since the property writes through
			// SetValue into them.
			InitClassEmpty(null, null);
			// This only sets the key value on a new entity; the data itself still has to be
			// fetched by an adapter.
			VcmId = vcmId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesPaymentCardManagementEntity"/> class using a <see cref="IValidator"/>.</summary>
		/// <param name="vcmId">PK value for VesPaymentCardManagement which data should be fetched into this VesPaymentCardManagement object</param>
		/// <param name="validator">The custom validator object for this VesPaymentCardManagementEntity</param>
		public VesPaymentCardManagementEntity(System.String vcmId, IValidator validator):base("VesPaymentCardManagementEntity")
		{
			// The order is the same as in the single-argument key constructor: initialise first,
			// then set the key.
			InitClassEmpty(validator, null);
			VcmId = vcmId;
		}

		/// <summary>Private constructor, for internal use only. Used by Dataportals, to support n-layer fetches.</summary>
		/// <param name="info">SerializationInfo object.</param>
		/// <param name="context">Context for deserialization.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesPaymentCardManagementEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initialisers do not run when an object is deserialised, so the rule dictionary
			// is rebuilt here to keep ValidateThis from meeting a null.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode the related entities are not written by GetObjectData, so there is
			// nothing here to read back.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// GetObjectData writes null for this entry when the entity was marked for
				// deletion, which is why the null check follows.
				_company = (CompanyEntity)info.GetValue("_company", typeof(CompanyEntity));
				if (_company!=null)
				{
					// Handlers are not serialised, so the AfterSave subscription is attached again
					// on each related entity that comes back.
					_company.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)info.GetValue("_crewAllotmentsBank", typeof(CrewAllotmentsBankEntity));
				if (_crewAllotmentsBank!=null)
				{
					_crewAllotmentsBank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselManagementDetail = (VesselManagementDetailEntity)info.GetValue("_vesselManagementDetail", typeof(VesselManagementDetailEntity));
				if (_vesselManagementDetail!=null)
				{
					_vesselManagementDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
		
				// call FixupDeserialization, as it might be that could switch from optimized to non-optimized. 
				// When the switch to non-optimized is done, the _fieldsDeserialized hashset is filled with False values, so FixupDeserialization
				// CAN do its job.
				FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Sets the related entity property to the entity specified. If the property name is specified and it's not recognized an exception will be thrown. If it's not specified (empty string or null) then it tries to determine which property is appropriate based on the type. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">The entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The case labels must match the navigator property names exactly; any other name goes
			// to the OnSetRelatedEntityProperty hook instead of raising an error here.
			switch(propertyName)
			{
				case "Company":
					this.Company = (CompanyEntity)entity;
					break;
				case "CrewAllotmentsBank":
					this.CrewAllotmentsBank = (CrewAllotmentsBankEntity)entity;
					break;
				case "VesselManagementDetail":
					this.VesselManagementDetail = (VesselManagementDetailEntity)entity;
					break;
				default:
					// Unknown names are passed on and not rejected here.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static version so instance and static callers share one mapping.
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified.</summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name gives an empty collection, not null; the prefetch path
			// properties index [0] and would fail on such a name.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Company":
					toReturn.Add(Relations.CompanyEntityUsingVcmOwnerGroup);
					 break;
				case "CrewAllotmentsBank":
					toReturn.Add(Relations.CrewAllotmentsBankEntityUsingBnkId);
					 break;
				case "VesselManagementDetail":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenId);
					 break;
			}
			return toReturn;
		}


		/// <summary>Performs a desync setup of the specified FK field change. This method is used when entity fields are determined to be out-of-sync to resobchronize the FK fields from the (newly) related entities (PK side)</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Each foreign key field maps to the navigator it feeds; changing the key field drops
			// that navigator so the two never disagree.
			switch((VesPaymentCardManagementFieldIndex)fieldIndex)
			{
				case VesPaymentCardManagementFieldIndex.BnkId:
					// The arguments tell the desetup to signal the related entity but not to reset
					// the foreign key, since that field has just been given its new value.
					DesetupSyncCrewAllotmentsBank(true, false);
					break;
				case VesPaymentCardManagementFieldIndex.VcmOwnerGroup:
					DesetupSyncCompany(true, false);
					break;
				case VesPaymentCardManagementFieldIndex.WelnerenId:
					DesetupSyncVesselManagementDetail(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Checks the one way relations, to identify if the enity has a conflict because of a different value of a related entity FK field. </summary>
		/// <returns>true if a situation was encountered which indicates the entity is out-of-sync, false otherwise.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// Always zero, so this override adds no check of its own and only defers to the base
			// class.
			int numberOfIssues = 0;

			switch(propertyName)
			{
				case null:
					return ((numberOfIssues > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the internal member variable for the related entity which will be referenced from this entity based on its name in the relation, to the parameter passed in. If the field name is recognized to refer to an in-memory entity it is directly set, otherwise using reflection is used.  Derived classes should override this method to handle fields referencing entities directly.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of the Entityfield which relates to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Called by the framework when it links entities; the names must match those used in
			// GetRelationsForField.
			switch(fieldName)
			{
				case "Company":
					this.SetupSyncCompany(relatedEntity);
					break;
				case "CrewAllotmentsBank":
					this.SetupSyncCrewAllotmentsBank(relatedEntity);
					break;
				case "VesselManagementDetail":
					this.SetupSyncVesselManagementDetail(relatedEntity);
					break;
				// Names that are not recognised are ignored without an error.
				default:
					break;
			}
		}
		
		/// <summary>Unsets the internal member variable for the related entity which is referenced from this entity based on its name in the relation.</summary>
		/// <param name="relatedEntity">The related entity to unset.</param>
		/// <param name="fieldName">Name of the field which is related to the entity to unset.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will signal the opposite related entity (which is a 1:m), otherwise not.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Here the foreign key is reset but the related entity is not signalled back, because
			// that side started the unlink.
			switch(fieldName)
			{
				case "Company":
					DesetupSyncCompany(false, true);
					break;
				case "CrewAllotmentsBank":
					DesetupSyncCrewAllotmentsBank(false, true);
					break;
				case "VesselManagementDetail":
					DesetupSyncVesselManagementDetail(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entity references stored as member variables in this entity. The hashtable will be used by DataAccessAdapter regarding recursive saves: entity instances in the returned hashtable will get saved prior to save of this entity instance. </summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Always empty: this entity holds no related entities that must be saved after it.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary>Gets a list of all entity references stored as member variables in this entity. The hashtable will be used by DataAccessAdapter regarding recursive saves: entity instances in the returned hashtable will get saved after the save of this entity instance has been done.</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// The company, bank and vessel detail are on the primary key side, so a recursive save
			// stores them before this row and its foreign keys can point at them.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_company!=null)
			{
				toReturn.Add(_company);
			}
			if(_crewAllotmentsBank!=null)
			{
				toReturn.Add(_crewAllotmentsBank);
			}
			if(_vesselManagementDetail!=null)
			{
				toReturn.Add(_vesselManagementDetail);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all collections stored as member variables in this entity. </summary>
		/// <returns>A List of EntityCollections objects, stored in member variables of this entity.</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// This entity has no collection navigators, so the list is always empty.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// The names written here must match those read by the deserialisation constructor.
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A row marked for deletion is sent without its related entities, so they are not
				// sent along with it.
				info.AddValue("_company", (!this.MarkedForDeletion?_company:null));
				info.AddValue("_crewAllotmentsBank", (!this.MarkedForDeletion?_crewAllotmentsBank:null));
				info.AddValue("_vesselManagementDetail", (!this.MarkedForDeletion?_vesselManagementDetail:null));
			}
			// The base call comes last and writes the field values and state for both modes.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets the list of dependent relations, which are relations from this entity to a subtype of this entity's type</summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built on every call.
			return new VesPaymentCardManagementRelations().GetAllRelations();
		}
		
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related entity of type 'CompanyEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCompany()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches the company by CmpId against VcmOwnerGroup; this uses the current field
			// value, not the cached _company.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CompanyFields.CmpId, null, ComparisonOperator.Equal, this.VcmOwnerGroup));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related entity of type 'CrewAllotmentsBankEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewAllotmentsBank()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// A null BnkId gives a filter that compares against null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewAllotmentsBankFields.BnkId, null, ComparisonOperator.Equal, this.BnkId));
			return bucket;
		}
		/// <summary>Returns a new IRelationPredicateBucket object which contains the information to retrieve the related entity of type 'VesselManagementDetailEntity' to this entity.</summary>
		/// <returns></returns>
		public virtual IRelationPredicateBucket GetRelationInfoVesselManagementDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Uses WelnerenId, which the mapping marks as not nullable.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselManagementDetailFields.WelnerenId, null, ComparisonOperator.Equal, this.WelnerenId));
			return bucket;
		}

		/// <summary>Creates the entity factory for this entity type</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// The factory cache hands back one shared factory per type, so no new factory is
			// created on each call.
			return EntityFactoryCache2.GetEntityFactory(typeof(VesPaymentCardManagementEntityFactory));
		}

		/// <summary>Adds to collectionsQueue all Entity Collections where a collection on the 'one' side of a 1:n relation is present, the collection has a sortexpression defined and the collection has a limit defined. (3 lists total). </summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets the member collections queue from the queue (base first)</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}


		/// <summary>Checks if there are populated Entity Collections where a collection on the 'one' side of a 1:n relation is present, the collection has a sortexpression defined and the collection has a limit defined. </summary>
		/// <returns>True if there were 1:n relations with sorts on queue, limits defined on collections and is populated, false otherwise</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return base.HasPopulatedMemberEntityCollections();
		}


		/// <summary> Determines if this entity has any 1:n related entity collections with uptodate filters, which have to be refetched if sorting is defined.</summary>
		/// <param name="collectionsQueue">The collections queue to read from.</param>
		/// <param name="requiredQueue">The required queue, which matches 1-1 with the collections queue, is true for those element which are required to refetch</param>
		/// <remarks>The collections with the same position in the two queues match with eachother.</remarks>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mentioned in the datastructure.</summary>
		/// <returns>A Dictionary instance with as Key the name of the relation and as value the related entity instance.</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			// Keys must match the navigator property names; null entries are kept for navigators
			// that are not set.
			toReturn.Add("Company", _company);
			toReturn.Add("CrewAllotmentsBank", _crewAllotmentsBank);
			toReturn.Add("VesselManagementDetail", _vesselManagementDetail);
			return toReturn;
		}


		#region Custom Code

		/// <summary> Desets the sync for the related VesPaymentCardManagement Company. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCompany(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unhooks the change handler and clears the link, and when resetFKFields is true it
			// also clears VcmOwnerGroup; the cached field is nulled only after the base call has
			// used it.
			base.PerformDesetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPaymentCardManagementRelations.CompanyEntityUsingVcmOwnerGroupStatic, true, signalRelatedEntity, "VesPaymentCardManagements", resetFKFields, new int[] { (int)VesPaymentCardManagementFieldIndex.VcmOwnerGroup } );		
			_company = null;
		}
		
		/// <summary>setups the sync logic for member _company</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCompany(IEntityCore relatedEntity)
		{
			// Setting the same instance again does nothing, which avoids unhooking and hooking the
			// handler twice.
			if(_company!=relatedEntity)
			{		
				// The old company must be detached first so it stops raising change events into
				// this entity.
				DesetupSyncCompany(true, true);
				_company = (CompanyEntity)relatedEntity;
				// Hooks the change handler and copies the company's key into VcmOwnerGroup.
				base.PerformSetupSyncRelatedEntity( _company, new PropertyChangedEventHandler( OnCompanyPropertyChanged ), "Company", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPaymentCardManagementRelations.CompanyEntityUsingVcmOwnerGroupStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property change events in member Company. When the referenced Company instance changes, a mechanism is required to recalibrate FK fields, etc.</summary>
		/// <param name="sender">Sending object, which should be the VesPaymentCardManagementEntity instance as this event handler is registered on this instance only.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCompanyPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the company is acted on; the handler is only here so setup and
			// desetup have a delegate to attach and remove.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desets the sync for the related VesPaymentCardManagement CrewAllotmentsBank. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncCrewAllotmentsBank(bool signalRelatedEntity, bool resetFKFields)
		{
			// Clears BnkId only when resetFKFields is true.
			base.PerformDesetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPaymentCardManagementRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, signalRelatedEntity, "VesPaymentCardManagements", resetFKFields, new int[] { (int)VesPaymentCardManagementFieldIndex.BnkId } );		
			_crewAllotmentsBank = null;
		}
		
		/// <summary>setups the sync logic for member _crewAllotmentsBank</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewAllotmentsBank(IEntityCore relatedEntity)
		{
			// Comparison is by reference, so an equal but different instance still causes a full
			// resync.
			if(_crewAllotmentsBank!=relatedEntity)
			{		
				DesetupSyncCrewAllotmentsBank(true, true);
				_crewAllotmentsBank = (CrewAllotmentsBankEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewAllotmentsBank, new PropertyChangedEventHandler( OnCrewAllotmentsBankPropertyChanged ), "CrewAllotmentsBank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPaymentCardManagementRelations.CrewAllotmentsBankEntityUsingBnkIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property change events in member CrewAllotmentsBank. When the referenced CrewAllotmentsBank instance changes, a mechanism is required to recalibrate FK fields, etc.</summary>
		/// <param name="sender">Sending object, which should be the VesPaymentCardManagementEntity instance as this event handler is registered on this instance only.</param>
		/// <param name="e">Event arguments.</param>
		private void OnCrewAllotmentsBankPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Desets the sync for the related VesPaymentCardManagement VesselManagementDetail. </summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselManagementDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPaymentCardManagementRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, signalRelatedEntity, "VesPaymentCardManagements", resetFKFields, new int[] { (int)VesPaymentCardManagementFieldIndex.WelnerenId } );		
			_vesselManagementDetail = null;
		}
		
		/// <summary>setups the sync logic for member _vesselManagementDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselManagementDetail(IEntityCore relatedEntity)
		{
			if(_vesselManagementDetail!=relatedEntity)
			{		
				// Detach the previous detail before caching the new one, or its handler would stay
				// attached.
				DesetupSyncVesselManagementDetail(true, true);
				_vesselManagementDetail = (VesselManagementDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselManagementDetail, new PropertyChangedEventHandler( OnVesselManagementDetailPropertyChanged ), "VesselManagementDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPaymentCardManagementRelations.VesselManagementDetailEntityUsingWelnerenIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Event handler for property change events in member VesselManagementDetail. When the referenced VesselManagementDetail instance changes, a mechanism is required to recalibrate FK fields, etc.</summary>
		/// <param name="sender">Sending object, which should be the VesPaymentCardManagementEntity instance as this event handler is registered on this instance only.</param>
		/// <param name="e">Event arguments.</param>
		private void OnVesselManagementDetailPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Performs all the sets needed for this class which are mainly creating the EntityFields and RelationCollections objects in this instance</summary>
		private void InitClassMembers()
		{
			// Runs the dependency injection step before OnInitClassMembersComplete so the
			// completion hook can rely on what was injected.
			this.PerformDependencyInjection();
			OnInitClassMembersComplete();
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesPaymentCardManagementEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The order matters: fields must exist before the validator and members are set, and
			// OnInitialized fires last on a complete object.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();
			OnInitialized();
		}


		#endregion

		#region Custom Methods

		/// <summary>
		/// Creates and setups the _customProperties and the _fieldsCustomProperties structures
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			// Called once from the static constructor; calling it again would put new dictionaries
			// in place of the shared ones.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Add throws on a duplicate key, so each field name may appear only once in this list.
			_fieldsCustomProperties.Add("BnkId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("IsCancelled", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmAccountCode", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmDistributionAccount", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmEurCompanyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmOwnerGroup", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmSegment", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VcmUsdCompanyId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WelnerenId", fieldHashtable);
		}
		#endregion

		#region Included Code

		#endregion
	}
}
