using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesselTankCargoCrane'.<br/><br/></summary>
	[Serializable]
	public class VesselTankCargoCraneEntity : CommonEntityBase
		
	{
		private ParticularTypeEntity _particularType;
		private PpmmakerEntity _ppmmaker;
		private VesselEntity _vessel;
		private VesselCargoHoldEntity _vesselCargoHold;
		private VesselCargoHoldEntity _vesselCargoHold_;
		private VesselPartDesignTypeEntity _vesselPartDesignType;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary>Identifier of the first cargo hold.</summary>
		public string CargHoldIdentifier1 { get; set; }

		/// <summary>Identifier of the second cargo hold.</summary>
		public string CargHoldIdentifier2 { get; set; }

		/// <summary>
		/// Initializes static members of the <see cref="VesselTankCargoCraneEntity"/> class.
		/// </summary>
		static VesselTankCargoCraneEntity()
		{
			// The dictionaries are built once per type, before first use, and shared by all
			// instances.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// The custom properties for this entity type
		/// </summary>
		public static Dictionary<string, string> CustomProperties {
            get { return _customProperties; }
        }

		/// <summary>
		/// The custom properties per field for this entity type
		/// </summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties {
            get { return _fieldsCustomProperties; }
        }
		/// <summary> The custom property hashtable per field for this entity</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get { return FieldsCustomProperties; }
		}


		/// <summary> Static CTor for setting up custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			// Each key must match a field name of this entity. Every field starts with an empty
			// custom-property map.
			_fieldsCustomProperties.Add("CmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EdtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PptId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccSafeWorkingLoadPerCrane", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccSafeWorkingLoadPerGrab", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VccUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchIdDischargeHold1", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VchIdDischargeHold2", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselTankCargoCraneEntity"/> class.</summary>
		public VesselTankCargoCraneEntity():base("VesselTankCargoCraneEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselTankCargoCraneEntity"/> class.</summary>
		/// <param name="fields">Fields object to set as the Fields object of this entity.</param>
		public VesselTankCargoCraneEntity(IEntityFields2 fields):base("VesselTankCargoCraneEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="VesselTankCargoCraneEntity"/> class using a custom validator.</summary>
		/// <param name="validator">Validator to set as the Validator Object for this instance.</param>
		public VesselTankCargoCraneEntity(IValidator validator):base("VesselTankCargoCraneEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>Initializes a new instance of the <see cref="VesselTankCargoCraneEntity"/> class.</summary>
		/// <param name="vccId">PK value for VesselTankCargoCrane which data should be fetched into this VesselTankCargoCrane object</param>
		public VesselTankCargoCraneEntity(System.String vccId):base("VesselTankCargoCraneEntity")
		{
			InitClassEmpty(null, null);
			// Only the primary key value is set here. Nothing is fetched, and the entity stays new
			// until it is loaded or saved.
			this.VccId = vccId;
		}

		/// <summary>Initializes a new instance of the <see cref="VesselTankCargoCraneEntity"/> class using a custom validator.</summary>
		/// <param name="vccId">PK value for VesselTankCargoCrane which data should be fetched into this VesselTankCargoCrane object</param>
		/// <param name="validator">The custom validator object for this VesselTankCargoCraneEntity</param>
		public VesselTankCargoCraneEntity(System.String vccId, IValidator validator):base("VesselTankCargoCraneEntity")
		{
			InitClassEmpty(validator, null);
			this.VccId = vccId;
		}
		
		/// <summary>Protected constructor, for (de)serialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesselTankCargoCraneEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// With Fast optimization the related entities are not read back. The keys read here
			// must match the ones written in GetObjectData, in the same mode.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_particularType = (ParticularTypeEntity)info.GetValue("_particularType", typeof(ParticularTypeEntity));
				if(_particularType!=null)
				{
					// Each restored related entity gets its AfterSave handler re-attached, so this
					// entity is told when that entity is saved, just as it is after a normal
					// assignment.
					_particularType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_ppmmaker = (PpmmakerEntity)info.GetValue("_ppmmaker", typeof(PpmmakerEntity));
				if(_ppmmaker!=null)
				{
					_ppmmaker.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselCargoHold = (VesselCargoHoldEntity)info.GetValue("_vesselCargoHold", typeof(VesselCargoHoldEntity));
				if(_vesselCargoHold!=null)
				{
					_vesselCargoHold.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselCargoHold_ = (VesselCargoHoldEntity)info.GetValue("_vesselCargoHold_", typeof(VesselCargoHoldEntity));
				if(_vesselCargoHold_!=null)
				{
					_vesselCargoHold_.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselPartDesignType = (VesselPartDesignTypeEntity)info.GetValue("_vesselPartDesignType", typeof(VesselPartDesignTypeEntity));
				if(_vesselPartDesignType!=null)
				{
					_vesselPartDesignType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// Fixup runs after all related members are restored, so it sees the complete
				// graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a member FK field changes value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When an FK field is set directly, the matching related entity is detached without
			// clearing the FK (resetFKFields false), because the field already holds the new
			// value. The related side is signalled so it drops this entity.
			switch((VesselTankCargoCraneFieldIndex)fieldIndex)
			{
				case VesselTankCargoCraneFieldIndex.CmpId:
					DesetupSyncPpmmaker(true, false);
					break;
				case VesselTankCargoCraneFieldIndex.EdtId:
					DesetupSyncVesselPartDesignType(true, false);
					break;
				case VesselTankCargoCraneFieldIndex.PptId:
					DesetupSyncParticularType(true, false);
					break;
				case VesselTankCargoCraneFieldIndex.VchIdDischargeHold1:
					DesetupSyncVesselCargoHold(true, false);
					break;
				case VesselTankCargoCraneFieldIndex.VchIdDischargeHold2:
					DesetupSyncVesselCargoHold_(true, false);
					break;
				case VesselTankCargoCraneFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a referenced entity for which this entity is a subtype of, to the value specified by the parameter.</summary>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			switch(propertyName)
			{
				case "ParticularType":
					this.ParticularType = (ParticularTypeEntity)entity;
					break;
				case "Ppmmaker":
					this.Ppmmaker = (PpmmakerEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselCargoHold":
					this.VesselCargoHold = (VesselCargoHoldEntity)entity;
					break;
				case "VesselCargoHold_":
					this.VesselCargoHold_ = (VesselCargoHoldEntity)entity;
					break;
				case "VesselPartDesignType":
					this.VesselPartDesignType = (VesselPartDesignTypeEntity)entity;
					break;
				default:
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations collection for a property with the name specified</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}
		
		/// <summary>Gets _relations for a property with the name specified (static so accessible from GUI)</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is returned on every call. Unknown names give an empty collection,
			// not null.
			RelationCollection relations = new RelationCollection();
			switch(fieldName)
			{
				case "ParticularType":
					relations.Add(VesselTankCargoCraneEntity.Relations.ParticularTypeEntityUsingPptId);
					break;
				case "Ppmmaker":
					relations.Add(VesselTankCargoCraneEntity.Relations.PpmmakerEntityUsingCmpId);
					break;
				case "Vessel":
					relations.Add(VesselTankCargoCraneEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VesselCargoHold":
					relations.Add(VesselTankCargoCraneEntity.Relations.VesselCargoHoldEntityUsingVchIdDischargeHold1);
					break;
				case "VesselCargoHold_":
					relations.Add(VesselTankCargoCraneEntity.Relations.VesselCargoHoldEntityUsingVchIdDischargeHold2);
					break;
				case "VesselPartDesignType":
					relations.Add(VesselTankCargoCraneEntity.Relations.VesselPartDesignTypeEntityUsingEdtId);
					break;
				default:
					break;
			}
			return relations;
		}


		/// <summary>
		/// Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it will
		/// check if the entity has any one-way relation
		/// </summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity declares no one-way relations, so the count stays 0 and the answer comes
			// from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			switch(fieldName)
			{
				case "ParticularType":
					SetupSyncParticularType(relatedEntity);
					break;
				case "Ppmmaker":
					SetupSyncPpmmaker(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselCargoHold":
					SetupSyncVesselCargoHold(relatedEntity);
					break;
				case "VesselCargoHold_":
					SetupSyncVesselCargoHold_(relatedEntity);
					break;
				case "VesselPartDesignType":
					SetupSyncVesselPartDesignType(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to the entity specified. If the property is a collection, it will remove the entity from that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity</param>
		/// <param name="fieldName">Name of field mapped onto the related entity's property</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity that the relation has been changed on this entity</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne) 
		{
			// This path is entered when the related entity initiates the removal, so it is not
			// signalled back (false). The FK field is cleared (true) because the link no longer
			// exists.
			switch(fieldName)
			{
				case "ParticularType":
					DesetupSyncParticularType(false, true);
					break;
				case "Ppmmaker":
					DesetupSyncPpmmaker(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselCargoHold":
					DesetupSyncVesselCargoHold(false, true);
					break;
				case "VesselCargoHold_":
					DesetupSyncVesselCargoHold_(false, true);
					break;
				case "VesselPartDesignType":
					DesetupSyncVesselPartDesignType(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary> Gets a list of all entities referenced by this entity as a dependent entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// The list is always empty: no entity is held here that depends on this one.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}
		
		/// <summary> Gets a list of all entities referenced by this entity as a dependent entity, or as a supertype.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// Only assigned related entities are returned. These are the entities this one
			// references through its FK fields.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_particularType!=null)
			{
				toReturn.Add(_particularType);
			}
			if(_ppmmaker!=null)
			{
				toReturn.Add(_ppmmaker);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselCargoHold!=null)
			{
				toReturn.Add(_vesselCargoHold);
			}
			if(_vesselCargoHold_!=null)
			{
				toReturn.Add(_vesselCargoHold_);
			}
			if(_vesselPartDesignType!=null)
			{
				toReturn.Add(_vesselPartDesignType);
			}
			return toReturn;
		}
		
		/// <summary> Gets a list of all entity collections (EntityCollection) which have an 1:n relation with this entity. </summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The list is always empty because this entity has no 1:n collections.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Serializes the related entities. This can be used by inheriting classes to perform optimized serialization routines.
		/// They should call this routine last, after they've serialized all their own optimized data. </summary>
		/// <remarks>The default implementation will only serialize entities of which the member variables are assigned.</remarks>
		/// <param name="info">SerializationInfo object, containing the to serialize objects</param>
		/// <param name="context">context of the serialization</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		[SuppressMessage("Microsoft.Design", "CA1041")]
		[SuppressMessage("Microsoft.Design", "CA1062")]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context) 
		{
			// This must use the same optimization test as the deserialization constructor, or
			// reads will look for keys that were never written.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// When this entity is marked for deletion its related entities are written as
				// null, so the deleted entity does not carry its graph along.
				info.AddValue("_particularType", (!this.MarkedForDeletion?_particularType:null));
				info.AddValue("_ppmmaker", (!this.MarkedForDeletion?_ppmmaker:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselCargoHold", (!this.MarkedForDeletion?_vesselCargoHold:null));
				info.AddValue("_vesselCargoHold_", (!this.MarkedForDeletion?_vesselCargoHold_:null));
				info.AddValue("_vesselPartDesignType", (!this.MarkedForDeletion?_vesselPartDesignType:null));
			}			
			// The base data is written after the related entities, in line with the contract
			// stated in the summary.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets a list of all the EntityRelation objects the type of this instance has.</summary>
		/// <returns>A list of all the EntityRelation objects the type of this instance has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new VesselTankCargoCraneRelations().GetAllRelations();
		}


		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all filter information related to this entity in a relationship
		/// named 'ParticularType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoParticularType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// The filter compares the related entity's key with this entity's current FK value. A
			// null PptId gives a filter on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ParticularTypeFields.PptId, null, ComparisonOperator.Equal, this.PptId));
			
			return bucket;
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all filter information related to this entity in a relationship
		/// named 'Ppmmaker'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoPpmmaker()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PpmmakerFields.CmpId, null, ComparisonOperator.Equal, this.CmpId));
			
			return bucket;
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all filter information related to this entity in a relationship
		/// named 'Vessel'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			
			return bucket;
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all filter information related to this entity in a relationship
		/// named 'VesselCargoHold'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCargoHold()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			// Hold 1 is matched through VchIdDischargeHold1 and hold 2 through
			// VchIdDischargeHold2. Both compare against the same VchId key on the hold.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCargoHoldFields.VchId, null, ComparisonOperator.Equal, this.VchIdDischargeHold1));
			
			return bucket;
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all filter information related to this entity in a relationship
		/// named 'VesselCargoHold_'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselCargoHold_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselCargoHoldFields.VchId, null, ComparisonOperator.Equal, this.VchIdDischargeHold2));
			
			return bucket;
		}

		/// <summary>Returns an implementation of IRelationPredicateBucket, containing all filter information related to this entity in a relationship
		/// named 'VesselPartDesignType'</summary>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPartDesignType()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();

			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPartDesignTypeFields.EdtId, null, ComparisonOperator.Equal, this.EdtId));
			
			return bucket;
		}

		/// <summary>Creates a new instance of the factory related to this entity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesselTankCargoCraneEntityFactory));
		}

		/// <summary>Adds the member collections to the collections queue (base first)</summary>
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

		/// <summary>Determines whether the entity has populated member collections</summary>
		/// <returns>true if the entity has populated member collections.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// toReturn is always false, so the answer always comes from the base class.
			return toReturn ? true : base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue) 
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}

		/// <summary>Gets all related data objects, stored by name. The name is the field name mapped onto the relation for that particular data element.</summary>
		/// <returns>Dictionary with per name the related referenced data element, which can be an entity collection or an entity or null</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every relation name is present, even when its value is null, so callers can rely on
			// the six keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("ParticularType", _particularType);
			toReturn.Add("Ppmmaker", _ppmmaker);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselCargoHold", _vesselCargoHold);
			toReturn.Add("VesselCargoHold_", _vesselCargoHold_);
			toReturn.Add("VesselPartDesignType", _vesselPartDesignType);
			return toReturn;
		}

		/// <summary>Gets the related entity of type 'ParticularTypeEntity' which is related to this entity with the relation 'ParticularTypeEntityUsingPptId'</summary>
		[Browsable(false)]
		public virtual ParticularTypeEntity ParticularType
		{
			get { return _particularType; }
			// During deserialization the link is restored directly. This avoids the navigator,
			// which would update the other side's collection while the graph is only partly built.
			set { if(base.IsDeserializing) { SetupSyncParticularType(value); } else { SetSingleRelatedEntityNavigator(value, "VesselTankCargoCranes", "ParticularType", _particularType, true); } }
		}

		/// <summary>Gets the related entity of type 'PpmmakerEntity' which is related to this entity with the relation 'PpmmakerEntityUsingCmpId'</summary>
		[Browsable(false)]
		public virtual PpmmakerEntity Ppmmaker
		{
			get { return _ppmmaker; }
			set { if(base.IsDeserializing) { SetupSyncPpmmaker(value); } else { SetSingleRelatedEntityNavigator(value, "VesselTankCargoCranes", "Ppmmaker", _ppmmaker, true); } }
		}

		/// <summary>Gets the related entity of type 'VesselEntity' which is related to this entity with the relation 'VesselEntityUsingVesId'</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(base.IsDeserializing) { SetupSyncVessel(value); } else { SetSingleRelatedEntityNavigator(value, "VesselTankCargoCranes", "Vessel", _vessel, true); } }
		}

		/// <summary>Gets the related entity of type 'VesselCargoHoldEntity' which is related to this entity with the relation 'VesselCargoHoldEntityUsingVchIdDischargeHold1'</summary>
		[Browsable(false)]
		public virtual VesselCargoHoldEntity VesselCargoHold
		{
			get { return _vesselCargoHold; }
			set { if(base.IsDeserializing) { SetupSyncVesselCargoHold(value); } else { SetSingleRelatedEntityNavigator(value, "VesselTankCargoCranes", "VesselCargoHold", _vesselCargoHold, true); } }
		}

		/// <summary>Gets the related entity of type 'VesselCargoHoldEntity' which is related to this entity with the relation 'VesselCargoHoldEntityUsingVchIdDischargeHold2'</summary>
		[Browsable(false)]
		public virtual VesselCargoHoldEntity VesselCargoHold_
		{
			get { return _vesselCargoHold_; }
			// The second hold uses the "VesselTankCargoCranes_" collection on the hold side. The
			// first hold uses "VesselTankCargoCranes". Swapping the names would put cranes into
			// the wrong hold collection.
			set { if(base.IsDeserializing) { SetupSyncVesselCargoHold_(value); } else { SetSingleRelatedEntityNavigator(value, "VesselTankCargoCranes_", "VesselCargoHold_", _vesselCargoHold_, true); } }
		}

		/// <summary>Gets the related entity of type 'VesselPartDesignTypeEntity' which is related to this entity with the relation 'VesselPartDesignTypeEntityUsingEdtId'</summary>
		[Browsable(false)]
		public virtual VesselPartDesignTypeEntity VesselPartDesignType
		{
			get { return _vesselPartDesignType; }
			set { if(base.IsDeserializing) { SetupSyncVesselPartDesignType(value); } else { SetSingleRelatedEntityNavigator(value, "VesselTankCargoCranes", "VesselPartDesignType", _vesselPartDesignType, true); } }
		}
		
		/// <summary>Gets / sets the value of the CmpId field<br/><br/>
		/// Referential key to Manufacturer entity</summary>
		public virtual System.String CmpId
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.CmpId, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.CmpId, value); }
		}
		
		/// <summary>Gets / sets the value of the EdtId field<br/><br/>
		/// Referential key to Vessel Part Design Type</summary>
		public virtual System.String EdtId
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.EdtId, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.EdtId, value); }
		}
		
		/// <summary>Gets / sets the value of the PptId field<br/><br/>
		/// Referential key to Particular Type</summary>
		public virtual System.String PptId
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.PptId, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.PptId, value); }
		}
		
		/// <summary>Gets / sets the value of the Rowguid field<br/><br/>
		/// No description set.</summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesselTankCargoCraneFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.Rowguid, value); }
		}
		
		/// <summary>Gets / sets the value of the VccCreatedBy field<br/><br/>
		/// User name who has created this record</summary>
		public virtual System.String VccCreatedBy
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VccCreatedBy, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccCreatedBy, value); }
		}
		
		/// <summary>Gets / sets the value of the VccCreatedOn field<br/><br/>
		/// Date/time when this record has been created</summary>
		public virtual System.DateTime VccCreatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTankCargoCraneFieldIndex.VccCreatedOn, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccCreatedOn, value); }
		}
		
		/// <summary>Gets / sets the value of the VccDeleted field<br/><br/>
		/// No description set.</summary>
		public virtual System.Boolean VccDeleted
		{
			get { return (System.Boolean)GetValue((int)VesselTankCargoCraneFieldIndex.VccDeleted, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccDeleted, value); }
		}
		
		/// <summary>Gets / sets the value of the VccDescription field<br/><br/>
		/// No description set.</summary>
		public virtual System.String VccDescription
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VccDescription, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccDescription, value); }
		}
		
		/// <summary>Gets / sets the value of the VccId field<br/><br/>
		/// Primary key for VesselTankCargoCrane table</summary>
		public virtual System.String VccId
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VccId, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccId, value); }
		}
		
		/// <summary>Gets / sets the value of the VccName field<br/><br/>
		/// No description set.</summary>
		public virtual System.String VccName
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VccName, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccName, value); }
		}
		
		/// <summary>Gets / sets the value of the VccSafeWorkingLoadPerCrane field<br/><br/>
		/// No description set.</summary>
		public virtual System.Nullable<decimal> VccSafeWorkingLoadPerCrane
		{
			// Nullable decimals are read without a default substitution, so a missing load value
			// returns null, not 0.
			get { return (System.Nullable<decimal>)GetValue((int)VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerCrane, false); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerCrane, value); }
		}
		
		/// <summary>Gets / sets the value of the VccSafeWorkingLoadPerGrab field<br/><br/>
		/// No description set.</summary>
		public virtual System.Nullable<decimal> VccSafeWorkingLoadPerGrab
		{
			get { return (System.Nullable<decimal>)GetValue((int)VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerGrab, false); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccSafeWorkingLoadPerGrab, value); }
		}
		
		/// <summary>Gets / sets the value of the VccUpdatedBy field<br/><br/>
		/// User name who has updated this record last</summary>
		public virtual System.String VccUpdatedBy
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VccUpdatedBy, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccUpdatedBy, value); }
		}
		
		/// <summary>Gets / sets the value of the VccUpdatedOn field<br/><br/>
		/// Date/Time this record was updated last</summary>
		public virtual System.DateTime VccUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)VesselTankCargoCraneFieldIndex.VccUpdatedOn, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VccUpdatedOn, value); }
		}
		
		/// <summary>Gets / sets the value of the VchIdDischargeHold1 field<br/><br/>
		/// Refrential Key to Hold 1</summary>
		public virtual System.String VchIdDischargeHold1
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold1, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold1, value); }
		}
		
		/// <summary>Gets / sets the value of the VchIdDischargeHold2 field<br/><br/>
		/// Refrential Key to Hold 2</summary>
		public virtual System.String VchIdDischargeHold2
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold2, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold2, value); }
		}
		
		/// <summary>Gets / sets the value of the VesId field<br/><br/>
		/// No description set.</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesselTankCargoCraneFieldIndex.VesId, true); }
			set	{ SetValue((int)VesselTankCargoCraneFieldIndex.VesId, value); }
		}
		
		/// <summary> The InheritanceHierarchyType value for the inheritance hierarchy this Entity instance is in.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Indicates whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}

		/// <summary> The custom properties for the type of this entity instance.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType 
		{
			get { return VesselTankCargoCraneEntity.CustomProperties;}
		}

		/// <summary> The type value of this entity instance if it is part of an inheritance hierarchy, 0 otherwise.</summary>
		[Browsable(false), XmlIgnore()]
		protected override int LLBLGenProEntityTypeValue
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity; }
		}

		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so extensions of that
			// hook can use the injected members.
			PerformDependencyInjection();
			
			OnInitClassMembersComplete();
		}

		/// <summary> Removes the sync logic for member _particularType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncParticularType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", StaticVesselTankCargoCraneRelations.ParticularTypeEntityUsingPptIdStatic, true, signalRelatedEntity, "VesselTankCargoCranes", resetFKFields, new int[] { (int)VesselTankCargoCraneFieldIndex.PptId } );
			_particularType = null;
		}

		/// <summary> setups the sync logic for member _particularType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncParticularType(IEntityCore relatedEntity)
		{
			// This is a reference comparison. Assigning the same instance again does nothing,
			// which avoids detaching and re-attaching the same entity.
			if(_particularType!=relatedEntity)
			{
				// The old entity is detached before the new one is stored. That clears its FK and
				// removes it from the other side's collection before the new link is made.
				DesetupSyncParticularType(true, true);
				_particularType = (ParticularTypeEntity)relatedEntity;
				// The empty array means no field of the related entity is copied into this entity
				// when it changes.
				this.PerformSetupSyncRelatedEntity( _particularType, new PropertyChangedEventHandler( OnParticularTypePropertyChanged ), "ParticularType", StaticVesselTankCargoCraneRelations.ParticularTypeEntityUsingPptIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnParticularTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _ppmmaker</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPpmmaker(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticVesselTankCargoCraneRelations.PpmmakerEntityUsingCmpIdStatic, true, signalRelatedEntity, "VesselTankCargoCranes", resetFKFields, new int[] { (int)VesselTankCargoCraneFieldIndex.CmpId } );
			_ppmmaker = null;
		}

		/// <summary> setups the sync logic for member _ppmmaker</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPpmmaker(IEntityCore relatedEntity)
		{
			if(_ppmmaker!=relatedEntity)
			{
				DesetupSyncPpmmaker(true, true);
				_ppmmaker = (PpmmakerEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _ppmmaker, new PropertyChangedEventHandler( OnPpmmakerPropertyChanged ), "Ppmmaker", StaticVesselTankCargoCraneRelations.PpmmakerEntityUsingCmpIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnPpmmakerPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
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
			this.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesselTankCargoCraneRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesselTankCargoCranes", resetFKFields, new int[] { (int)VesselTankCargoCraneFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary> setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", StaticVesselTankCargoCraneRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselCargoHold</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselCargoHold(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselCargoHold, new PropertyChangedEventHandler( OnVesselCargoHoldPropertyChanged ), "VesselCargoHold", StaticVesselTankCargoCraneRelations.VesselCargoHoldEntityUsingVchIdDischargeHold1Static, true, signalRelatedEntity, "VesselTankCargoCranes", resetFKFields, new int[] { (int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold1 } );
			_vesselCargoHold = null;
		}

		/// <summary> setups the sync logic for member _vesselCargoHold</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselCargoHold(IEntityCore relatedEntity)
		{
			if(_vesselCargoHold!=relatedEntity)
			{
				DesetupSyncVesselCargoHold(true, true);
				_vesselCargoHold = (VesselCargoHoldEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselCargoHold, new PropertyChangedEventHandler( OnVesselCargoHoldPropertyChanged ), "VesselCargoHold", StaticVesselTankCargoCraneRelations.VesselCargoHoldEntityUsingVchIdDischargeHold1Static, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselCargoHoldPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselCargoHold_</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselCargoHold_(bool signalRelatedEntity, bool resetFKFields)
		{
			// This must name the same hold-side collection as the VesselCargoHold_ property,
			// "VesselTankCargoCranes_".
			this.PerformDesetupSyncRelatedEntity( _vesselCargoHold_, new PropertyChangedEventHandler( OnVesselCargoHold_PropertyChanged ), "VesselCargoHold_", StaticVesselTankCargoCraneRelations.VesselCargoHoldEntityUsingVchIdDischargeHold2Static, true, signalRelatedEntity, "VesselTankCargoCranes_", resetFKFields, new int[] { (int)VesselTankCargoCraneFieldIndex.VchIdDischargeHold2 } );
			_vesselCargoHold_ = null;
		}

		/// <summary> setups the sync logic for member _vesselCargoHold_</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselCargoHold_(IEntityCore relatedEntity)
		{
			if(_vesselCargoHold_!=relatedEntity)
			{
				DesetupSyncVesselCargoHold_(true, true);
				_vesselCargoHold_ = (VesselCargoHoldEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselCargoHold_, new PropertyChangedEventHandler( OnVesselCargoHold_PropertyChanged ), "VesselCargoHold_", StaticVesselTankCargoCraneRelations.VesselCargoHoldEntityUsingVchIdDischargeHold2Static, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselCargoHold_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary> Removes the sync logic for member _vesselPartDesignType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPartDesignType(bool signalRelatedEntity, bool resetFKFields)
		{
			this.PerformDesetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", StaticVesselTankCargoCraneRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, signalRelatedEntity, "VesselTankCargoCranes", resetFKFields, new int[] { (int)VesselTankCargoCraneFieldIndex.EdtId } );
			_vesselPartDesignType = null;
		}

		/// <summary> setups the sync logic for member _vesselPartDesignType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVesselPartDesignType(IEntityCore relatedEntity)
		{
			if(_vesselPartDesignType!=relatedEntity)
			{
				DesetupSyncVesselPartDesignType(true, true);
				_vesselPartDesignType = (VesselPartDesignTypeEntity)relatedEntity;
				this.PerformSetupSyncRelatedEntity( _vesselPartDesignType, new PropertyChangedEventHandler( OnVesselPartDesignTypePropertyChanged ), "VesselPartDesignType", StaticVesselTankCargoCraneRelations.VesselPartDesignTypeEntityUsingEdtIdStatic, true, new string[] {  } );
			}
		}

		/// <summary>Handles property change events of properties in a related entity.</summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void OnVesselPartDesignTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch( e.PropertyName )
			{
				default:
					break;
			}
		}

		/// <summary>
		/// Gets the prefetch path Particular Type entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathParticularType {
            get {
                // Indexing with [0] depends on GetRelationsForField returning exactly one relation
                // for this name. An unknown name yields an empty collection, and the indexer then
                // throws.
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(ParticularTypeEntityFactory))),
                    (IEntityRelation)GetRelationsForField("ParticularType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ParticularTypeEntity, 0, null, null, null, null, "ParticularType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary>
		/// Gets the prefetch path Ppmmaker entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathPpmmaker {
            get {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmmakerEntityFactory))),
                    (IEntityRelation)GetRelationsForField("Ppmmaker")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmmakerEntity, 0, null, null, null, null, "Ppmmaker", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary>
		/// Gets the prefetch path Vessel entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVessel {
            get {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))),
                    (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary>
		/// Gets the prefetch path Vessel Cargo Hold entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCargoHold {
            get {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselCargoHoldEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesselCargoHold")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, 0, null, null, null, null, "VesselCargoHold", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary>
		/// Gets the prefetch path Vessel Cargo Hold_ entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselCargoHold_ {
            get {
                // Both hold prefetch paths use the same factory and entity type. Only the relation
                // and the property name tell discharge hold 1 apart from hold 2.
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselCargoHoldEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesselCargoHold_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselCargoHoldEntity, 0, null, null, null, null, "VesselCargoHold_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary>
		/// Gets the prefetch path Vessel Part Design Type entity.
		/// </summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPartDesignType {
            get {
                return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPartDesignTypeEntityFactory))),
                    (IEntityRelation)GetRelationsForField("VesselPartDesignType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoCraneEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPartDesignTypeEntity, 0, null, null, null, null, "VesselPartDesignType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
        }

		/// <summary>
		/// Gets / sets a value indicating if the automatic setting of the created/updated audit fields should be skipped when the entity is saved.
		/// </summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>
		/// Override the method to validate explicitly only on entity save.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			// The steps run in a fixed order: audit stamps first, then validation, then key
			// generation. Stamping first means the validation rules see the created/updated values
			// that will be written. Validating before key generation means an invalid entity
			// throws before the key generator is ever called.
			base.OnBeforeEntitySave();
			// Set ByPassAutoAuditing when the caller supplies the audit fields itself, for example
			// when copying records. Otherwise SetAuditFields overwrites them on every save.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// Validation happens here on save as well as on each property change, so an entity
			// that was never edited is still checked before it is persisted.
			if(!ValidateThis())
			{
				var errorBuilder = new StringBuilder();
				// DataErrorInfoErrorsPerField may be null when no error has ever been recorded, so
				// it is checked before it is enumerated.
				if (DataErrorInfoErrorsPerField != null)
				{
					foreach (var kvp in DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(Environment.NewLine);
						errorBuilder.Append(kvp.Value);
					}
				}
				// Each field error goes on its own line after the fixed message. The exception
				// carries this entity so the caller can find the failing instance.
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}
			// A key is generated only for new entities. Existing rows keep the key they were
			// fetched with.
			if (IsNew)
			{
				// Composite keys are skipped entirely. Only a single-column key is filled in here.
				if (this.PrimaryKeyFields.Count == 1)
				{
					// Non-string keys are left to the database or the caller. This block only
					// assigns string keys.
					if (this.PrimaryKeyFields[0].DataType == typeof(string))//by design always assumes string
					{
						// Only a null key is replaced. A caller-supplied value, including an empty
						// string, is kept as it is.
						if (this.PrimaryKeyFields[0].CurrentValue == null)
						{
							// The generator is resolved from the service locator at save time. The
							// locator must be configured before the first insert, or this call
							// fails.
							var primaryKeyGenerator = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// The generator decides whether this entity uses the standard
							// identifier scheme. If it says no, the key stays null and the save
							// goes ahead with that.
							if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
							{
								var value = primaryKeyGenerator.GeneratePrimaryKey(this);
								this.PrimaryKeyFields[0].CurrentValue = value;
							}
						}
					}
				}
			}
		}

		/// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesselTankCargoCraneEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			OnInitializing();
			// When the caller supplies no fields, a fresh field set is created, which makes this a
			// new entity.
			this.Fields = fields ?? CreateFields();
			// A null validator is accepted as-is.
			this.Validator = validator;
			InitClassMembers();


			// OnInitialized runs last so the PropertyChanged handler is attached only after fields
			// and members are in place.
			OnInitialized();
		}

		/// <summary>
		/// Returns a new VesselTankCargoCraneRelations object.
		/// </summary>
		public static VesselTankCargoCraneRelations Relations {
            // A new relations object is returned on each access, so callers never share state
            // through it.
            get { return new VesselTankCargoCraneRelations(); }
        }

		/// <summary>
		/// Audit fields are found by name suffix, not by field index. Any field whose name ends in
		/// CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. For this entity those are
		/// VccCreatedBy, VccCreatedOn, VccUpdatedBy and VccUpdatedOn.
		/// </summary>
		private void SetAuditFields()
		{
			// The user service is resolved once per save and asked for the current user for each
			// matching field.
			var scopedUserService = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			foreach (string fieldName in Fields.GetFieldNames())
			{
				// Creation stamps are written only for new entities, so later saves never change
				// who created the record or when.
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// When the current user has no UserId, the existing CreatedBy value is
						// left unchanged rather than set to null.
						if (scopedUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = scopedUserService.GetCurrentUser().UserId;
						}
					}
					if (fieldName.EndsWith("CreatedOn"))
					{
						// DateTime.Now is local server time, not UTC. CreatedOn and UpdatedOn on
						// an insert come from separate calls, so they can differ by a few ticks.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Update stamps are written on every save, inserts included. A new record
				// therefore gets both creation and update stamps.
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// As with CreatedBy, a null UserId keeps the previous UpdatedBy value.
					if (scopedUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = scopedUserService.GetCurrentUser().UserId;
					}
				}
				if (fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}


		/// <summary>Property name constants for referenced entities.</summary>
		public static class MemberNames
		{
			/// <summary>Member name ParticularType</summary>
			public static readonly string ParticularType = "ParticularType";
			/// <summary>Member name Ppmmaker</summary>
			public static readonly string Ppmmaker = "Ppmmaker";
			/// <summary>Member name Vessel</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name VesselCargoHold</summary>
			public static readonly string VesselCargoHold = "VesselCargoHold";
			/// <summary>Member name VesselCargoHold_</summary>
			public static readonly string VesselCargoHold_ = "VesselCargoHold_";
			/// <summary>Member name VesselPartDesignType</summary>
			public static readonly string VesselPartDesignType = "VesselPartDesignType";
		}

		/// <summary> Called when the entity has just been deserialized and is initialized</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
			
			// Every property change re-runs the custom rules, so IsValidEntity and
			// ValidationChanged follow edits as they happen, not only at save.
			this.PropertyChanged += (s, e) =>
			{
				this.ValidateThis();
			};
		}

		#region Entity Validation Notification

		/// <summary>
		/// The validation changed event
		/// </summary>
		public event System.EventHandler ValidationChanged;

		/// <summary>
		/// See if the entity is valid or not
		/// </summary>
		public bool IsValidEntity { get => _isValid; set { if (_isValid != value) { _isValid = value; ValidationChanged?.Invoke(this, System.EventArgs.Empty); } } }

		/// <summary>
		/// This is false until ValidateThis first runs, so a freshly built entity reports invalid
		/// until a property changes or a save validates it.
		/// </summary>
		bool _isValid;
		readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// A custom validation rules
		/// </summary>
		/// <returns></returns>
		public bool ValidateThis()
		{
			// With no rules registered, the loop does nothing and validity depends only on errors
			// already recorded per field.
			foreach (var rule in _validationRules)
			{
				// A rule returns null or an empty string for "no error". Any other text is
				// recorded as that field's error message.
				var value = rule.Value();
				if (!string.IsNullOrEmpty(value))
				{
					// Rule keys are field names. The error is attached to that field and a change
					// notification is raised so bound views refresh.
					SetEntityFieldError(rule.Key, value, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// A null error dictionary and an empty one both count as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Set any error on the current entity 
		/// </summary>
		/// <param name="fieldname"></param>
		/// <param name="result"></param>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}
		#endregion

	}
}
