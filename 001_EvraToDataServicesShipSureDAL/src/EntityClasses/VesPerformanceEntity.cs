using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Xml.Serialization;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'VesPerformance'.<br/><br/></summary>
	[Serializable]
	public class VesPerformanceEntity : CommonEntityBase
	{
		private EntityCollection<VesPerformanceAirCoolerEntity> _vesPerformanceAirCoolers;
		private EntityCollection<VesPerformanceCylinderEntity> _vesPerformanceCylinders;
		private EntityCollection<VesPerformanceEngineReadingEntity> _vesPerformanceEngineReadings;
		private EntityCollection<VesPerformanceTurboChargerEntity> _vesPerformanceTurboChargers;
		private WindForceEntity _windForce;
		private PosWaveEntity _posWave;
		private SwellHeightEntity _swellHeight;
		private SwellLengthEntity _swellLength;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent;
		private VesselDirectionEntity _vesselDirection;
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup;
		private VesselPerformanceTrialAttributesLookupEntity _vesselPerformanceTrialAttributesLookup_;

		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		/// <summary> Static CTor for setting up custom property hashtables. Is executed before the first instance of this entity class is constructed.</summary>
		static VesPerformanceEntity()
		{
			// Runs once per type, before the first instance is created, so the static property
			// tables are shared by all instances.
			SetupCustomPropertyHashtables();
		}

		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary> CTor</summary>
		public VesPerformanceEntity():
            base("VesPerformanceEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary> CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public VesPerformanceEntity(IEntityFields2 fields):
            base("VesPerformanceEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary> CTor</summary>
		/// <param name="validator">The custom validator object for this VesPerformanceEntity</param>
		public VesPerformanceEntity(IValidator validator):
            base("VesPerformanceEntity")
		{
			InitClassEmpty(validator, null);
		}
	
		/// <summary> CTor</summary>
		/// <param name="vmpId">PK value for VesPerformance which data should be fetched into this VesPerformance object</param>
		public VesPerformanceEntity(System.String vmpId):
            base("VesPerformanceEntity")
		{
			InitClassEmpty(null, null);
			// Only sets the key value. No fetch happens in this constructor.
			this.VmpId = vmpId;
		}

		/// <summary> CTor</summary>
		/// <param name="vmpId">PK value for VesPerformance which data should be fetched into this VesPerformance object</param>
		/// <param name="validator">The custom validator object for this VesPerformanceEntity</param>
		public VesPerformanceEntity(System.String vmpId, IValidator validator)
            : base("VesPerformanceEntity")
		{
			InitClassEmpty(validator, null);
			this.VmpId = vmpId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected VesPerformanceEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Rebuilt explicitly because the field initializer does not run during
			// deserialization. This constructor does not call InitClassEmpty, so the rules are
			// added here.
			_validationRules = new Dictionary<string, Func<string>>();
			CreateValidationRules();
			// With Fast serialization, related entities are not read here; the base class handles
			// the graph. The names read here must match the keys written in GetObjectData exactly.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				_vesPerformanceAirCoolers = (EntityCollection<VesPerformanceAirCoolerEntity>)info.GetValue("_vesPerformanceAirCoolers", typeof(EntityCollection<VesPerformanceAirCoolerEntity>));
				_vesPerformanceCylinders = (EntityCollection<VesPerformanceCylinderEntity>)info.GetValue("_vesPerformanceCylinders", typeof(EntityCollection<VesPerformanceCylinderEntity>));
				_vesPerformanceEngineReadings = (EntityCollection<VesPerformanceEngineReadingEntity>)info.GetValue("_vesPerformanceEngineReadings", typeof(EntityCollection<VesPerformanceEngineReadingEntity>));
				_vesPerformanceTurboChargers = (EntityCollection<VesPerformanceTurboChargerEntity>)info.GetValue("_vesPerformanceTurboChargers", typeof(EntityCollection<VesPerformanceTurboChargerEntity>));
				_windForce = (WindForceEntity)info.GetValue("_windForce", typeof(WindForceEntity));
				// Each deserialized related entity gets an AfterSave handler attached again,
				// because event subscriptions are not carried through serialization.
				if(_windForce!=null)
				{
					_windForce.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posWave = (PosWaveEntity)info.GetValue("_posWave", typeof(PosWaveEntity));
				if(_posWave!=null)
				{
					_posWave.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_swellHeight = (SwellHeightEntity)info.GetValue("_swellHeight", typeof(SwellHeightEntity));
				if(_swellHeight!=null)
				{
					_swellHeight.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_swellLength = (SwellLengthEntity)info.GetValue("_swellLength", typeof(SwellLengthEntity));
				if(_swellLength!=null)
				{
					_swellLength.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselComponent = (VesselComponentEntity)info.GetValue("_vesselComponent", typeof(VesselComponentEntity));
				if(_vesselComponent!=null)
				{
					_vesselComponent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselDirection = (VesselDirectionEntity)info.GetValue("_vesselDirection", typeof(VesselDirectionEntity));
				if(_vesselDirection!=null)
				{
					_vesselDirection.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup!=null)
				{
					_vesselPerformanceTrialAttributesLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesselPerformanceTrialAttributesLookup_ = (VesselPerformanceTrialAttributesLookupEntity)info.GetValue("_vesselPerformanceTrialAttributesLookup_", typeof(VesselPerformanceTrialAttributesLookupEntity));
				if(_vesselPerformanceTrialAttributesLookup_!=null)
				{
					_vesselPerformanceTrialAttributesLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after all related references are restored, so the fix-up sees the full
				// set.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a field of a related entity is changed, for which this entity has foreign key fields. For example, this VesPerformance entity has foreign key fields for a related WindForce entity. If any of fields of WindForce is changed, this method is called to perform the required updates on fields of this VesPerformance entity, if the PK of the WindForce entity was changed (also a field of WindForce).</summary>
		/// <param name="fieldIndex">Fieldindex of the field which is changed in the related entity.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// A key field of a related entity changed. Passing true, false detaches the related
			// object but keeps this entity's foreign-key value.
			switch((VesPerformanceFieldIndex)fieldIndex)
			{
				case VesPerformanceFieldIndex.PdrId:
					DesetupSyncVesselDirection(true, false);
					break;
				case VesPerformanceFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case VesPerformanceFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case VesPerformanceFieldIndex.PwfId:
					DesetupSyncWindForce(true, false);
					break;
				case VesPerformanceFieldIndex.SwhId:
					DesetupSyncSwellHeight(true, false);
					break;
				case VesPerformanceFieldIndex.SwlId:
					DesetupSyncSwellLength(true, false);
					break;
				case VesPerformanceFieldIndex.TalIdCargoDetail:
					DesetupSyncVesselPerformanceTrialAttributesLookup(true, false);
					break;
				case VesPerformanceFieldIndex.TalIdUnderwaterCurrent:
					DesetupSyncVesselPerformanceTrialAttributesLookup_(true, false);
					break;
				case VesPerformanceFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case VesPerformanceFieldIndex.WavId:
					DesetupSyncPosWave(true, false);
					break;
				// Field indexes that are not foreign keys fall through to the base handling.
				default:
				{
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
				}
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Called by prefetch logic with the names from GetRelationsForField. Single references
			// are set through the property; collection names add the entity to the collection, so
			// a repeated call adds it again.
			switch(propertyName)
			{
				case "WindForce":
					this.WindForce = (WindForceEntity)entity;
					break;
				case "PosWave":
					this.PosWave = (PosWaveEntity)entity;
					break;
				case "SwellHeight":
					this.SwellHeight = (SwellHeightEntity)entity;
					break;
				case "SwellLength":
					this.SwellLength = (SwellLengthEntity)entity;
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity;
					break;
				case "VesselComponent":
					this.VesselComponent = (VesselComponentEntity)entity;
					break;
				case "VesselDirection":
					this.VesselDirection = (VesselDirectionEntity)entity;
					break;
				case "VesselPerformanceTrialAttributesLookup":
					this.VesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					this.VesselPerformanceTrialAttributesLookup_ = (VesselPerformanceTrialAttributesLookupEntity)entity;
					break;
				case "VesPerformanceAirCoolers":
					this.VesPerformanceAirCoolers.Add((VesPerformanceAirCoolerEntity)entity);
					break;
				case "VesPerformanceCylinders":
					this.VesPerformanceCylinders.Add((VesPerformanceCylinderEntity)entity);
					break;
				case "VesPerformanceEngineReadings":
					this.VesPerformanceEngineReadings.Add((VesPerformanceEngineReadingEntity)entity);
					break;
				case "VesPerformanceTurboChargers":
					this.VesPerformanceTurboChargers.Add((VesPerformanceTurboChargerEntity)entity);
					break;
				default:
					// Names not listed here are passed on, so a partial extension can handle extra
					// relations.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}


		/// <summary>Creates a new RelationCollection object with all the relations this entity has with other entities, which are directly mapped onto a database level PK=>FK relation. Relations which are indirect or are not used in fetches of queries are not included.</summary>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Creates a new RelationCollection object with all the relations this type of entity has with other entities, which are directly mapped onto a database level PK=>FK relation. Relations which are indirect or which aren't used in normal fetches are not included.</summary>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// Returns a new collection on each call. An unknown name gives an empty collection, so
			// the prefetch properties that index [0] need a name listed here.
			RelationCollection toReturn = new RelationCollection();
			switch(fieldName)
			{
				case "WindForce":
					toReturn.Add(Relations.WindForceEntityUsingPwfId);
					break;
				case "PosWave":
					toReturn.Add(Relations.PosWaveEntityUsingWavId);
					break;
				case "SwellHeight":
					toReturn.Add(Relations.SwellHeightEntityUsingSwhId);
					break;
				case "SwellLength":
					toReturn.Add(Relations.SwellLengthEntityUsingSwlId);
					break;
				case "Vesparticular":
					toReturn.Add(Relations.VesparticularEntityUsingPtrId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "VesselComponent":
					toReturn.Add(Relations.VesselComponentEntityUsingPgrId);
					break;
				case "VesselDirection":
					toReturn.Add(Relations.VesselDirectionEntityUsingPdrId);
					break;
				// Two relations point to the same lookup type, one through TalIdCargoDetail and
				// one through TalIdUnderwaterCurrent. The trailing underscore in the name keeps
				// them apart.
				case "VesselPerformanceTrialAttributesLookup":
					toReturn.Add(Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail);
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					toReturn.Add(Relations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdUnderwaterCurrent);
					break;
				case "VesPerformanceAirCoolers":
					toReturn.Add(Relations.VesPerformanceAirCoolerEntityUsingVmpId);
					break;
				case "VesPerformanceCylinders":
					toReturn.Add(Relations.VesPerformanceCylinderEntityUsingVmpId);
					break;
				case "VesPerformanceEngineReadings":
					toReturn.Add(Relations.VesPerformanceEngineReadingEntityUsingVmpId);
					break;
				case "VesPerformanceTurboChargers":
					toReturn.Add(Relations.VesPerformanceTurboChargerEntityUsingVmpId);
					break;
				default:
					break;
			}
			return toReturn;
		}

		/// <summary>Determines whether this entity has references in a one-way relation. If true, a check is made if there are any instances used in the property named propertyName.
		/// Relations which are checked are 1:1 one-way and m:1 one-way.</summary>
		/// <param name="propertyName">the name of the property to check the existence of instances for. Is optional. If not specified, all one-way relations are checked and the return value will be true if one or more one-way relations have one or more instances</param>
		/// <returns>True if one or more instances are referenced in a on-way relation by this VesPerformance, and propertyName is empty, or if instances are referenced in the one-way relation with in this entity a property named propertyName, otherwise false. If property is not empty and property is not found, false is returned.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// This entity has no one-way relations of its own, so the count stays zero and the
			// answer comes from the base class.
			int numberOfOneWayRelations = 0;

			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary>Sets the related entity property relevant to the opposite side of the relation this entity has with the related entity, represented by the fieldName which is passed. The opposite related entity property will be set with relationEntity. Which property this is depends on the type of relation, which is defined in the schema. This method will not set the foreign key fields. If the property addressed on this entity is a collection, relationEntity will be added to that collection.</summary>
		/// <param name="relatedEntity">the related entity to set.</param>
		/// <param name="fieldName">Name of the field in the relation this entity has, which points to the related entity.</param>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// Collection relations add the entity directly. Single relations go through SetupSync
			// so that the event wiring stays consistent.
			switch(fieldName)
			{
				case "WindForce":
					SetupSyncWindForce(relatedEntity);
					break;
				case "PosWave":
					SetupSyncPosWave(relatedEntity);
					break;
				case "SwellHeight":
					SetupSyncSwellHeight(relatedEntity);
					break;
				case "SwellLength":
					SetupSyncSwellLength(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VesselComponent":
					SetupSyncVesselComponent(relatedEntity);
					break;
				case "VesselDirection":
					SetupSyncVesselDirection(relatedEntity);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					SetupSyncVesselPerformanceTrialAttributesLookup(relatedEntity);
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					SetupSyncVesselPerformanceTrialAttributesLookup_(relatedEntity);
					break;
				case "VesPerformanceAirCoolers":
					this.VesPerformanceAirCoolers.Add((VesPerformanceAirCoolerEntity)relatedEntity);
					break;
				case "VesPerformanceCylinders":
					this.VesPerformanceCylinders.Add((VesPerformanceCylinderEntity)relatedEntity);
					break;
				case "VesPerformanceEngineReadings":
					this.VesPerformanceEngineReadings.Add((VesPerformanceEngineReadingEntity)relatedEntity);
					break;
				case "VesPerformanceTurboChargers":
					this.VesPerformanceTurboChargers.Add((VesPerformanceTurboChargerEntity)relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property relevant to the opposite side of the relation this entity has with the related entity, represented by the fieldName which is passed. The opposite related entity property will be unset. Which property this is depends on the type of relation, which is defined in the schema. This method will not set the foreign key fields.</summary>
		/// <param name="relatedEntity">the related entity to unset.</param>
		/// <param name="fieldName">Name of the field in the relation this entity has, which points to the related entity.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Passing false, true here also clears the foreign-key fields, unlike the key-change
			// path above, which keeps them.
			switch(fieldName)
			{
				case "WindForce":
					DesetupSyncWindForce(false, true);
					break;
				case "PosWave":
					DesetupSyncPosWave(false, true);
					break;
				case "SwellHeight":
					DesetupSyncSwellHeight(false, true);
					break;
				case "SwellLength":
					DesetupSyncSwellLength(false, true);
					break;
				case "Vesparticular":
					DesetupSyncVesparticular(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "VesselComponent":
					DesetupSyncVesselComponent(false, true);
					break;
				case "VesselDirection":
					DesetupSyncVesselDirection(false, true);
					break;
				case "VesselPerformanceTrialAttributesLookup":
					DesetupSyncVesselPerformanceTrialAttributesLookup(false, true);
					break;
				case "VesselPerformanceTrialAttributesLookup_":
					DesetupSyncVesselPerformanceTrialAttributesLookup_(false, true);
					break;
				case "VesPerformanceAirCoolers":
					PerformRelatedEntityRemoval(this.VesPerformanceAirCoolers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceCylinders":
					PerformRelatedEntityRemoval(this.VesPerformanceCylinders, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceEngineReadings":
					PerformRelatedEntityRemoval(this.VesPerformanceEngineReadings, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "VesPerformanceTurboChargers":
					PerformRelatedEntityRemoval(this.VesPerformanceTurboChargers, relatedEntity, signalRelatedEntityManyToOne);
					break;
				default:
					break;
			}
		}

		/// <summary>Gets the related entities which depend on this entity.</summary>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Nothing is saved after this entity because of a dependency on it, so the list is
			// always empty.
			List<IEntity2> toReturn = new List<IEntity2>();
			return toReturn;
		}

        /// <summary>Gets the related entities this entity depends on.</summary>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// These are the many-to-one targets that must be saved before this entity so their
			// keys can fill its foreign keys. Only references that are set are listed.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_windForce!=null)
			{
				toReturn.Add(_windForce);
			}
			if(_posWave!=null)
			{
				toReturn.Add(_posWave);
			}
			if(_swellHeight!=null)
			{
				toReturn.Add(_swellHeight);
			}
			if(_swellLength!=null)
			{
				toReturn.Add(_swellLength);
			}
			if(_vesparticular!=null)
			{
				toReturn.Add(_vesparticular);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_vesselComponent!=null)
			{
				toReturn.Add(_vesselComponent);
			}
			if(_vesselDirection!=null)
			{
				toReturn.Add(_vesselDirection);
			}
			if(_vesselPerformanceTrialAttributesLookup!=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup);
			}
			if(_vesselPerformanceTrialAttributesLookup_!=null)
			{
				toReturn.Add(_vesselPerformanceTrialAttributesLookup_);
			}
			return toReturn;
		}

		/// <summary>Gets all related data objects, by reference, relevant to the relations of this entity</summary>
		protected override List<IEntityCollection2> GetMemberEntityCollections() 
		{
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.VesPerformanceAirCoolers);
			toReturn.Add(this.VesPerformanceCylinders);
			toReturn.Add(this.VesPerformanceEngineReadings);
			toReturn.Add(this.VesPerformanceTurboChargers);
			return toReturn;
		}

		/// <summary>ISerializable member. Adds the related entities to the serialization info.</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			// Mirrors the deserialization constructor: each key written here must be read there
			// under the same name and type.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection is written as null, and so is any collection when this
				// entity is marked for deletion. After deserialization such a collection is null
				// and is recreated empty on first access through its property.
				info.AddValue("_vesPerformanceAirCoolers", ((_vesPerformanceAirCoolers!=null) && (_vesPerformanceAirCoolers.Count>0) && !this.MarkedForDeletion)?_vesPerformanceAirCoolers:null);
				info.AddValue("_vesPerformanceCylinders", ((_vesPerformanceCylinders!=null) && (_vesPerformanceCylinders.Count>0) && !this.MarkedForDeletion)?_vesPerformanceCylinders:null);
				info.AddValue("_vesPerformanceEngineReadings", ((_vesPerformanceEngineReadings!=null) && (_vesPerformanceEngineReadings.Count>0) && !this.MarkedForDeletion)?_vesPerformanceEngineReadings:null);
				info.AddValue("_vesPerformanceTurboChargers", ((_vesPerformanceTurboChargers!=null) && (_vesPerformanceTurboChargers.Count>0) && !this.MarkedForDeletion)?_vesPerformanceTurboChargers:null);
				// An entity marked for deletion carries no related entities across serialization.
				info.AddValue("_windForce", (!this.MarkedForDeletion?_windForce:null));
				info.AddValue("_posWave", (!this.MarkedForDeletion?_posWave:null));
				info.AddValue("_swellHeight", (!this.MarkedForDeletion?_swellHeight:null));
				info.AddValue("_swellLength", (!this.MarkedForDeletion?_swellLength:null));
				info.AddValue("_vesparticular", (!this.MarkedForDeletion?_vesparticular:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_vesselComponent", (!this.MarkedForDeletion?_vesselComponent:null));
				info.AddValue("_vesselDirection", (!this.MarkedForDeletion?_vesselDirection:null));
				info.AddValue("_vesselPerformanceTrialAttributesLookup", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup:null));
				info.AddValue("_vesselPerformanceTrialAttributesLookup_", (!this.MarkedForDeletion?_vesselPerformanceTrialAttributesLookup_:null));
			}
			// Base data is written last, after the related entities, whatever the optimization
			// mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Sets the relations this entity has with other entities based on available related entities</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is created on every call, here and in the Relations property.
			return new VesPerformanceRelations().GetAllRelations();
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceAirCoolers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Matches child rows by the current VmpId. A new entity without a key gives a filter
			// on null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceAirCoolerFields.VmpId, null, ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceCylinders()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceCylinderFields.VmpId, null, ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceEngineReadings()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceEngineReadingFields.VmpId, null, ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesPerformanceTurboChargers()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesPerformanceTurboChargerFields.VmpId, null, ComparisonOperator.Equal, this.VmpId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoWindForce()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// Builds the filter from this entity's current foreign-key value, not from the loaded
			// WindForce object.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(WindForceFields.PwfId, null, ComparisonOperator.Equal, this.PwfId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoPosWave()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PosWaveFields.WavId, null, ComparisonOperator.Equal, this.WavId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSwellHeight()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SwellHeightFields.SwhId, null, ComparisonOperator.Equal, this.SwhId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoSwellLength()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(SwellLengthFields.SwlId, null, ComparisonOperator.Equal, this.SwlId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesparticular()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesparticularFields.PtrId, null, ComparisonOperator.Equal, this.PtrId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselComponent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselComponentFields.PgrId, null, ComparisonOperator.Equal, this.PgrId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselDirection()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselDirectionFields.PdrId, null, ComparisonOperator.Equal, this.PdrId));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The cargo detail link filters the lookup's TalId by TalIdCargoDetail. The underscore
			// variant below uses TalIdUnderwaterCurrent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdCargoDetail));
			return bucket;
		}

		/// <summary>Gets a predicate expression which filters on this entity</summary>
		/// <returns>ready to use predicateexpression</returns>
		/// <remarks> Only useful in entity fetches.</remarks>
		public virtual IRelationPredicateBucket GetRelationInfoVesselPerformanceTrialAttributesLookup_()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselPerformanceTrialAttributesLookupFields.TalId, null, ComparisonOperator.Equal, this.TalIdUnderwaterCurrent));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is the factory for this entity</summary>
		/// <returns>the requested factory</returns>
		/// <remarks> If a solution is provided which provides objects of class VesPerformanceEntity, 
		/// that class will be used for all object instantiations. For batch-fetching purposes,
		/// subclasses of the return-type of this method are not supported.</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEntityFactory));
		}


		/// <summary>Adds member entity collections to the collectionsqueue for recursive saves</summary>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base collections are enqueued first, then these four in a fixed order.
			// GetFromMemberEntityCollectionsQueue and CreateMemberEntityCollectionsQueue must use
			// the same order, or the casts there fail or the collections get swapped.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			collectionsQueue.Enqueue(_vesPerformanceAirCoolers);
			collectionsQueue.Enqueue(_vesPerformanceCylinders);
			collectionsQueue.Enqueue(_vesPerformanceEngineReadings);
			collectionsQueue.Enqueue(_vesPerformanceTurboChargers);
		}

		/// <summary>Gets the member entity collections from the queue for recursive saves. The first EntityCollection in the queue is the one belonging to this entity</summary>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// Dequeue order must match the enqueue order above: air coolers, cylinders, engine
			// readings, turbo chargers.
			_vesPerformanceAirCoolers = (EntityCollection<VesPerformanceAirCoolerEntity>)collectionsQueue.Dequeue();
			_vesPerformanceCylinders = (EntityCollection<VesPerformanceCylinderEntity>)collectionsQueue.Dequeue();
			_vesPerformanceEngineReadings = (EntityCollection<VesPerformanceEngineReadingEntity>)collectionsQueue.Dequeue();
			_vesPerformanceTurboChargers = (EntityCollection<VesPerformanceTurboChargerEntity>)collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether the entity has any member entity collections with contents currently loaded</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// Counts a collection as populated once it has been created, even if it is empty.
			toReturn |= (this._vesPerformanceAirCoolers != null);
			toReturn |= (this._vesPerformanceCylinders != null);
			toReturn |= (this._vesPerformanceEngineReadings != null);
			toReturn |= (this._vesPerformanceTurboChargers != null);
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates member entity collections for use by this entity</summary>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// One flag is consumed per collection in the same order. A false flag leaves that slot
			// null, so the property getter creates the collection later on demand.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceAirCoolerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceAirCoolerEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceCylinderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceCylinderEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceEngineReadingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEngineReadingEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EntityCollection<VesPerformanceTurboChargerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceTurboChargerEntityFactory))) : null);
		}

		/// <summary>Gets all related data objects, by name, relevant to the relations of this entity.</summary>
		protected override Dictionary<string, object> GetRelatedData()
		{
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("WindForce", _windForce);
			toReturn.Add("PosWave", _posWave);
			toReturn.Add("SwellHeight", _swellHeight);
			toReturn.Add("SwellLength", _swellLength);
			toReturn.Add("Vesparticular", _vesparticular);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("VesselComponent", _vesselComponent);
			toReturn.Add("VesselDirection", _vesselDirection);
			toReturn.Add("VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup);
			toReturn.Add("VesselPerformanceTrialAttributesLookup_", _vesselPerformanceTrialAttributesLookup_);
			toReturn.Add("VesPerformanceAirCoolers", _vesPerformanceAirCoolers);
			toReturn.Add("VesPerformanceCylinders", _vesPerformanceCylinders);
			toReturn.Add("VesPerformanceEngineReadings", _vesPerformanceEngineReadings);
			toReturn.Add("VesPerformanceTurboChargers", _vesPerformanceTurboChargers);
			return toReturn;
		}





		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			PerformDependencyInjection();
			OnInitClassMembersComplete();
		}
		

		/// <summary>Sets the set of Custom Properties hashtable</summary>
		private static void SetupCustomPropertyHashtables()
		{
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PdrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PgrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PtrId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PwfId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("SwlId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdCargoDetail", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TalIdUnderwaterCurrent", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpAfterShiftDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpComments", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpDisplacement", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpEndLatitudeDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpEndLatitudeDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpEndLatitudeMinutes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpEndLongitudeDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpEndLongitudeDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpEndLongitudeMinutes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpEndTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpForwardDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpMidShiftDraft", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpPerformanceDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpPropellerPitch", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpShipHeading", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpSlip", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpSpeedOverGround", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpSpeedOverWater", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpStartLatitudeDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpStartLatitudeDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpStartLatitudeMinutes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpStartLongitudeDegrees", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpStartLongitudeDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpStartLongitudeMinutes", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpStartTime", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpTrueWindDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpTrueWindSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpWindDirection", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VmpWindSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("WavId", fieldHashtable);
		}

		/// <summary>Desets the related entity of type 'WindForceEntity', using the relation specified by 'windForceEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncWindForce(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaches the current WindForce and its change handler, then clears the reference.
			// The field must be nulled after the base call, because that call needs the old
			// object.
			base.PerformDesetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler( OnWindForcePropertyChanged ), "WindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.WindForceEntityUsingPwfIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.PwfId } );
			_windForce = null;
		}

		/// <summary>Sets the related entity of type 'WindForceEntity', using the relation specified by 'relatedEntity' as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'WindForceEntity'.</param>
		private void SetupSyncWindForce(IEntityCore relatedEntity)
		{
			// Returns early when the same instance is assigned again, so handlers are not removed
			// and added back and the foreign key is not reset.
			if(_windForce==relatedEntity)
			{
				return;
			}
			// The old link is removed first, with signalling and foreign-key reset, before the new
			// one is wired. This prevents two objects from being subscribed at the same time.
			DesetupSyncWindForce(true, true);
			_windForce = (WindForceEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _windForce, new PropertyChangedEventHandler( OnWindForcePropertyChanged ), "WindForce", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.WindForceEntityUsingPwfIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _windForce</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnWindForcePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related entity triggers extra work here. The handler exists so
			// that setup and teardown can subscribe and unsubscribe a matching delegate.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'PosWaveEntity', using the relation specified by 'posWaveEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPosWave(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.PosWaveEntityUsingWavIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.WavId } );
			_posWave = null;
		}

		/// <summary>Sets the related entity of type 'PosWaveEntity', using the relation specified by 'relatedEntity' as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'PosWaveEntity'.</param>
		private void SetupSyncPosWave(IEntityCore relatedEntity)
		{
			if(_posWave==relatedEntity)
			{
				return;
			}
			DesetupSyncPosWave(true, true);
			_posWave = (PosWaveEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _posWave, new PropertyChangedEventHandler( OnPosWavePropertyChanged ), "PosWave", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.PosWaveEntityUsingWavIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _posWave</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnPosWavePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'SwellHeightEntity', using the relation specified by 'swellHeightEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSwellHeight(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _swellHeight, new PropertyChangedEventHandler( OnSwellHeightPropertyChanged ), "SwellHeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.SwellHeightEntityUsingSwhIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.SwhId } );
			_swellHeight = null;
		}

		/// <summary>Sets the related entity of type 'SwellHeightEntity', using the relation specified by 'relatedEntity' as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'SwellHeightEntity'.</param>
		private void SetupSyncSwellHeight(IEntityCore relatedEntity)
		{
			if(_swellHeight==relatedEntity)
			{
				return;
			}
			DesetupSyncSwellHeight(true, true);
			_swellHeight = (SwellHeightEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _swellHeight, new PropertyChangedEventHandler( OnSwellHeightPropertyChanged ), "SwellHeight", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.SwellHeightEntityUsingSwhIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _swellHeight</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnSwellHeightPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'SwellLengthEntity', using the relation specified by 'swellLengthEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncSwellLength(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler( OnSwellLengthPropertyChanged ), "SwellLength", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.SwellLengthEntityUsingSwlIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.SwlId } );
			_swellLength = null;
		}

		/// <summary>Sets the related entity of type 'SwellLengthEntity', using the relation specified by 'relatedEntity' as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'SwellLengthEntity'.</param>
		private void SetupSyncSwellLength(IEntityCore relatedEntity)
		{
			if(_swellLength==relatedEntity)
			{
				return;
			}
			DesetupSyncSwellLength(true, true);
			_swellLength = (SwellLengthEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _swellLength, new PropertyChangedEventHandler( OnSwellLengthPropertyChanged ), "SwellLength", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.SwellLengthEntityUsingSwlIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _swellLength</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnSwellLengthPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'VesparticularEntity', using the relation specified by 'vesparticularEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesparticular(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesparticularEntityUsingPtrIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.PtrId } );
			_vesparticular = null;
		}

		/// <summary>Sets the related entity of type 'VesparticularEntity', using the relation specified by 'relatedEntity' as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'VesparticularEntity'.</param>
		private void SetupSyncVesparticular(IEntityCore relatedEntity)
		{
			if(_vesparticular==relatedEntity)
			{
				return;
			}
			DesetupSyncVesparticular(true, true);
			_vesparticular = (VesparticularEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesparticular, new PropertyChangedEventHandler( OnVesparticularPropertyChanged ), "Vesparticular", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesparticularEntityUsingPtrIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _vesparticular</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnVesparticularPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'VesselEntity', using the relation specified by 'vesselEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.VesId } );
			_vessel = null;
		}

		/// <summary>Sets the related entity of type 'VesselEntity', using the relation specified by 'relatedEntity' as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'VesselEntity'.</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel==relatedEntity)
			{
				return;
			}
			DesetupSyncVessel(true, true);
			_vessel = (VesselEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselEntityUsingVesIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _vessel</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnVesselPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'VesselComponentEntity', using the relation specified by 'vesselComponentEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselComponent(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselComponentEntityUsingPgrIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.PgrId } );
			_vesselComponent = null;
		}

		/// <summary>Sets the related entity of type 'VesselComponentEntity', using the relation specified by 'relatedEntity' as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'VesselComponentEntity'.</param>
		private void SetupSyncVesselComponent(IEntityCore relatedEntity)
		{
			if(_vesselComponent==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselComponent(true, true);
			_vesselComponent = (VesselComponentEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselComponent, new PropertyChangedEventHandler( OnVesselComponentPropertyChanged ), "VesselComponent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselComponentEntityUsingPgrIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _vesselComponent</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnVesselComponentPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'VesselDirectionEntity', using the relation specified by 'vesselDirectionEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselDirection(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselDirectionEntityUsingPdrIdStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.PdrId } );
			_vesselDirection = null;
		}

		/// <summary>Sets the related entity of type 'VesselDirectionEntity', using the relation specified by 'relatedEntity'
		/// as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'VesselDirectionEntity'.</param>
		private void SetupSyncVesselDirection(IEntityCore relatedEntity)
		{
			if(_vesselDirection==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselDirection(true, true);
			_vesselDirection = (VesselDirectionEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselDirection, new PropertyChangedEventHandler( OnVesselDirectionPropertyChanged ), "VesselDirection", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselDirectionEntityUsingPdrIdStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _vesselDirection</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnVesselDirectionPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'VesselPerformanceTrialAttributesLookupEntity', using the relation specified by 'vesselPerformanceTrialAttributesLookupEntity', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetailStatic, true, signalRelatedEntity, "VesPerformances", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.TalIdCargoDetail } );
			_vesselPerformanceTrialAttributesLookup = null;
		}

		/// <summary>Sets the related entity of type 'VesselPerformanceTrialAttributesLookupEntity', using the relation specified by 'relatedEntity'
		/// as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'VesselPerformanceTrialAttributesLookupEntity'.</param>
		private void SetupSyncVesselPerformanceTrialAttributesLookup(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialAttributesLookup==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselPerformanceTrialAttributesLookup(true, true);
			_vesselPerformanceTrialAttributesLookup = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookupPropertyChanged ), "VesselPerformanceTrialAttributesLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetailStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _vesselPerformanceTrialAttributesLookup</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnVesselPerformanceTrialAttributesLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary>Desets the related entity of type 'VesselPerformanceTrialAttributesLookupEntity', using the relation specified by 'vesselPerformanceTrialAttributesLookup_', to null, and resets the fk fields. It optionally can also update the relation, update the related entity, but this is not recommended for recursive setups.</summary> 
		/// <param name="signalRelatedEntity">If set to true, the related entity is updated, if specified. Default is true. This parameter exists to prevent recursion</param>
		/// <param name="resetFKFields">if true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselPerformanceTrialAttributesLookup_(bool signalRelatedEntity, bool resetFKFields)
		{
			// The back-reference on the lookup side is named "VesPerformances_", not
			// "VesPerformances". This keeps the underwater-current link from touching the
			// cargo-detail collection.
			base.PerformDesetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup_, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup_PropertyChanged ), "VesselPerformanceTrialAttributesLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdUnderwaterCurrentStatic, true, signalRelatedEntity, "VesPerformances_", resetFKFields, new int[] { (int)VesPerformanceFieldIndex.TalIdUnderwaterCurrent } );
			_vesselPerformanceTrialAttributesLookup_ = null;
		}

		/// <summary>Sets the related entity of type 'VesselPerformanceTrialAttributesLookupEntity', using the relation specified by 'relatedEntity'
		/// as the new related entity.</summary> 
		/// <param name="relatedEntity">Related entity of type 'VesselPerformanceTrialAttributesLookupEntity'.</param>
		private void SetupSyncVesselPerformanceTrialAttributesLookup_(IEntityCore relatedEntity)
		{
			if(_vesselPerformanceTrialAttributesLookup_==relatedEntity)
			{
				return;
			}
			DesetupSyncVesselPerformanceTrialAttributesLookup_(true, true);
			_vesselPerformanceTrialAttributesLookup_ = (VesselPerformanceTrialAttributesLookupEntity)relatedEntity;
			base.PerformSetupSyncRelatedEntity( _vesselPerformanceTrialAttributesLookup_, new PropertyChangedEventHandler( OnVesselPerformanceTrialAttributesLookup_PropertyChanged ), "VesselPerformanceTrialAttributesLookup_", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticVesPerformanceRelations.VesselPerformanceTrialAttributesLookupEntityUsingTalIdUnderwaterCurrentStatic, true, new string[] { } );
		}

		/// <summary>Handles property change notifications in the related entity referenced by _vesselPerformanceTrialAttributesLookup_</summary> 
		/// <param name="sender">Sender of the event.</param> 
		/// <param name="e">Event args.</param> 
		private void OnVesselPerformanceTrialAttributesLookup_PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}




		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this VesPerformanceEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// The fields are assigned before InitClassMembers and OnInitialized, so the validation
			// rules built there can read properties. Null fields mean a new empty set is created.
			OnInitializing();
			this.Fields = fields ?? CreateFields();
			this.Validator = validator;
			InitClassMembers();

			OnInitialized();
		}


		/// <summary>The relations object holding all relations of this entity with other entity classes.</summary>
		public static VesPerformanceRelations Relations
		{
			// A fresh instance on each access, so callers can hold it without sharing state.
			get	{ return new VesPerformanceRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties { get { return _customProperties; } }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformanceAirCoolers { get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceAirCoolerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceAirCoolerEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformanceAirCoolers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceAirCoolerEntity, 0, null, null, null, null, "VesPerformanceAirCoolers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformanceCylinders { get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceCylinderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceCylinderEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformanceCylinders")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceCylinderEntity, 0, null, null, null, null, "VesPerformanceCylinders", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformanceEngineReadings { get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceEngineReadingEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceEngineReadingEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformanceEngineReadings")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEngineReadingEntity, 0, null, null, null, null, "VesPerformanceEngineReadings", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesPerformanceTurboChargers { get { return new PrefetchPathElement2(new EntityCollection<VesPerformanceTurboChargerEntity>(EntityFactoryCache2.GetEntityFactory(typeof(VesPerformanceTurboChargerEntityFactory))), (IEntityRelation)GetRelationsForField("VesPerformanceTurboChargers")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceTurboChargerEntity, 0, null, null, null, null, "VesPerformanceTurboChargers", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathWindForce { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(WindForceEntityFactory))), (IEntityRelation)GetRelationsForField("WindForce")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.WindForceEntity, 0, null, null, null, null, "WindForce", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathPosWave { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PosWaveEntityFactory))), (IEntityRelation)GetRelationsForField("PosWave")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PosWaveEntity, 0, null, null, null, null, "PosWave", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathSwellHeight { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SwellHeightEntityFactory))), (IEntityRelation)GetRelationsForField("SwellHeight")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellHeightEntity, 0, null, null, null, null, "SwellHeight", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathSwellLength { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(SwellLengthEntityFactory))), (IEntityRelation)GetRelationsForField("SwellLength")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.SwellLengthEntity, 0, null, null, null, null, "SwellLength", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesparticular { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesparticularEntityFactory))), (IEntityRelation)GetRelationsForField("Vesparticular")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesparticularEntity, 0, null, null, null, null, "Vesparticular", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselComponent { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselComponentEntityFactory))), (IEntityRelation)GetRelationsForField("VesselComponent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselComponentEntity, 0, null, null, null, null, "VesselComponent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselDirection { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselDirectionEntityFactory))), (IEntityRelation)GetRelationsForField("VesselDirection")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselDirectionEntity, 0, null, null, null, null, "VesselDirection", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary> Prefetch Path Element, used for specifying relations in a prefetch path (for eager loading).</summary>
		public static IPrefetchPathElement2 PrefetchPathVesselPerformanceTrialAttributesLookup_ { get { return new PrefetchPathElement2(new EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselPerformanceTrialAttributesLookupEntityFactory))), (IEntityRelation)GetRelationsForField("VesselPerformanceTrialAttributesLookup_")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselPerformanceTrialAttributesLookupEntity, 0, null, null, null, null, "VesselPerformanceTrialAttributesLookup_", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne);} }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <returns>Dictionary with per fieldname (the key of the field in the dictionary) a value, the value according to the requested target in the CustomProperty flag.</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return VesPerformanceEntity.CustomProperties;}}

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <returns>Dictionary with per field a dictionary with per customproperty a value</returns>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties; } }

		/// <summary>Gets the custom properties for the fields for this entity type.</summary>
		/// <returns>Dictionary with per field a dictionary with per customproperty a value</returns>
		[Browsable(false)]
		[XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType { get { return VesPerformanceEntity.FieldsCustomProperties;}}

		/// <summary>The PdrId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String PdrId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.PdrId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.PdrId, value); }
		}

		/// <summary>The PgrId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String PgrId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.PgrId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.PgrId, value); }
		}

		/// <summary>The PtrId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String PtrId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.PtrId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.PtrId, value); }
		}

		/// <summary>The PwfId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String PwfId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.PwfId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.PwfId, value); }
		}

		/// <summary>The Rowguid property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.Guid Rowguid
		{
			get { return (System.Guid)GetValue((int)VesPerformanceFieldIndex.Rowguid, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.Rowguid, value); }
		}

		/// <summary>The SwhId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String SwhId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.SwhId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.SwhId, value); }
		}

		/// <summary>The SwlId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String SwlId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.SwlId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.SwlId, value); }
		}

		/// <summary>The TalIdCargoDetail property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String TalIdCargoDetail
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.TalIdCargoDetail, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.TalIdCargoDetail, value); }
		}

		/// <summary>The TalIdUnderwaterCurrent property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String TalIdUnderwaterCurrent
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.TalIdUnderwaterCurrent, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.TalIdUnderwaterCurrent, value); }
		}

		/// <summary>The VesId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VesId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VesId, value); }
		}

		/// <summary>The VmpAfterShiftDraft property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpAfterShiftDraft
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpAfterShiftDraft, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpAfterShiftDraft, value); }
		}

		/// <summary>The VmpComments property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VmpComments
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VmpComments, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpComments, value); }
		}

		/// <summary>The VmpDeleted property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Boolean> VmpDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)VesPerformanceFieldIndex.VmpDeleted, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpDeleted, value); }
		}

		/// <summary>The VmpDisplacement property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpDisplacement
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpDisplacement, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpDisplacement, value); }
		}

		/// <summary>The VmpEndLatitudeDegrees property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpEndLatitudeDegrees
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpEndLatitudeDegrees, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpEndLatitudeDegrees, value); }
		}

		/// <summary>The VmpEndLatitudeDirection property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VmpEndLatitudeDirection
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VmpEndLatitudeDirection, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpEndLatitudeDirection, value); }
		}

		/// <summary>The VmpEndLatitudeMinutes property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpEndLatitudeMinutes
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpEndLatitudeMinutes, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpEndLatitudeMinutes, value); }
		}

		/// <summary>The VmpEndLongitudeDegrees property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpEndLongitudeDegrees
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpEndLongitudeDegrees, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpEndLongitudeDegrees, value); }
		}

		/// <summary>The VmpEndLongitudeDirection property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VmpEndLongitudeDirection
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VmpEndLongitudeDirection, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpEndLongitudeDirection, value); }
		}

		/// <summary>The VmpEndLongitudeMinutes property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpEndLongitudeMinutes
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpEndLongitudeMinutes, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpEndLongitudeMinutes, value); }
		}

		/// <summary>The VmpEndTime property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.DateTime> VmpEndTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceFieldIndex.VmpEndTime, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpEndTime, value); }
		}

		/// <summary>The VmpForwardDraft property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpForwardDraft
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpForwardDraft, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpForwardDraft, value); }
		}

		/// <summary>The VmpId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VmpId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VmpId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpId, value); }
		}

		/// <summary>The VmpMidShiftDraft property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpMidShiftDraft
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpMidShiftDraft, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpMidShiftDraft, value); }
		}

		/// <summary>The VmpPerformanceDate property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.DateTime> VmpPerformanceDate
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceFieldIndex.VmpPerformanceDate, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpPerformanceDate, value); }
		}

		/// <summary>The VmpPropellerPitch property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpPropellerPitch
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpPropellerPitch, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpPropellerPitch, value); }
		}

		/// <summary>The VmpShipHeading property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpShipHeading
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpShipHeading, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpShipHeading, value); }
		}

		/// <summary>The VmpSlip property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpSlip
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpSlip, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpSlip, value); }
		}

		/// <summary>The VmpSpeedOverGround property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpSpeedOverGround
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpSpeedOverGround, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpSpeedOverGround, value); }
		}

		/// <summary>The VmpSpeedOverWater property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpSpeedOverWater
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpSpeedOverWater, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpSpeedOverWater, value); }
		}

		/// <summary>The VmpStartLatitudeDegrees property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpStartLatitudeDegrees
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpStartLatitudeDegrees, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpStartLatitudeDegrees, value); }
		}

		/// <summary>The VmpStartLatitudeDirection property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VmpStartLatitudeDirection
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VmpStartLatitudeDirection, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpStartLatitudeDirection, value); }
		}

		/// <summary>The VmpStartLatitudeMinutes property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpStartLatitudeMinutes
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpStartLatitudeMinutes, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpStartLatitudeMinutes, value); }
		}

		/// <summary>The VmpStartLongitudeDegrees property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpStartLongitudeDegrees
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpStartLongitudeDegrees, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpStartLongitudeDegrees, value); }
		}

		/// <summary>The VmpStartLongitudeDirection property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VmpStartLongitudeDirection
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VmpStartLongitudeDirection, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpStartLongitudeDirection, value); }
		}

		/// <summary>The VmpStartLongitudeMinutes property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Int32> VmpStartLongitudeMinutes
		{
			get { return (Nullable<System.Int32>)GetValue((int)VesPerformanceFieldIndex.VmpStartLongitudeMinutes, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpStartLongitudeMinutes, value); }
		}

		/// <summary>The VmpStartTime property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.DateTime> VmpStartTime
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceFieldIndex.VmpStartTime, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpStartTime, value); }
		}

		/// <summary>The VmpTrueWindDirection property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpTrueWindDirection
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpTrueWindDirection, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpTrueWindDirection, value); }
		}

		/// <summary>The VmpTrueWindSpeed property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpTrueWindSpeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpTrueWindSpeed, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpTrueWindSpeed, value); }
		}

		/// <summary>The VmpUpdatedBy property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String VmpUpdatedBy
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.VmpUpdatedBy, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpUpdatedBy, value); }
		}

		/// <summary>The VmpUpdatedOn property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.DateTime> VmpUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)VesPerformanceFieldIndex.VmpUpdatedOn, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpUpdatedOn, value); }
		}

		/// <summary>The VmpWindDirection property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpWindDirection
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpWindDirection, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpWindDirection, value); }
		}

		/// <summary>The VmpWindSpeed property of the Entity VesPerformance<br/><br/></summary>
		public virtual Nullable<System.Decimal> VmpWindSpeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)VesPerformanceFieldIndex.VmpWindSpeed, false); }
			set	{ SetValue((int)VesPerformanceFieldIndex.VmpWindSpeed, value); }
		}

		/// <summary>The WavId property of the Entity VesPerformance<br/><br/></summary>
		public virtual System.String WavId
		{
			get { return (System.String)GetValue((int)VesPerformanceFieldIndex.WavId, true); }
			set	{ SetValue((int)VesPerformanceFieldIndex.WavId, value); }
		}

		/// <summary> Gets / sets related entity of type 'VesPerformanceAirCoolerEntity' which has to be added to the 
		/// internal list of related entities of this entity, through a 1:n relation.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceAirCoolerEntity))]
		public virtual EntityCollection<VesPerformanceAirCoolerEntity> VesPerformanceAirCoolers
		{
			// The collection is created on first access if it is null. That is how a null left by
			// serialization becomes an empty collection again.
			get	{ return GetOrCreateEntityCollection<VesPerformanceAirCoolerEntity, VesPerformanceAirCoolerEntityFactory>("VesPerformance", true, false, ref _vesPerformanceAirCoolers);	}
		}

		/// <summary> Gets / sets related entity of type 'VesPerformanceCylinderEntity' which has to be added to the 
		/// internal list of related entities of this entity, through a 1:n relation.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceCylinderEntity))]
		public virtual EntityCollection<VesPerformanceCylinderEntity> VesPerformanceCylinders
		{
			get	{ return GetOrCreateEntityCollection<VesPerformanceCylinderEntity, VesPerformanceCylinderEntityFactory>("VesPerformance", true, false, ref _vesPerformanceCylinders);	}
		}

		/// <summary> Gets / sets related entity of type 'VesPerformanceEngineReadingEntity' which has to be added to the 
		/// internal list of related entities of this entity, through a 1:n relation.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceEngineReadingEntity))]
		public virtual EntityCollection<VesPerformanceEngineReadingEntity> VesPerformanceEngineReadings
		{
			get	{ return GetOrCreateEntityCollection<VesPerformanceEngineReadingEntity, VesPerformanceEngineReadingEntityFactory>("VesPerformance", true, false, ref _vesPerformanceEngineReadings);	}
		}

		/// <summary> Gets / sets related entity of type 'VesPerformanceTurboChargerEntity' which has to be added to the 
		/// internal list of related entities of this entity, through a 1:n relation.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(VesPerformanceTurboChargerEntity))]
		public virtual EntityCollection<VesPerformanceTurboChargerEntity> VesPerformanceTurboChargers
		{
			get	{ return GetOrCreateEntityCollection<VesPerformanceTurboChargerEntity, VesPerformanceTurboChargerEntityFactory>("VesPerformance", true, false, ref _vesPerformanceTurboChargers);	}
		}

		/// <summary>Gets / sets related entity of type 'WindForceEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual WindForceEntity WindForce
		{
			get { return _windForce; }
			// During deserialization the reference is wired directly without the navigator logic.
			// That logic could signal the other side before it is fully restored.
			set { if(this.IsDeserializing) { SetupSyncWindForce(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "WindForce", _windForce, true); }}
		}

		/// <summary>Gets / sets related entity of type 'PosWaveEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual PosWaveEntity PosWave
		{
			get { return _posWave; }
			set { if(this.IsDeserializing) { SetupSyncPosWave(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "PosWave", _posWave, true); }}
		}

		/// <summary>Gets / sets related entity of type 'SwellHeightEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual SwellHeightEntity SwellHeight
		{
			get { return _swellHeight; }
			set { if(this.IsDeserializing) { SetupSyncSwellHeight(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "SwellHeight", _swellHeight, true); }}
		}

		/// <summary>Gets / sets related entity of type 'SwellLengthEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual SwellLengthEntity SwellLength
		{
			get { return _swellLength; }
			set { if(this.IsDeserializing) { SetupSyncSwellLength(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "SwellLength", _swellLength, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesparticularEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual VesparticularEntity Vesparticular
		{
			get { return _vesparticular; }
			set { if(this.IsDeserializing) { SetupSyncVesparticular(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "Vesparticular", _vesparticular, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set { if(this.IsDeserializing) { SetupSyncVessel(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "Vessel", _vessel, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesselComponentEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual VesselComponentEntity VesselComponent
		{
			get { return _vesselComponent; }
			set { if(this.IsDeserializing) { SetupSyncVesselComponent(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "VesselComponent", _vesselComponent, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesselDirectionEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual VesselDirectionEntity VesselDirection
		{
			get { return _vesselDirection; }
			set { if(this.IsDeserializing) { SetupSyncVesselDirection(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "VesselDirection", _vesselDirection, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup
		{
			get { return _vesselPerformanceTrialAttributesLookup; }
			set { if(this.IsDeserializing) { SetupSyncVesselPerformanceTrialAttributesLookup(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances", "VesselPerformanceTrialAttributesLookup", _vesselPerformanceTrialAttributesLookup, true); }}
		}

		/// <summary>Gets / sets related entity of type 'VesselPerformanceTrialAttributesLookupEntity' which has to be set using a fetch action earlier. If not set, the property variable is NULL. If no PK fields are set, a new instance is returned. </summary>
		[Browsable(false)]
		public virtual VesselPerformanceTrialAttributesLookupEntity VesselPerformanceTrialAttributesLookup_
		{
			get { return _vesselPerformanceTrialAttributesLookup_; }
			// Uses the "VesPerformances_" back-reference to match
			// DesetupSyncVesselPerformanceTrialAttributesLookup_.
			set { if(this.IsDeserializing) { SetupSyncVesselPerformanceTrialAttributesLookup_(value);} else {SetSingleRelatedEntityNavigator(value, "VesPerformances_", "VesselPerformanceTrialAttributesLookup_", _vesselPerformanceTrialAttributesLookup_, true); }}
		}

	
		/// <summary>Returns true if this entity is in a hierarchy of the type specified.</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None;} }

		/// <summary>Returns true if the entity is a subtype in the inheritance structure it is in, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }

		/// <summary>Returns the EntityType value of this entity.</summary>
		[Browsable(false)]
		[XmlIgnore]
		protected override int LLBLGenProEntityTypeValue { get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesPerformanceEntity; } }



		#region Custom Entity code
#pragma warning disable 1591
		/// <summary>
		/// These strings must match the names used in the switch statements and prefetch paths
		/// above. Changing one side breaks lookups by name.
		/// </summary>
		public static class MemberNames
		{
			public static readonly string WindForce = "WindForce";
			public static readonly string PosWave = "PosWave";
			public static readonly string SwellHeight = "SwellHeight";
			public static readonly string SwellLength = "SwellLength";
			public static readonly string Vesparticular = "Vesparticular";
			public static readonly string Vessel = "Vessel";
			public static readonly string VesselComponent = "VesselComponent";
			public static readonly string VesselDirection = "VesselDirection";
			public static readonly string VesselPerformanceTrialAttributesLookup = "VesselPerformanceTrialAttributesLookup";
			public static readonly string VesselPerformanceTrialAttributesLookup_ = "VesselPerformanceTrialAttributesLookup_";
			public static readonly string VesPerformanceAirCoolers = "VesPerformanceAirCoolers";
			public static readonly string VesPerformanceCylinders = "VesPerformanceCylinders";
			public static readonly string VesPerformanceEngineReadings = "VesPerformanceEngineReadings";
			public static readonly string VesPerformanceTurboChargers = "VesPerformanceTurboChargers";
		}
#pragma warning restore 1591

		/// <summary>
		/// Rules are keyed by field index name, so adding a rule for a field that already has one
		/// replaces it. Each lambda reads the property when it is invoked, not when it is created,
		/// so it checks the value current at save time.
		/// </summary>
		private void CreateValidationRules()
		{
            _validationRules[VesPerformanceFieldIndex.VesId.ToString()] =
              () =>
              {
              	var errorMessage = string.Empty;
              	// Null, empty and whitespace-only ids all fail.
              	if (string.IsNullOrWhiteSpace(VesId))
              		errorMessage = "Vessel Id cannot be blank";

              	return errorMessage;
              };
			///PGR_ID cannot be blank
            _validationRules[VesPerformanceFieldIndex.PgrId.ToString()] =
               () =>
               {
               	var errorMessage = string.Empty;
               	if (string.IsNullOrWhiteSpace(PgrId))
               		errorMessage = "Pgr Id cannot be blank";

               	return errorMessage;
               };
			///VMP_PerformanceDate cannot be blank
            _validationRules[VesPerformanceFieldIndex.VmpPerformanceDate.ToString()] =
               () =>
               {
               	var errorMessage = string.Empty;
               	// Convert.ToString of a null nullable date gives an empty string, so a missing
               	// date fails this check. Any date that is set passes.
               	if (string.IsNullOrWhiteSpace(Convert.ToString(VmpPerformanceDate)))
               		errorMessage = "Performance date cannot be blank";

               	return errorMessage;
               };
		}

		/// <summary>
		/// Rules are built after the base initialization so they exist once the fields are in
		/// place. InitClassEmpty calls this last, which is why every public constructor ends up
		/// with rules.
		/// </summary>
		protected override void  OnInitialized()
		{
			base.OnInitialized();
			CreateValidationRules();
		}

        public event EventHandler ValidationChanged;
        private bool _isValid = false;

        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event is raised only when the value actually changes. Setting the same value
                // twice notifies once.
                if (_isValid != value)
                {
                    _isValid = value;

                    // The handler is read, checked and invoked in separate steps. A handler
                    // removed on another thread between the check and the call could leave it
                    // null.
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

		/// <summary>
		/// Runs every rule. A rule that returns a non-empty message records it as a field error and
		/// raises PropertyChanged for that field. A passing rule removes the error set earlier
		/// on its field. The result is true only when the entity's error
		/// dictionary is empty or null, and that includes errors set elsewhere, for example through
		/// SetRelatedEntityFieldError.
		/// </summary>
		public bool ValidateThis()
		{
			foreach (var rule in _validationRules)
			{
				// Each rule returns an empty string on success. Any other text, even whitespace,
				// counts as a failure at the check below.
				var errorMessage = rule.Value();

				if (!string.IsNullOrEmpty(errorMessage))
				{
					// The rule key is the field index name, for example "VesId", so the error
					// attaches to the matching property.
					SetEntityFieldError(rule.Key, errorMessage, false);
					OnPropertyChanged(rule.Key);
				}
				else
				{
					SetEntityFieldError(rule.Key, string.Empty, false);
					OnPropertyChanged(rule.Key);
				}
			}
			// The result comes from the error dictionary, not only from the rules that ran, so a
			// null dictionary counts as valid.
			IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;
			return IsValidEntity;
		}

		/// <summary>
		/// Stamps audit columns by name suffix, so any field whose name ends in CreatedBy,
		/// CreatedOn, UpdatedBy or UpdatedOn is matched, whatever its prefix. For this entity the
		/// field list holds VmpUpdatedBy and VmpUpdatedOn, so only the Updated pair is stamped.
		/// Created fields are written only while IsNew. Updated fields are written on every save.
		/// </summary>
		private void SetAuditFields()
		{
			// The context user service is resolved on every save through the service locator and
			// must be registered.
			var ctxUser = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IContextUserService>();
			var fieldNames = Fields.GetFieldNames();
			foreach (var fieldName in fieldNames)
			{
				if (IsNew)
				{
					if (fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the existing CreatedBy value in place instead of
						// clearing it.
						if (ctxUser.GetCurrentUser().UserId != null)
                        	Fields[fieldName].CurrentValue = ctxUser.GetCurrentUser().UserId;
					}
					// DateTime.Now is local machine time, not UTC.
					if (fieldName.EndsWith("CreatedOn"))
						Fields[fieldName].CurrentValue = DateTime.Now;
				}
				if (fieldName.EndsWith("UpdatedBy"))
				{
					// A null user id leaves the previous UpdatedBy value unchanged, so a save
					// without a user keeps the last editor's name.
					if (ctxUser.GetCurrentUser().UserId != null)
                    	Fields[fieldName].CurrentValue = ctxUser.GetCurrentUser().UserId;
				}
				if (fieldName.EndsWith("UpdatedOn"))
					Fields[fieldName].CurrentValue = DateTime.Now;
			}
		}

		/// <summary>
		/// An auto-property with no backing field logic. It defaults to false, so auditing is on
		/// unless a caller opts out.
		/// </summary>
		public bool ByPassAutoAuditing
		{
			get;
			set;
		}


		/// <summary>
		/// Runs just before this entity is written. The order matters: audit fields are stamped
		/// first, then the rules are checked, and only then is a key assigned. A failed check
		/// throws, so no key is generated for a row that will not be saved. If the check ran before
		/// stamping, a rule on an audit field would see the old value.
		/// </summary>
		protected override void OnBeforeEntitySave()
		{
			base.OnBeforeEntitySave();
			// When ByPassAutoAuditing is set, the caller's own audit values are kept. Validation
			// and key assignment still run either way.
			if (!ByPassAutoAuditing)
			{
				SetAuditFields();
			}
			// ValidateThis also sets IsValidEntity, so ValidationChanged can fire from inside a
			// save.
			var valOk = ValidateThis();
			if (!valOk)
			{
				var errString = new StringBuilder();
				// If the error dictionary is null, the message simply has no per-field lines and
				// the exception is still thrown.
				if (DataErrorInfoErrorsPerField != null)
					foreach (var err in DataErrorInfoErrorsPerField)
					{
						errString.Append(Environment.NewLine);
						errString.Append(err.Value);
					}
				// Throwing here stops the save. The exception carries this entity so the caller
				// can read its field errors.
				throw new ORMEntityValidationException(
					"An attempt to save invalid data was identified. Please review the following errors - " +
					Environment.NewLine + errString, this);
			}
			// A key is generated only for a new entity with a single string primary key that is
			// still null. An empty string is not null, so it is kept and no key is generated.
			// Composite and non-string keys are never touched here.
			if (IsNew)
			{
				if (PrimaryKeyFields.Count == 1)
				{
					if (PrimaryKeyFields[0].DataType == typeof(string))
					{
						if (PrimaryKeyFields[0].CurrentValue == null)
						{

							// The generator comes from the service locator, so a generator must be
							// registered before the first insert that reaches this point.
							var pkProvider = Microsoft.Practices.ServiceLocation.ServiceLocator.Current.GetInstance<EvraTo.DataServices.Shared.Interfaces.IPrimaryKeyGenerator>();
							// Only entities the generator accepts get a key. Otherwise the null
							// key stays for the database or the caller to supply.
							if (pkProvider.IsEvraToStandardIdentifier(this))
							{
								var pk = pkProvider.GeneratePrimaryKey(this);
								PrimaryKeyFields[0].CurrentValue = pk;
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Lets code outside the entity record an error against any field name and notify bindings.
		/// Because ValidateThis checks the whole error dictionary, such an error also makes the
		/// next save fail.
		/// </summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			SetEntityFieldError(fieldname, result, false);
			OnPropertyChanged(fieldname);
		}

		#endregion

	}
}
