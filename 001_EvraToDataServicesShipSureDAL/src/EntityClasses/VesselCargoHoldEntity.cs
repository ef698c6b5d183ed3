using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'VesselCargoHold'.<br/><br/></summary>
	[Serializable]
	public class VesselCargoHoldEntity : CommonEntityBase
	{
        public string UniqueIdentifier { get;  set; }
        static VesselCargoHoldEntity()
        {
            // The custom property tables are static, built once per type and shared by every
            // instance.
            SetupCustomPropertyHashtables();
        }

        /// <summary> The private holding a series of validation rules for this Entity </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity> _poscargos;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> _vesselTankCargoCranes;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> _vesselTankCargoCranes_;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity> _pOSCargoDischargeLoadDetails;
		private VesselEntity _vessel;
		private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Initializes a new instance of the <see cref="VesselCargoHoldEntity"/> class.</summary>
		public VesselCargoHoldEntity():base("VesselCargoHoldEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="VesselCargoHoldEntity"/> class using the passed in IEntityFields object
        /// </summary>
        public VesselCargoHoldEntity(IEntityFields2 fields) : base("VesselCargoHoldEntity")
        {
            InitClassEmpty(null, fields);
        }

		/// <summary>Initializes a new instance of the <see cref="VesselCargoHoldEntity"/> class.</summary>
		/// <param name="validator">The custom validator object for this VesselCargoHoldEntity</param>


        public VesselCargoHoldEntity(IValidator validator) : base("VesselCargoHoldEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VesselCargoHoldEntity"/> class.</summary>
		/// <param name="vchId">PK value for VesselCargoHold which data should be fetched into this VesselCargoHold object</param>
		public VesselCargoHoldEntity(System.String vchId):base("VesselCargoHoldEntity")
		{
			InitClassEmpty(null, null);
			// Setting the key only prepares a fetch. No data is loaded by the constructor itself.
			VchId = vchId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="VesselCargoHoldEntity"/> class.</summary>
		/// <param name="vchId">PK value for VesselCargoHold which data should be fetched into this VesselCargoHold object</param>
		/// <param name="validator">The custom validator object for this VesselCargoHoldEntity</param>
		public VesselCargoHoldEntity(System.String vchId, IValidator validator):base("VesselCargoHoldEntity")
		{
			InitClassEmpty(validator, null);
			VchId = vchId;
		}

        /// <summary>
        /// Protected CTor for deserialization
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected VesselCargoHoldEntity(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            // The rules dictionary is not serialized, so it is recreated empty. Any rules must be
            // registered again after deserialization.
            _validationRules = new Dictionary<string, Func<string>>();

            // With Fast serialization optimization the related collections and the vessel are not
            // in the stream, so they are not read back here. The keys read must match those
            // written in GetObjectData.
            if (SerializationHelper.Optimization != SerializationOptimization.Fast)
            {
			    _poscargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>)info.GetValue("_poscargos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>));
			    _vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)info.GetValue("_vesselTankCargoCranes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>));
			    _vesselTankCargoCranes_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)info.GetValue("_vesselTankCargoCranes_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>));
			    _pOSCargoDischargeLoadDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>)info.GetValue("_pOSCargoDischargeLoadDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>));
			    _vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
			    if(_vessel!=null)
			    {
				    // Event handlers are not serialized, so the AfterSave subscription on the
				    // vessel is restored by hand.
				    _vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
			    }
                // Fixup must run after the related members are restored so the framework can
                // relink them.
                this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
            }
		}

		/// <summary>Performs de-setup of objects related to this entity. It will remove the relation with related objects, both synced and non-synced.</summary>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			switch((VesselCargoHoldFieldIndex)fieldIndex)
			{
				// Changing VesId by hand detaches the loaded Vessel so the navigator never points
				// to a vessel with a different key. The FK field itself is not reset here.
				case VesselCargoHoldFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex); // dispatch to base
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
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "Poscargos":
					this.Poscargos.Add((PoscargoEntity)entity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)entity);
					break;
				case "VesselTankCargoCranes_":
					this.VesselTankCargoCranes_.Add((VesselTankCargoCraneEntity)entity);
					break;
				case "POSCargoDischargeLoadDetails":
					this.POSCargoDischargeLoadDetails.Add((POSCargoDischargeLoadDetailEntity)entity);
					break;
                default:
                    // Names not known here are passed to the partial hook, so extra navigators can
                    // be handled there.
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
			}
		}

		/// <summary>Gets the relations collection of relations for a field with FieldType fieldType. Used for prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with relations for fieldName</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return VesselCargoHoldEntity.GetRelationsForField(fieldName);
		}

		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			var toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "Vessel":
					toReturn.Add(VesselCargoHoldEntity.Relations.VesselEntityUsingVesId);
					break;
				case "Poscargos":
					toReturn.Add(VesselCargoHoldEntity.Relations.PoscargoEntityUsingVchId);
					break;
				case "VesselTankCargoCranes":
					// The two crane collections are separate relations. This one joins on
					// VchIdDischargeHold1, and VesselTankCargoCranes_ joins on
					// VchIdDischargeHold2.
					toReturn.Add(VesselCargoHoldEntity.Relations.VesselTankCargoCraneEntityUsingVchIdDischargeHold1);
					break;
				case "VesselTankCargoCranes_":
					toReturn.Add(VesselCargoHoldEntity.Relations.VesselTankCargoCraneEntityUsingVchIdDischargeHold2);
					break;
				case "POSCargoDischargeLoadDetails":
					toReturn.Add(VesselCargoHoldEntity.Relations.POSCargoDischargeLoadDetailEntityUsingVchId);
					break;
				default:
					break;
			}
			// An unknown field name yields an empty collection, not an exception.
			return toReturn;
		}

		/// <summary>Check if the passed in propertyname is the opposite relation from a 1:1 relation, while the 1:1 relation is a 1:1 on the same PK.
		///  Check if the passed in propertyname is the opposite relation from a 1:1 relation, while the 1:1 relation is a 1:1 on the same PK.
		/// If that's the case, it will link the related entity to this entity by setting the entity passed in as a parameter into the property as indicated with propertyReference.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns></returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity is not in an inheritance hierarchy and has no one-way 1:1 relations, so
			// it defers to the base.
			switch(this.LLBLGenProIsInHierarchyOfType)
			{
				case InheritanceHierarchyType.None:
				default:
					switch(propertyName)
					{
						default:
							break;
					}
					break;
			}
			return base.CheckOneWayRelations(propertyName);
		}
		
		/// <summary>Sets the related entity to the IEntity passed as parameter.</summary>
		/// <param name="relatedEntity">Related entity to set as the 'Vessel' navigator</param>
		/// <param name="fieldName">Name of the field to set the relation for.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "Poscargos":
					this.Poscargos.Add((PoscargoEntity)relatedEntity);
					break;
				case "VesselTankCargoCranes":
					this.VesselTankCargoCranes.Add((VesselTankCargoCraneEntity)relatedEntity);
					break;
				case "VesselTankCargoCranes_":
					this.VesselTankCargoCranes_.Add((VesselTankCargoCraneEntity)relatedEntity);
					break;
				case "POSCargoDischargeLoadDetails":
					this.POSCargoDischargeLoadDetails.Add((POSCargoDischargeLoadDetailEntity)relatedEntity);
					break;
				default:
					break;
			}
		}

		/// <summary>Unsets the related entity to the IEntity passed as parameter, if the related entity is of type 'combi'.</summary>
		/// <param name="relatedEntity">Related entity to unset the relation with, for the field with the fieldname specified</param>
		/// <param name="fieldName">Name of the field to unset the relation for.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			switch(fieldName)
			{
				case "Vessel":
					// Unsetting from the vessel's side clears VesId as well. The vessel is not
					// signalled back, which avoids a loop.
					DesetupSyncVessel(false, true);
					break;
				case "Poscargos":
					base.PerformRelatedEntityRemoval(this.Poscargos, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargoCranes":
					base.PerformRelatedEntityRemoval(this.VesselTankCargoCranes, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesselTankCargoCranes_":
					base.PerformRelatedEntityRemoval(this.VesselTankCargoCranes_, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "POSCargoDischargeLoadDetails":
					base.PerformRelatedEntityRemoval(this.POSCargoDischargeLoadDetails, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets a list of all entities referenced by FK fields in this entity (so entities of which this entity is dependent on).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty, so no related entities are reported as ones this entity
			// depends on.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities referenced by PK field(s) in this entity (so entities which are depending on this entity).</summary>
		/// <returns></returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			List<IEntity2> toReturn = new List<IEntity2>();
			// Only the vessel is listed, because it is the single related entity reached through
			// this entity's FK.
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			return toReturn;
		}

		/// <summary>Gets a list of all EntityCollections in this entity (so EntityCollections associated with this entity).</summary>
		/// <returns></returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(Poscargos);
			toReturn.Add(VesselTankCargoCranes);
			toReturn.Add(VesselTankCargoCranes_);
			toReturn.Add(POSCargoDischargeLoadDetails);
			return toReturn;
		}

		/// <summary>ISerializable member. Does custom serialization so event handlers do not get serialized.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if (SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Empty collections, and every relation of an entity marked for deletion, are
				// written as null. After deserialization these come back null and are recreated
				// empty by their property getters on first access.
				info.AddValue("_poscargos", ((_poscargos!=null) && (_poscargos.Count>0) && !this.MarkedForDeletion)?_poscargos:null);
				info.AddValue("_vesselTankCargoCranes", ((_vesselTankCargoCranes!=null) && (_vesselTankCargoCranes.Count>0) && !this.MarkedForDeletion)?_vesselTankCargoCranes:null);
				info.AddValue("_vesselTankCargoCranes_", ((_vesselTankCargoCranes_!=null) && (_vesselTankCargoCranes_.Count>0) && !this.MarkedForDeletion)?_vesselTankCargoCranes_:null);
				info.AddValue("_pOSCargoDischargeLoadDetails", ((_pOSCargoDischargeLoadDetails!=null) && (_pOSCargoDischargeLoadDetails.Count>0) && !this.MarkedForDeletion)?_pOSCargoDischargeLoadDetails:null);
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
			}
			// Base data is written after the related members; the deserializing constructor reads
			// it through base(info, context) before reading them.
			base.GetObjectData(info, context);
		}
		
		/// <summary> Gets all RelationInfo objects, for all entity-to-entity relations the Entity this entity class represents
		/// participates in. </summary>
		/// <returns></returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselCargoHoldRelations().GetAllRelations();
		}
		
		/// <summary> Gets the related entity info object for the relationship with name: Poscargos</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPoscargos()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The filter uses the current VchId. A null key produces a predicate comparing against
			// null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.PoscargoFields.VchId, null, ComparisonOperator.Equal, this.VchId));
			return bucket;
		}
		
		/// <summary> Gets the related entity info object for the relationship with name: VesselTankCargoCranes</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoCranes()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoCraneFields.VchIdDischargeHold1, null, ComparisonOperator.Equal, this.VchId));
			return bucket;
		}
		
		/// <summary> Gets the related entity info object for the relationship with name: VesselTankCargoCranes_</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselTankCargoCranes_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselTankCargoCraneFields.VchIdDischargeHold2, null, ComparisonOperator.Equal, this.VchId));
			return bucket;
		}
		
		/// <summary> Gets the related entity info object for the relationship with name: POSCargoDischargeLoadDetails</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPOSCargoDischargeLoadDetails()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.POSCargoDischargeLoadDetailFields.VchId, null, ComparisonOperator.Equal, this.VchId));
			return bucket;
		}
		
		/// <summary> Gets the related entity info object for the relationship with name: Vessel</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches on this entity's VesId, so it selects at most the single owning vessel.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EvraTo.DataServices.ShipSure.DAL.HelperClasses.VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}


		
		/// <summary>Creates a new entityfactory for the entity this collection will contain and returns that factory. Used internally.</summary>
		/// <returns></returns>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselCargoHoldEntityFactory));
		}

		/// <summary> Adds the member entity collections to the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			// The four collections are queued in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or collections get cast to the wrong slot.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_poscargos);
			collectionsQueue.Enqueue(_vesselTankCargoCranes);
			collectionsQueue.Enqueue(_vesselTankCargoCranes_);
			collectionsQueue.Enqueue(_pOSCargoDischargeLoadDetails);
		}
		
		/// <summary> Gets the member entity collections from the collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue) 
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order mirrors AddToMemberEntityCollectionsQueue exactly. The base class
			// consumes its own entries first.
			_poscargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>)collectionsQueue.Dequeue();
			_vesselTankCargoCranes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)collectionsQueue.Dequeue();
			_vesselTankCargoCranes_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>)collectionsQueue.Dequeue();
			_pOSCargoDischargeLoadDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>
		/// Determines whether this entity has populated member entity collections.
		/// </summary>
		/// <returns>true if this entity has populated member collections; otherwise, false.</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			bool toReturn = false;
			toReturn |= this._poscargos != null;
			toReturn |= this._vesselTankCargoCranes != null;
			toReturn |= this._vesselTankCargoCranes_ != null;
			toReturn |= this._pOSCargoDischargeLoadDetails != null;
			// Any non-null collection counts as populated, even an empty one.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each flag in requiredQueue is consumed in the same collection order. A false flag
			// enqueues null, leaving that collection to be created lazily.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoscargoEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCargoDischargeLoadDetailEntityFactory))) : null);
		}

        /// <summary>
        /// Gets the related data.
        /// </summary>
        /// <returns>Generic Dictionary of type String with as values a LLBLGenProRelatedDataProxy object.</returns>
        protected override Dictionary<string, object> GetRelatedData()
        {
		    var toReturn = new Dictionary<string, object>();
		    // Entries may be null when a relation was never loaded or created.
		    toReturn.Add("Vessel", _vessel);
		    toReturn.Add("Poscargos", _poscargos);
		    toReturn.Add("VesselTankCargoCranes", _vesselTankCargoCranes);
		    toReturn.Add("VesselTankCargoCranes_", _vesselTankCargoCranes_);
		    toReturn.Add("POSCargoDischargeLoadDetails", _pOSCargoDischargeLoadDetails);
		    return toReturn;
        }


		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}
		
		/// <summary>Sets up the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
            _fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchBale", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchBreadth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchCompart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchContain20", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchContain40", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchContain45", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchGrain", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchLength", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchReeferPlugs", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchUwtf", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchVolume", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
        }
		
		/// <summary>Removes the sync logic for member _vessel</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			// The field is nulled only after the framework has unhooked the handler from the old
			// instance.
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCargoHoldRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselCargoHolds", resetFKFields, new int[] { (int)VesselCargoHoldFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			// Reference comparison: assigning the same vessel again is a no-op and does not unhook
			// or rehook events.
			if(_vessel != relatedEntity)
			{		
				// The previous vessel is detached first, signalling it and resetting VesId, before
				// the new one is attached.
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesselCargoHoldRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
			}
		}
		
		/// <summary>Handles property change notifications which are propagating through this entity from a Related Entity.</summary>
		/// <param name="sender">The sender of this event</param>
		/// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
            switch (e.PropertyName)
            {
                default:
                    break;
            }
		}	

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselCargoHoldEntity</param>
		/// <param name="fields">Fields of this entity</param>


		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// Caller-supplied fields are used as given. Otherwise a fresh field set is created,
			// which makes the entity new.
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;

			InitClassMembers();
		    OnInitialized();
        }

		/// <summary> Gets the Relations collection for the relations this entity has defined</summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselCargoHoldRelations Relations
		{
			// A new relations object is built on every access.
			get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.VesselCargoHoldRelations(); }
		}
		
		/// <summary> Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}	
		}

		/// <summary> Gets the PrefetchPathElement for the navigator property 'Poscargos'</summary>
		public static IPrefetchPathElement2 PrefetchPathPoscargos
		{
			// Index [0] relies on GetRelationsForField returning exactly one relation for this
			// name. A renamed key would make this throw.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoscargoEntityFactory))),	(IEntityRelation)GetRelationsForField("Poscargos")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PoscargoEntity, 0, null, null, null, null, "Poscargos", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}

		/// <summary> Gets the PrefetchPathElement for the navigator property 'VesselTankCargoCranes'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoCranes
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselTankCargoCranes")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, 0, null, null, null, null, "VesselTankCargoCranes", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}

		/// <summary> Gets the PrefetchPathElement for the navigator property 'VesselTankCargoCranes_'</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselTankCargoCranes_
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory))),	(IEntityRelation)GetRelationsForField("VesselTankCargoCranes_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, 0, null, null, null, null, "VesselTankCargoCranes_", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}

		/// <summary> Gets the PrefetchPathElement for the navigator property 'POSCargoDischargeLoadDetails'</summary>
		public static IPrefetchPathElement2 PrefetchPathPOSCargoDischargeLoadDetails
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCargoDischargeLoadDetailEntityFactory))),	(IEntityRelation)GetRelationsForField("POSCargoDischargeLoadDetails")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.POSCargoDischargeLoadDetailEntity, 0, null, null, null, null, "POSCargoDischargeLoadDetails", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany));	}
		}

		/// <summary> Gets the PrefetchPathElement for the navigator property 'Vessel'</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			// The vessel side is many-to-one, so a plain non-generic collection is used to receive
			// it.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))),	(IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", (SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne));	}
		}
		
		/// <summary>Returns the custom properties for this entity type</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return VesselCargoHoldEntity.CustomProperties; }
		}

        public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties; }
		}

        /// <summary>Returns the custom properties for the fields of this entity type</summary>
        [Browsable(false), XmlIgnore]
        protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
        {
            get { return VesselCargoHoldEntity.FieldsCustomProperties; }
        }

		/// <summary> The Rowguid property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."Rowguid".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 16.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselCargoHoldFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.Rowguid, value); }
		}

		/// <summary> The VchBale property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_bale".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Single> VchBale
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselCargoHoldFieldIndex.VchBale, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchBale, value); }
		}

		/// <summary> The VchBreadth property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_breadth".<br/>Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VchBreadth
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCargoHoldFieldIndex.VchBreadth, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchBreadth, value); }
		}

		/// <summary> The VchCompart property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_compart".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 2.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VchCompart
		{
			get { return (System.String)GetValue((int)VesselCargoHoldFieldIndex.VchCompart, true); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchCompart, value); }
		}

		/// <summary> The VchContain20 property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_contain20".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int16> VchContain20
		{
			get { return (Nullable<System.Int16>)GetValue((int)VesselCargoHoldFieldIndex.VchContain20, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchContain20, value); }
		}

		/// <summary> The VchContain40 property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_contain40".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int16> VchContain40
		{
			get { return (Nullable<System.Int16>)GetValue((int)VesselCargoHoldFieldIndex.VchContain40, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchContain40, value); }
		}

		/// <summary> The VchContain45 property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_contain45".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VchContain45
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCargoHoldFieldIndex.VchContain45, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchContain45, value); }
		}

		/// <summary> The VchDeleted property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_deleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Boolean> VchDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesselCargoHoldFieldIndex.VchDeleted, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchDeleted, value); }
		}

		/// <summary> The VchGrain property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_grain".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Single> VchGrain
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselCargoHoldFieldIndex.VchGrain, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchGrain, value); }
		}

		/// <summary> The VchId property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 30.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VchId
		{
			get { return (System.String)GetValue((int)VesselCargoHoldFieldIndex.VchId, true); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchId, value); }
		}

		/// <summary> The VchLength property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_length".<br/>Table field type characteristics (type, precision, scale, length): SmallMoney, 10, 4, 4.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Decimal> VchLength
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesselCargoHoldFieldIndex.VchLength, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchLength, value); }
		}

		/// <summary> The VchReeferPlugs property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_reeferPlugs".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Int32> VchReeferPlugs
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesselCargoHoldFieldIndex.VchReeferPlugs, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchReeferPlugs, value); }
		}

		/// <summary> The VchRemarks property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_remarks".<br/>Table field type characteristics (type, precision, scale, length): NChar, 0, 0, 1.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual System.String VchRemarks
		{
			get { return (System.String)GetValue((int)VesselCargoHoldFieldIndex.VchRemarks, true); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchRemarks, value); }
		}

		/// <summary> The VchUpdatedBy property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_updatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 50.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.String VchUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselCargoHoldFieldIndex.VchUpdatedBy, true); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchUpdatedBy, value); }
		}

		/// <summary> The VchUpdatedOn property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_updatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.DateTime> VchUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesselCargoHoldFieldIndex.VchUpdatedOn, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchUpdatedOn, value); }
		}

		/// <summary> The VchUwtf property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_uwtf".<br/>Table field type characteristics (type, precision, scale, length): TinyInt, 3, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, false, false</remarks>
		public virtual System.Byte VchUwtf
		{
			get { return (System.Byte)GetValue((int)VesselCargoHoldFieldIndex.VchUwtf, true); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchUwtf, value); }
		}

		/// <summary> The VchVolume property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VCH_volume".<br/>Table field type characteristics (type, precision, scale, length): Real, 0, 0, 0.<br/>Table field behavior characteristics (is nullable, is PK, is identity): true, false, false</remarks>
		public virtual Nullable<System.Single> VchVolume
		{
			get { return (Nullable<System.Single>)GetValue((int)VesselCargoHoldFieldIndex.VchVolume, false); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VchVolume, value); }
		}
		/// <summary> The VesId property of the Entity VesselCargoHold<br/><br/></summary>
		/// <remarks>Mapped on  table field: "VesselCargoHold"."VES_ID".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/>Table field behavior characteristics (is nullable, is PK, is identity): false, true, false</remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselCargoHoldFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselCargoHoldFieldIndex.VesId, value); }
		}

		/// <summary> Gets / sets related entity of type 'PoscargoEntity' which has a 1:n relation with this entity. (one VesselCargoHoldEntity has many PoscargoEntity)</summary>
		[TypeContainedAttribute(typeof(PoscargoEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity> Poscargos
		{
			get { return GetOrCreateEntityCollection<PoscargoEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PoscargoEntityFactory>("VesselCargoHold", true, false, ref _poscargos); }
		}

		/// <summary> Gets / sets related entity of type 'VesselTankCargoCraneEntity' which has a 1:n relation with this entity. (one VesselCargoHoldEntity has many VesselTankCargoCraneEntity instances)</summary>
		[TypeContainedAttribute(typeof(VesselTankCargoCraneEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> VesselTankCargoCranes
		{
			get { return GetOrCreateEntityCollection<VesselTankCargoCraneEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory>("VesselCargoHold", true, false, ref _vesselTankCargoCranes); }
		}

		/// <summary> Gets / sets related entity of type 'VesselTankCargoCraneEntity' which has a 1:n relation with this entity. (one VesselCargoHoldEntity has many VesselTankCargoCraneEntity instances)</summary>
		[TypeContainedAttribute(typeof(VesselTankCargoCraneEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankCargoCraneEntity> VesselTankCargoCranes_
		{
			// The "VesselCargoHold_" name ties this collection to the crane's second hold
			// navigator, unlike VesselTankCargoCranes above.
			get { return GetOrCreateEntityCollection<VesselTankCargoCraneEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoCraneEntityFactory>("VesselCargoHold_", true, false, ref _vesselTankCargoCranes_); }
		}

		/// <summary> Gets / sets related entity of type 'POSCargoDischargeLoadDetailEntity' which has a 1:n relation with this entity. (one VesselCargoHoldEntity has many POSCargoDischargeLoadDetailEntity)</summary>
		[TypeContainedAttribute(typeof(POSCargoDischargeLoadDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity> POSCargoDischargeLoadDetails
		{
			get { return GetOrCreateEntityCollection<POSCargoDischargeLoadDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCargoDischargeLoadDetailEntityFactory>("VesselCargoHold", true, false, ref _pOSCargoDischargeLoadDetails); }
		}

		/// <summary> Gets / sets related entity of type 'VesselEntity' which has a many:1 relation with this entity. (many VesselCargoHoldEntity instances belong to one VesselEntity)</summary>
        [Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get
			{
				return _vessel;
			}
			set
			{
                // During deserialization the full navigator logic, which would signal the vessel's
                // VesselCargoHolds collection, is bypassed. Only the local sync is set up.
                if(this.IsDeserializing)
                {
                    SetupSyncVessel(value);
                }
                else
                {
				    // Outside deserialization the vessel's "VesselCargoHolds" collection is
				    // updated too, keeping both sides consistent.
				    SetSingleRelatedEntityNavigator(value, "VesselCargoHolds", "Vessel", _vessel, true);
                }
			}
		}
		/// <summary> Returns the value of the "IsInHierarchyOfType" field in the fields collection.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Returns true if the IsSubType field is used</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false; }
		}

		/// <summary>Returns the value of the hierarchy type</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity; }
		}
		/// <summary>Occurs after the initialize of the entity has been completed.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

        /// <summary>
        /// Event raised when Validation status has changed
        /// </summary>
        public event EventHandler ValidationChanged;

        /// <summary>
        /// Gets or sets the current Validation Status of this entity
        /// </summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // ValidationChanged fires only when the value actually flips, not every time it is
                // assigned.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);   //notify anyone listeneing for a change in the validation
                }
            }
        }

        private bool _isValid;

        /// <summary>
        /// The function containing the Validation procedures
        /// </summary>
        /// <returns></returns>
        public bool ValidateThis()
        {

            foreach (var rule in _validationRules)
            {
                //evaluate the currently set Validation rules for this entity
                var result = rule.Value.Invoke();
                // A rule passes by returning null or an empty string. Any other text becomes that
                // field's error message.
                if (!string.IsNullOrEmpty(result))
                {
                    //if the Validation Error produces a value, notify the validation channel (for this entity) and raise the Error info event
                    //it is now invalid
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raising PropertyChanged for the field lets data-bound UI refresh the error
                    // it shows.
                    OnPropertyChanged(rule.Key);
                }
            }

            //set the validation state according to if there are or are not any errors
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            
            //return True if there are no errors
            return IsValidEntity;
        }
        /// <summary>
        /// Sets the Audit fields CreatedOn CreatedBy UpdatedOn UpdatedBy based on Context information of when a record is new or existing
        /// </summary>
        private void SetAuditFields()
        {
            // The user service is resolved from the service locator on every save. A locator must
            // be configured before any save, or this line throws.
            var currentContextPolicy = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
    
            //walk through all the fields in the Entity
            foreach (var name in this.Fields.GetFieldNames())
            {
                // CreatedBy/CreatedOn are stamped only when inserting. UpdatedBy/UpdatedOn below
                // are stamped on every save. Fields are matched by name suffix, so any field
                // ending in these words is overwritten.
                if (this.IsNew)
                {
                    //Check if this is a created on / created by audit field
                    if (name.EndsWith("CreatedBy"))
                    {
                        //If the UserName Provicder provides a User Name - Use it.
                        if (currentContextPolicy.GetCurrentUser().UserId != null)
                            this.Fields[name].CurrentValue = currentContextPolicy.GetCurrentUser().UserId;
                    }
                    if (name.EndsWith("CreatedOn"))
                    {
                        // DateTime.Now is local server time, not UTC.
                        this.Fields[name].CurrentValue = DateTime.Now;
                    }

                }
                //check is this is an updated by/ updated on audit field.
                if (name.EndsWith("UpdatedBy"))
                {
                    //If the UserName Provicder provides a User Name - Use it.
                    if (currentContextPolicy.GetCurrentUser().UserId != null)
                        this.Fields[name].CurrentValue = currentContextPolicy.GetCurrentUser().UserId;
                    
                }

                // UpdatedOn is refreshed on inserts too, so a new row has matching created and
                // updated times.
                if (name.EndsWith("UpdatedOn"))
                {
                    this.Fields[name].CurrentValue = DateTime.Now;
                }                
            }
        }

        /// <summary>
        /// When true, OnBeforeEntitySave leaves every audit field exactly as set by the caller.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        /// <summary>
        /// The event is called before the save operation for this entity.  
        /// If the function does not pass validation (ie negative test for "bool ValidateThis()") the save operation will be aborted
        /// and an excpetion type ORMEntityValidationException will raise.
        /// </summary>
        protected override void OnBeforeEntitySave()
        {
            // Base hooks run before auditing, validation and key generation, so anything they set
            // is already in place for those steps.
            base.OnBeforeEntitySave();

            // Audit stamping runs before validation so rules see the final UpdatedBy/UpdatedOn
            // values. Setting ByPassAutoAuditing leaves whatever the caller put in those fields.
            if (!ByPassAutoAuditing) //Bypass auditing if a flag is set in the entity
                SetAuditFields();
            
            //Perform validation will raise relevant event when field data is invalid
            if (!ValidateThis())
            {
                //build an error message based on the DataErrorInfo
                var sb = new System.Text.StringBuilder();
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var error in DataErrorInfoErrorsPerField)
                    {
                        sb.Append(Environment.NewLine);
                        sb.Append(error.Value);

                    }
                }

                // Throwing here aborts the save. The message lists one line per field that holds
                // an error, including errors set earlier through SetRelatedEntityFieldError.
                throw new ORMEntityValidationException(
                    string.Format(
                        "An attempt to save invalid data was identified. Please review the following errors - {0}{1}", Environment.NewLine, sb),
                    this);
            }
            //Manage PK generation on save of new entity
            if (this.IsNew)
            {
                // This only applies when there is exactly one primary key field, it is a string,
                // and it has not been set. If several fields are marked as key, or a value was
                // already assigned, nothing is generated and the caller must supply the key.
                if (this.PrimaryKeyFields.Count == 1 && this.PrimaryKeyFields[0].DataType == typeof(string) && this.PrimaryKeyFields[0].CurrentValue == null)
                {
                    //The PK field type is an NVarChar however the current value is null (not defaulted or set)

                    //get the pk generator service - this is supplied via the service repository this entity is constructed from.
                    var pkg = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();

                    //if this PK field is supported by the PK Generator
                    if (pkg.IsEvraToStandardIdentifier(this))
                    {
                        //use the auto numbering service to populate the value for this field
                        var pkVal = pkg.GeneratePrimaryKey(this);
                        // The generated value is written straight into the key field, so it
                        // becomes part of the insert that follows.
                        this.PrimaryKeyFields[0].CurrentValue = pkVal;
                    }

                }
            }
        }
        #region CustomIDataErrorInfo DataErrorInfo helper function
        /// <summary>
        /// This function sets the database Error description
        /// </summary>
        public void SetRelatedEntityFieldError(String fieldname,String result)
        {
            // The field is marked with an error without running the rules, so it counts against
            // IsValidEntity on the next ValidateThis.
            base.SetEntityFieldError(fieldname, result, false);
            //raise the PropertyChanged event for the Error collection
            OnPropertyChanged(fieldname);

        }
        #endregion

        #region MemberNames
        /// <summary>
        /// String constants for navigator names. These must match the case labels used in
        /// SetRelatedEntityProperty and GetRelationsForField.
        /// </summary>
        public static class MemberNames
        {
            public static readonly string Vessel="Vessel";
            public static readonly string Poscargos="Poscargos";
            public static readonly string VesselTankCargoCranes="VesselTankCargoCranes";
            public static readonly string VesselTankCargoCranes_="VesselTankCargoCranes_";
            public static readonly string POSCargoDischargeLoadDetails="POSCargoDischargeLoadDetails";

        }
        #endregion
	}
}
