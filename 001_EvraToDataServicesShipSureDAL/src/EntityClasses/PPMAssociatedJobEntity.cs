using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using SD.LLBLGen.Pro.ORMSupportClasses;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'PPMAssociatedJob'.
	/// </summary>
	[Serializable]
	public class PPMAssociatedJobEntity : CommonEntityBase
	{
		private WorkOrderEntity _workOrder;
		private WorkOrderEntity _workOrderAssociated;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#region Class Constructors

		/// <summary>
		/// Initializes static members of the <see cref="PPMAssociatedJobEntity"/> class.
		/// </summary>
		static PPMAssociatedJobEntity()
		{
			// The static dictionaries are filled once per type, before any instance exists. Each
			// field gets an empty dictionary, so lookups by any listed field name find an entry.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The validation rules of this entity, keyed by field name.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>
		/// Initializes a new instance of the <see cref="PPMAssociatedJobEntity"/> class.
		/// </summary>
		public PPMAssociatedJobEntity() : base("PPMAssociatedJobEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="PPMAssociatedJobEntity"/> class.
        /// </summary>
		/// <param name="fields">Fields of this entity</param>
        public PPMAssociatedJobEntity(IEntityFields2 fields) : base("PPMAssociatedJobEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PPMAssociatedJobEntity"/> class.
		/// </summary>
		/// <param name="validator">The custom validator object for this PPMAssociatedJobEntity</param>
		public PPMAssociatedJobEntity(IValidator validator) : base("PPMAssociatedJobEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PPMAssociatedJobEntity"/> class.
		/// </summary>
		/// <param name="pajId">PK value for PPMAssociatedJob which data should be fetched into this PPMAssociatedJob object</param>
		public PPMAssociatedJobEntity(System.String pajId) : base("PPMAssociatedJobEntity")
		{
			// The key is assigned after initialization, because InitClassEmpty replaces the field
			// set.
			InitClassEmpty(null, null);
			this.PajId = pajId;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PPMAssociatedJobEntity"/> class.
		/// </summary>
		/// <param name="pajId">PK value for PPMAssociatedJob which data should be fetched into this PPMAssociatedJob object</param>
		/// <param name="validator">The custom validator object for this PPMAssociatedJobEntity</param>
		public PPMAssociatedJobEntity(System.String pajId, IValidator validator) : base("PPMAssociatedJobEntity")
		{
			InitClassEmpty(validator, null);
			this.PajId = pajId;
		}
			
		/// <summary>
		/// Protected constructor for deserialization.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected PPMAssociatedJobEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Deserialization does not run field initializers, so the rule dictionary is recreated
			// here. Without this, ValidateThis would fail with a null reference.
			_validationRules = new Dictionary<string, Func<string>>();
			// Related entities are written to the stream only in non-Fast serialization mode, and
			// this read must match that. In Fast mode the framework restores them itself.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(_workOrder!=null)
				{
					// The AfterSave subscription is re-attached because event handlers are not
					// kept across serialization.
					_workOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrderAssociated = (WorkOrderEntity)info.GetValue("_workOrderAssociated", typeof(WorkOrderEntity));
				if(_workOrderAssociated!=null)
				{
					_workOrderAssociated.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Fix-up runs only after all three related entities have been restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());

			}
		}

		#endregion
		

		/// <summary>Performs the desync setup when a FK field has been set.</summary>
		/// <param name="fieldIndex">Index of the field.</param>
		/// <remarks>Used by the entity property setter code to setup the entity on which this entity fetch is depending in a typesafe way.</remarks>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((PPMAssociatedJobFieldIndex)fieldIndex)
			{
				// Setting a foreign key field directly detaches the loaded related entity. It does
				// so without resetting the field that was just set.
				case PPMAssociatedJobFieldIndex.PwoId:
					DesetupSyncWorkOrder(true, false);
					break;
				case PPMAssociatedJobFieldIndex.PwoIdAssociated:
					DesetupSyncWorkOrderAssociated(true, false);
					break;
				case PPMAssociatedJobFieldIndex.VesId:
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
		/// <remarks>Used by data-binding, by the entity property setter code to set the related entities in a typesafe way</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "WorkOrder":
					this.WorkOrder = (WorkOrderEntity)entity;
					break;
				case "WorkOrderAssociated":
					this.WorkOrderAssociated = (WorkOrderEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		
		/// <summary>Gets the relations this entity has with the other entity classes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// RelationCollection the relations the given field has with the other entity classes.
		/// </returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return PPMAssociatedJobEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations this entity has with the other entity classes.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>
		/// RelationCollection the relations the given field has with the other entity classes.
		/// </returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name returns an empty collection rather than throwing.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WorkOrder":
					toReturn.Add(Relations.WorkOrderEntityUsingPwoId);
					break;
				case "WorkOrderAssociated":
					toReturn.Add(Relations.WorkOrderEntityUsingPwoIdAssociated);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
			}
			return toReturn;
		}

		/// <summary>Check which one way relations hold for the navigator specified.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if one or more one-way relations exist for the entity and the property specified.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is always zero here, so the result comes from the base class alone.
			int relCount = 0;
			switch(propertyName)
			{
				case null:
					return relCount > 0 || base.CheckOneWayRelations(null);
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Private method, called by SetRelatedEntity on a NonTracking object. Will sync the referential integrity of fields provided by the relation specified.
		/// The entity has to be set on this call</summary>
		/// <param name="relatedEntity">Instance of the entity to sync the referential integrity from.</param>
		/// <param name="fieldName">The fieldname which points to the (FK) fields which will be used for the ref. integrity sync.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "WorkOrder":
					SetupSyncWorkOrder(relatedEntity);
					break;	
				case "WorkOrderAssociated":
					SetupSyncWorkOrderAssociated(relatedEntity);
					break;	
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;	
				default:
					break;
			}
		}

		/// <summary>Private method, called by SetRelatedEntity on a NonTracking object. Will desync the referential integrity of fields provided by the relation specified.
		/// The entity is desynced from its related entity</summary>
		/// <param name="relatedEntity">Instance of the entity to desync the referential integrity from.</param>
		/// <param name="fieldName">The fieldname which points to the (FK) fields which will be used for the ref. integrity sync.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "WorkOrder":
					DesetupSyncWorkOrder(false, true);
					break;
				case "WorkOrderAssociated":
					DesetupSyncWorkOrderAssociated(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the list of all entities which depend on the current entity. Only loaded entities are returned.</summary>
		/// <returns>List of all related entities, or an empty List.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets the list of all entities the current entity depends on through its foreign keys. Only loaded entities are returned.</summary>
		/// <returns>List of all related entities, or an empty List.</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_workOrder!=null)
			{
				toReturn.Add(_workOrder);
			}
			if(_workOrderAssociated!=null)
			{
				toReturn.Add(_workOrderAssociated);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all entity collections contained in this entity, which aren't added to the m_entityCollectionFields collection yet.
		/// If they are already in that collection they are not returned by this method.</summary>
		/// <returns>List with zero or more IEntityCollection objects, only those which were referenced by this entity and not yet present in the m_entityCollectionFields member</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary>Adds the internal state of this object to the collection of the dto specified, so it can be serialized.</summary>
		/// <remarks>Run time only.</remarks>
		/// <param name="info"><see cref="T:System.Runtime.Serialization.SerializationInfo"/> to add the data to.</param>
		/// <param name="context"><see cref="T:System.Runtime.Serialization.StreamingContext"/> for the serialization.</param>
		/// <exception cref="ORMEntitySerializationException">Thrown when serialization of one or more members failed.</exception>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// A related entity is written only while this entity is not marked for deletion;
				// otherwise null goes in its place. The names used here must match the names read
				// back in the deserialization constructor.
				info.AddValue("_workOrder", (!this.MarkedForDeletion?_workOrder:null));
				info.AddValue("_workOrderAssociated", (!this.MarkedForDeletion?_workOrderAssociated:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this entity.</summary>
		/// <returns>List of the relations of this entity</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new PPMAssociatedJobRelations().GetAllRelations();
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'WorkOrder'</summary>
		/// <returns>the constructed bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrder()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter compares against the current PwoId, so it reflects unsaved changes to
			// that field. A null PwoId gives a predicate that matches a null key.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoId));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'WorkOrder' for WorkOrderAssociated</summary>
		/// <returns>the constructed bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoWorkOrderAssociated()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The associated order is found in the same WorkOrder table by the same key column,
			// with the value taken from PwoIdAssociated.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WorkOrderFields.PwoId, null, ComparisonOperator.Equal, this.PwoIdAssociated));
			return bucket;
		}

		/// <summary>Returns a new IRelationPredicateBucket object which contains the filter to fetch the related entity of type 'Vessel'</summary>
		/// <returns>the constructed bucket</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


        /// <summary>Creates the factory for entities of the type of this instance.</summary>
		/// <returns>the entity factory</returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(PPMAssociatedJobEntityFactory));
		}

		/// <summary>Adds the member collections queue elements to the queue specified.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Gets from the queue the member entity collection which have to be processed after the save of this entity.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary>Determines whether this entity has populated referenced member entity collections.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			return false ||
				base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}



		/// <summary>
		/// Obtains the values of this entity instance's properties which are marked as 'related'.
		/// </summary>
		/// <returns></returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WorkOrder", _workOrder);
			toReturn.Add("WorkOrderAssociated", _workOrderAssociated);
			toReturn.Add("Vessel", _vessel);

			return toReturn;
		}


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			this.PerformDependencyInjection();		
			// __LLBLGENPRO_USER_CODE_REGION_END
			OnInitClassMembersComplete();
		}
		
		/// <summary>
		/// Initializes the hashtables for the entity type and entity field custom properties.
		/// </summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
            // These keys must match the entity field names exactly, since lookups go by name.
            _fieldsCustomProperties.Add("PajCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PajCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PajDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PajId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PajReported", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PajUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PajUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PwoId", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("PwoIdAssociated", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<string, string>();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
        }


		/// <summary>Removes the sync logic for member _workOrder</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the Set() method of the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrder(bool signalRelatedEntity, bool resetFKFields)
		{
			// The current field is cleared only after the framework detaches it, because that call
			// still needs the old instance.
			PerformDesetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMAssociatedJobRelations.WorkOrderEntityUsingPwoIdStatic, true, signalRelatedEntity, "PPMAssociatedJobs", resetFKFields, new int[] { (int)PPMAssociatedJobFieldIndex.PwoId } );
			_workOrder = null;
		}

		/// <summary>setups the sync logic for member _workOrder</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrder(IEntityCore relatedEntity)
		{
			// The reference comparison makes assigning the same instance again do nothing. A
			// different instance first detaches the old one, which resets PwoId, then attaches the
			// new one.
			if(_workOrder!=relatedEntity)
			{
				DesetupSyncWorkOrder(true, true);
				_workOrder = (WorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrder, new PropertyChangedEventHandler( OnWorkOrderPropertyChanged ), "WorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMAssociatedJobRelations.WorkOrderEntityUsingPwoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from child entity WorkOrder. These events are sent when a property value
		/// of a child entity has changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnWorkOrderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _workOrderAssociated</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the Set() method of the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWorkOrderAssociated(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _workOrderAssociated, new PropertyChangedEventHandler( OnWorkOrderAssociatedPropertyChanged ), "WorkOrderAssociated", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMAssociatedJobRelations.WorkOrderEntityUsingPwoIdAssociatedStatic, true, signalRelatedEntity, "PpmassociatedJobsAssociated", resetFKFields, new int[] { (int)PPMAssociatedJobFieldIndex.PwoIdAssociated } );
			_workOrderAssociated = null;
		}

		/// <summary>setups the sync logic for member _workOrderAssociated</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncWorkOrderAssociated(IEntityCore relatedEntity)
		{
			// Same pattern as for WorkOrder, but for the associated order through PwoIdAssociated
			// and the PpmassociatedJobsAssociated back-reference.
			if(_workOrderAssociated!=relatedEntity)
			{
				DesetupSyncWorkOrderAssociated(true, true);
				_workOrderAssociated = (WorkOrderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _workOrderAssociated, new PropertyChangedEventHandler( OnWorkOrderAssociatedPropertyChanged ), "WorkOrderAssociated", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMAssociatedJobRelations.WorkOrderEntityUsingPwoIdAssociatedStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from child entity WorkOrderAssociated. These events are sent when a property value
		/// of a child entity has changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnWorkOrderAssociatedPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the Set() method of the related entity, otherwise it will not</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMAssociatedJobRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "PPMAssociatedJobs", resetFKFields, new int[] { (int)PPMAssociatedJobFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Same pattern, linked through VesId.
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticPPMAssociatedJobRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent from child entity Vessel. These events are sent when a property value
		/// of a child entity has changed.</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">Event arguments</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Supplied fields are used as given; only when none are supplied is a fresh set
			// created.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
		
			InitClassMembers();


			OnInitialized();
		}


		/// <summary>Gets the relations collection to walk all relations of this entity</summary>
		public static PPMAssociatedJobRelations Relations { get { return new PPMAssociatedJobRelations(); } }

		/// <summary>Gets the custom properties hashtable per type (static)</summary>
		public static Dictionary<string, string> CustomProperties 
		{ 
			get { return _customProperties;}
		}
			
		/// <summary>Gets the PrefetchPathElement instance for WorkOrder</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrder
		{
			// Index 0 is valid because GetRelationsForField always adds exactly one relation for
			// this name. Passing an unknown name would throw here.
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))),  (IEntityRelation)GetRelationsForField("WorkOrder")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMAssociatedJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrder", RelationType.ManyToOne ); }
		}

		/// <summary>Gets the PrefetchPathElement instance for WorkOrderAssociated</summary>
		public static IPrefetchPathElement2 PrefetchPathWorkOrderAssociated
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WorkOrderEntityFactory))),  (IEntityRelation)GetRelationsForField("WorkOrderAssociated")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMAssociatedJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WorkOrderEntity, 0, null, null, null, null, "WorkOrderAssociated", RelationType.ManyToOne ); }
		}

		/// <summary>Gets the PrefetchPathElement instance for Vessel</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),  (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMAssociatedJobEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne ); }
		}

		/// <summary>The custom properties for this entity type.</summary>
		/// <remarks>This property is here to make the usage of GetCustomProperty on specific fields type safe in the parent, which references a value in the dictionary of the base class
		/// directly.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return PPMAssociatedJobEntity.CustomProperties;} }

		/// <summary>Gets the custom properties hashtable per field (static)</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{ 
			get { return _fieldsCustomProperties;}
		}
		
		/// <summary>The custom properties for the type of this entity instance.</summary>
		/// <remarks>This property is here to make the usage of GetCustomProperty on specific fields type safe in the parent, which references a value in the dictionary of the base class
		/// directly.</remarks>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return PPMAssociatedJobEntity.FieldsCustomProperties;} }

		/// <summary> The PajCreatedBy property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PAJ_CreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.String PajCreatedBy
		{
			get { return (System.String)GetValue((int)PPMAssociatedJobFieldIndex.PajCreatedBy, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PajCreatedBy, value); }
		}

		/// <summary> The PajCreatedOn property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PAJ_CreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.DateTime PajCreatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMAssociatedJobFieldIndex.PajCreatedOn, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PajCreatedOn, value); }
		}

		/// <summary> The PajDeleted property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PAJ_Deleted".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.Boolean PajDeleted
		{
			get { return (System.Boolean)GetValue((int)PPMAssociatedJobFieldIndex.PajDeleted, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PajDeleted, value); }
		}

		/// <summary> The PajId property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PAJ_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, true, false</remarks>
		public virtual System.String PajId
		{
			get { return (System.String)GetValue((int)PPMAssociatedJobFieldIndex.PajId, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PajId, value); }
		}

		/// <summary> The PajReported property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PAJ_Reported".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 0, 0, 0.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.Boolean PajReported
		{
			get { return (System.Boolean)GetValue((int)PPMAssociatedJobFieldIndex.PajReported, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PajReported, value); }
		}

		/// <summary> The PajUpdatedBy property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PAJ_UpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 25.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.String PajUpdatedBy
		{
			get { return (System.String)GetValue((int)PPMAssociatedJobFieldIndex.PajUpdatedBy, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PajUpdatedBy, value); }
		}

		/// <summary> The PajUpdatedOn property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PAJ_UpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.DateTime PajUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)PPMAssociatedJobFieldIndex.PajUpdatedOn, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PajUpdatedOn, value); }
		}

		/// <summary> The PwoId property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PWO_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.String PwoId
		{
			get { return (System.String)GetValue((int)PPMAssociatedJobFieldIndex.PwoId, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PwoId, value); }
		}

		/// <summary> The PwoIdAssociated property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."PWO_ID_Associated".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.String PwoIdAssociated
		{
			get { return (System.String)GetValue((int)PPMAssociatedJobFieldIndex.PwoIdAssociated, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.PwoIdAssociated, value); }
		}

		/// <summary> The Rowguid property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)PPMAssociatedJobFieldIndex.Rowguid, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.Rowguid, value); }
		}

		/// <summary> The VesId property of the Entity PPMAssociatedJob<br/><br/></summary>
		/// <remarks>Mapped on  table field: "PPMAssociatedJob"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): Char, 0, 0, 36.<br/>Table field behavior characteristics (Is nullable, Is PK, Is identity): false, false, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)PPMAssociatedJobFieldIndex.VesId, true); }
			set	{ SetValue((int)PPMAssociatedJobFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'WorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is available, an exception will be thrown when accessed.</summary>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrder
		{
			get { return _workOrder; }
			set
			{
				// While deserializing, the link is set up directly to avoid navigator side effects
				// on half-built objects. Otherwise the framework also updates the back-reference
				// collection named by the first argument.
				if(IsDeserializing)
				{
					SetupSyncWorkOrder(value);
				}
				else
				{
					// The back-reference name must match the collection name on WorkOrderEntity.
					// Both WorkOrder and Vessel use PPMAssociatedJobs, while WorkOrderAssociated
					// uses PpmassociatedJobsAssociated.
					SetSingleRelatedEntityNavigator(value, "PPMAssociatedJobs", "WorkOrder", _workOrder, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'WorkOrderEntity' which has to be set using a fetch action earlier. If no related entity is available, an exception will be thrown when accessed.</summary>
		[Browsable(false)]
		public virtual WorkOrderEntity WorkOrderAssociated
		{
			get { return _workOrderAssociated; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncWorkOrderAssociated(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PpmassociatedJobsAssociated", "WorkOrderAssociated", _workOrderAssociated, true);
				}
			}
		}
		
		/// <summary> Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If no related entity is available, an exception will be thrown when accessed.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "PPMAssociatedJobs", "Vessel", _vessel, true);
				}
			}
		}
		

		/// <summary>Gets the type of the hierarchy this entity is in. If this entity is not in a hierarchy, this property returns InheritanceHierarchyType.None</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;} }

		/// <summary>Returns true if this entity is a subtype, false otherwise. If the entity isn't in a hierarchy, this property will return false as well.</summary>
		protected override bool LLBLGenProIsSubType { get { return false;} }

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PPMAssociatedJobEntity; } }

		#region Custom Constructor Code

		/// <summary>The OnInitialized override, called by all constructors.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}
		#endregion

		#region Included Code
		/// <summary>
		/// Occurs when [validation changed].
		/// </summary>
		public event EventHandler ValidationChanged;

		/// <summary>
		/// Gets a value indicating whether this instance is valid entity.
		/// </summary>
		/// <value>
		///   <c>true</c> if this instance is valid entity; otherwise, <c>false</c>.
		/// </value>
		public bool IsValidEntity
		{
			get
			{
				return _isValid;
			}

			set
			{
				// The event is raised only on an actual change, so repeated validation with the
				// same outcome raises nothing.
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
		/// Validates this instance.
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
		    // Each rule returns an error message, or null or empty when it passes. Passing rules
		    // do not clear errors stored earlier for their field, so an error lingers until
		    // something else removes it.
		    foreach (var rule in _validationRules)
			{
				var validationResult = rule.Value();

			    if (string.IsNullOrEmpty(validationResult)) continue;

			    // The false argument is passed to the framework together with the message. The
			    // property change notification lets bound UI refresh its error display.
			    SetEntityFieldError(rule.Key, validationResult, false);
			    OnPropertyChanged(rule.Key);
			}

            // Validity is judged from every stored field error, not only those from this run.
            // Errors set through SetRelatedEntityFieldError therefore also block the save.
            IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

		    return IsValidEntity;
		}

		/// <summary>
		/// Sets the Audit fields of the entity.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved through the service locator on every save. A locator
			// without an IContextUserService registration makes the save throw here.
			var userService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
            // Audit fields are matched by name suffix, so any field ending in CreatedBy,
            // CreatedOn, UpdatedBy or UpdatedOn is stamped. Renaming a field to a different ending
            // drops it from auditing.
            foreach (var fieldname in Fields.GetFieldNames())
		    {
		        // Created fields are written only while the entity is new. On later saves only the
		        // updated fields change.
		        if (this.IsNew)
		        {
		            if (fieldname.EndsWith("CreatedBy"))
                    {
                        // When the current user has no UserId, the by fields keep their previous
                        // value. For a new entity that can leave PajCreatedBy unset even though
                        // the column is not nullable.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }

                    if (fieldname.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time and is taken separately for each
                        // field. CreatedOn and UpdatedOn on a new entity can therefore differ by a
                        // few ticks.
                        Fields[fieldname].CurrentValue = DateTime.Now;
                    }
		        }

                if (fieldname.EndsWith("UpdatedBy"))
		        {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldname].CurrentValue = userService.GetCurrentUser().UserId;
                    }
		        }

                if (fieldname.EndsWith("UpdatedOn"))
                {
                    Fields[fieldname].CurrentValue = DateTime.Now;
                }
            }
		}
        
        /// <summary>
        /// Sets the ByPassAutoAuditing property
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Called before the instance is saved to the database.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
            // Setting ByPassAutoAuditing skips all created and updated stamping, so the caller
            // must fill those fields itself. They are not nullable in the table.
            if (!ByPassAutoAuditing)
            {
                SetAuditFields();
            }

            // Validation runs after the audit fields are stamped, so rules see the user and
            // timestamps that will be written. Any error stored per field aborts the save with an
            // exception that lists every stored message, one per line.
            if (!ValidateThis())
            {
                var errorMessages = new StringBuilder();

                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var kvp in DataErrorInfoErrorsPerField)
                    {
                        errorMessages.Append(Environment.NewLine);
                        errorMessages.Append(kvp.Value);
                    }
                }

                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorMessages.ToString(), this);
            }

			// Key generation runs only for new entities, after validation has passed, so a record
			// that fails validation never takes a generated key.
			if (IsNew)
			{
				// A key is generated only when there is exactly one primary key field, it is a
				// string, and it is still null. A key set by a constructor or by the caller is
				// never overwritten.
				if(PrimaryKeyFields.Count==1)
				{
					if(PrimaryKeyFields[0].DataType==typeof(string))
					{
						if(PrimaryKeyFields[0].CurrentValue == null)
						{
							var keyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

							// The generator is asked first whether this entity uses the standard
							// identifier. If it does not, the key stays null and the save
							// continues without one.
							if (keyGenerator.IsEvraToStandardIdentifier(this))
							{
								var pkValue = keyGenerator.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pkValue;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the relation error against a related entities field
		/// </summary>
		/// <param name="fieldname">The fieldname.</param>
		/// <param name="result">The error message.</param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is stored against this entity's field name, and it counts toward
			// IsValidEntity on the next validation.
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			public static readonly string WorkOrder = "WorkOrder";
			public static readonly string WorkOrderAssociated = "WorkOrderAssociated";
			public static readonly string Vessel = "Vessel";
		}
	}
}
