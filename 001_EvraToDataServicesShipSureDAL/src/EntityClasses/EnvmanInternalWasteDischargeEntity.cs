namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Linq;
	using System.Text;
	using EvraTo.DataServices.Shared.Interfaces;
	using Microsoft.Practices.ServiceLocation;
	using System.Xml.Serialization;
	// __LLBLGENPRO_USER_CODE_REGION_END

	/// <summary>Entity class which represents the entity 'EnvmanInternalWasteDischarge'.<br/><br/></summary>
	[Serializable]
	public class EnvmanInternalWasteDischargeEntity : CommonEntityBase
		// __LLBLGENPRO_USER_CODE_REGION_START AdditionalInterfaces
		// __LLBLGENPRO_USER_CODE_REGION_END
	{
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private EnvmanAttributeLookupEntity _envmanAttributeLookupMethodApplied;
		private EnvmanAttributeLookupEntity _envmanAttributeLookupSourceType;
		private EnvmanAttributeLookupEntity _envmanAttributeLookupToTankType;
		private EnvmanOilheaderEntity _envmanOilheader;
		private PortEntity _port;
		private VesselTankBilgeEntity _vesselTankBilge;
		private VesselTankBilgeEntity _vesselTankBilge1;
		private VesselTankCargoEntity _vesselTankCargo;
		private VesselTankSludgeOilEntity _vesselTankSludgeOil;
		private VesselTankSludgeOilEntity _vesselTankSludgeOil1;

		/// <summary>
		/// Static so they are shared by every instance; filled once by the static constructor and
		/// then only read.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// Cached result of the last validation run, exposed through IsValidEntity.
		/// </summary>
		private bool _isValid; // __LLBLGENPRO_USER_CODE_REGION_START PrivateMembers
		// __LLBLGENPRO_USER_CODE_REGION_END


		/// <summary>Initializes the <see cref="EnvmanInternalWasteDischargeEntity"/> class.</summary>
		static EnvmanInternalWasteDischargeEntity()
		{
			// Runs once per application domain before first use of the type, so the custom
			// property tables are ready before any instance or static property reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Rules keyed by field name; each returns an error message, or null or empty when the
		/// field is acceptable. Nothing in this class adds rules, so any rules must be added
		/// through the dictionary by code that can reach it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Initializes a new instance of the <see cref="EnvmanInternalWasteDischargeEntity"/> class.</summary>
		public EnvmanInternalWasteDischargeEntity() : base("EnvmanInternalWasteDischargeEntity")
		{
			InitClassEmpty(null, null);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanInternalWasteDischargeEntity"/> class using a <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2"/> object.</summary>
		/// <param name="fields">Fields object to set as the Fields property.</param>
		public EnvmanInternalWasteDischargeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields) : base("EnvmanInternalWasteDischargeEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>Initializes a new instance of the <see cref="EnvmanInternalWasteDischargeEntity"/> class using a <see cref="SD.LLBLGen.Pro.ORMSupportClasses.IValidator"/> object, which can be used for validation.</summary>
		/// <param name="validator">The custom validator object for this EnvmanInternalWasteDischargeEntity</param>
		public EnvmanInternalWasteDischargeEntity(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("EnvmanInternalWasteDischargeEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="EnvmanInternalWasteDischargeEntity"/> class.</summary>
		/// <param name="eidId">PK value for EnvmanInternalWasteDischarge which data should be fetched into this EnvmanInternalWasteDischarge object</param>
		public EnvmanInternalWasteDischargeEntity(System.String eidId) : base("EnvmanInternalWasteDischargeEntity")
		{
			InitClassEmpty(null, null);
			// The key is assigned after initialization, so it goes through the normal field setter
			// with fields already created. Nothing is fetched here; the value only sets the key.
			EidId = eidId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="EnvmanInternalWasteDischargeEntity"/> class.</summary>
		/// <param name="eidId">PK value for EnvmanInternalWasteDischarge which data should be fetched into this EnvmanInternalWasteDischarge object</param>
		/// <param name="validator">The custom validator object for this EnvmanInternalWasteDischargeEntity</param>
		public EnvmanInternalWasteDischargeEntity(System.String eidId, SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator) : base("EnvmanInternalWasteDischargeEntity")
		{
			InitClassEmpty(validator, null);
			EidId = eidId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="EnvmanInternalWasteDischargeEntity"/> class with the specified values.</summary>
		/// <param name="info">The serialization info.</param>
		/// <param name="context">The streaming context.</param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanInternalWasteDischargeEntity(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : base(info, context)
		{
			// With the fast serialization mode the related entities are handled by the base class,
			// so the reflection-style fields below are read back only in the other modes. The
			// names must match the ones written in GetObjectData exactly.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if((_envmanAttributeLookup!=null))
				{
					// The save listener is reattached after deserialization because event
					// subscriptions are not carried across serialization; without it this entity
					// would not react when the related entity is saved.
					_envmanAttributeLookup.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookupMethodApplied = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupMethodApplied", typeof(EnvmanAttributeLookupEntity));
				if((_envmanAttributeLookupMethodApplied!=null))
				{
					_envmanAttributeLookupMethodApplied.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookupSourceType = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupSourceType", typeof(EnvmanAttributeLookupEntity));
				if((_envmanAttributeLookupSourceType!=null))
				{
					_envmanAttributeLookupSourceType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookupToTankType = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookupToTankType", typeof(EnvmanAttributeLookupEntity));
				if((_envmanAttributeLookupToTankType!=null))
				{
					_envmanAttributeLookupToTankType.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_envmanOilheader = (EnvmanOilheaderEntity)info.GetValue("_envmanOilheader", typeof(EnvmanOilheaderEntity));
				if((_envmanOilheader!=null))
				{
					_envmanOilheader.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if((_port!=null))
				{
					_port.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselTankBilge = (VesselTankBilgeEntity)info.GetValue("_vesselTankBilge", typeof(VesselTankBilgeEntity));
				if((_vesselTankBilge!=null))
				{
					_vesselTankBilge.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselTankBilge1 = (VesselTankBilgeEntity)info.GetValue("_vesselTankBilge1", typeof(VesselTankBilgeEntity));
				if((_vesselTankBilge1!=null))
				{
					_vesselTankBilge1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselTankCargo = (VesselTankCargoEntity)info.GetValue("_vesselTankCargo", typeof(VesselTankCargoEntity));
				if((_vesselTankCargo!=null))
				{
					_vesselTankCargo.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselTankSludgeOil = (VesselTankSludgeOilEntity)info.GetValue("_vesselTankSludgeOil", typeof(VesselTankSludgeOilEntity));
				if((_vesselTankSludgeOil!=null))
				{
					_vesselTankSludgeOil.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				_vesselTankSludgeOil1 = (VesselTankSludgeOilEntity)info.GetValue("_vesselTankSludgeOil1", typeof(VesselTankSludgeOilEntity));
				if((_vesselTankSludgeOil1!=null))
				{
					_vesselTankSludgeOil1.AfterSave += new EventHandler(OnEntityAfterSave);
				}
				// __LLBLGENPRO_USER_CODE_REGION_START DeserializationConstructor
			    // __LLBLGENPRO_USER_CODE_REGION_END
				
				FixupDeserialization(HelperClasses.FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary> Performs the desync setup when a FK field changed for this entity.</summary>
		/// <param name="fieldIndex">Index of the field which changed.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// When a foreign key field is set directly, the related entity object held for that
			// key no longer matches, so it is detached without resetting the key again. Resetting
			// it here would undo the value just assigned.
			switch((EnvmanInternalWasteDischargeFieldIndex)fieldIndex)
			{
				case EnvmanInternalWasteDischargeFieldIndex.EalIdMethodApplied:
					DesetupSyncEnvmanAttributeLookupMethodApplied(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.EalIdSourceType:
					DesetupSyncEnvmanAttributeLookupSourceType(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.EalIdTankType:
					// EalIdTankType belongs to the relation named EnvmanAttributeLookup with no
					// suffix, unlike the other lookup keys whose relation names carry their own
					// suffix.
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.EalIdToTankType:
					DesetupSyncEnvmanAttributeLookupToTankType(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.EnhId:
					DesetupSyncEnvmanOilheader(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.TbgIdFromBilgeTank:
					// The From bilge tank key maps to VesselTankBilge and the To bilge tank key to
					// VesselTankBilge1; the sludge oil tanks follow the same pattern, and the
					// other methods here keep that pairing.
					DesetupSyncVesselTankBilge(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.TbgIdToBilgeTank:
					DesetupSyncVesselTankBilge1(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.TslIdFromSludgeTank:
					DesetupSyncVesselTankSludgeOil(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.TslIdToSludgeTank:
					DesetupSyncVesselTankSludgeOil1(true, false);
					break;
				case EnvmanInternalWasteDischargeFieldIndex.VtaIdCargoTank:
					DesetupSyncVesselTankCargo(true, false);
					break;
				default:
					// Fields without a related entity go to the base class, which handles them as
					// plain values.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <remarks> Used by prefetch path logic.</remarks>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as a related entity.</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// The property names in these switches must stay in step with the MemberNames strings,
			// GetRelationsForField and GetRelatedData, because the prefetch logic finds related
			// entities by these names.
			switch(propertyName)
			{
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookupMethodApplied":
					this.EnvmanAttributeLookupMethodApplied = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookupSourceType":
					this.EnvmanAttributeLookupSourceType = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanAttributeLookupToTankType":
					this.EnvmanAttributeLookupToTankType = (EnvmanAttributeLookupEntity)entity;
					break;
				case "EnvmanOilheader":
					this.EnvmanOilheader = (EnvmanOilheaderEntity)entity;
					break;
				case "Port":
					this.Port = (PortEntity)entity;
					break;
				case "VesselTankBilge":
					this.VesselTankBilge = (VesselTankBilgeEntity)entity;
					break;
				case "VesselTankBilge1":
					this.VesselTankBilge1 = (VesselTankBilgeEntity)entity;
					break;
				case "VesselTankCargo":
					this.VesselTankCargo = (VesselTankCargoEntity)entity;
					break;
				case "VesselTankSludgeOil":
					this.VesselTankSludgeOil = (VesselTankSludgeOilEntity)entity;
					break;
				case "VesselTankSludgeOil1":
					this.VesselTankSludgeOil1 = (VesselTankSludgeOilEntity)entity;
					break;
				default:
					// An unknown name is passed to the extension hook instead of being dropped, so
					// custom navigators can be added elsewhere.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary> Gets a DAO.Relations collection which contains all relations the this entity type has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations to other classes.</returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Instance access to the static relation lookup, so the base class can ask for
			// relations without knowing this type.
			return GetRelationsForField(fieldName);
		}

		/// <summary> Gets a DAO.Relations collection which contains all relations the this entity type has for the field specified.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>Collection with relations to other classes.</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// An unknown field name yields an empty collection rather than an exception; the
			// prefetch path properties index element zero, so they rely on every name they use
			// being listed here.
			SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					// The relation for EnvmanAttributeLookup joins on EalIdTankType, the same
					// pairing as in PerformDesyncSetupFKFieldChange.
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdTankType);
					break;
				case "EnvmanAttributeLookupMethodApplied":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdMethodApplied);
					break;
				case "EnvmanAttributeLookupSourceType":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdSourceType);
					break;
				case "EnvmanAttributeLookupToTankType":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdToTankType);
					break;
				case "EnvmanOilheader":
					toReturn.Add(Relations.EnvmanOilheaderEntityUsingEnhId);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				case "VesselTankBilge":
					toReturn.Add(Relations.VesselTankBilgeEntityUsingTbgIdFromBilgeTank);
					break;
				case "VesselTankBilge1":
					toReturn.Add(Relations.VesselTankBilgeEntityUsingTbgIdToBilgeTank);
					break;
				case "VesselTankCargo":
					toReturn.Add(Relations.VesselTankCargoEntityUsingVtaIdCargoTank);
					break;
				case "VesselTankSludgeOil":
					toReturn.Add(Relations.VesselTankSludgeOilEntityUsingTslIdFromSludgeTank);
					break;
				case "VesselTankSludgeOil1":
					toReturn.Add(Relations.VesselTankSludgeOilEntityUsingTslIdToSludgeTank);
					break;
				default: break;
			}
			return toReturn;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way relation. If the passed in name is null, it 
		/// or property is empty, the method returns false</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>True if the relation is a one way relation, false in all other cases.</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No relation of this entity is one-way, so the count stays zero and every answer
			// comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				// A null name asks whether any one-way relation exists at all; with a zero count
				// the answer is whatever the base class reports.
				case null:
					return (numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null);
			}
			return base.CheckOneWayRelations(propertyName);
		}

		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <remarks>Mainly used by Set*Entity* methods.</remarks>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Called by the base class when a related entity is attached from the other side.
			// Unknown names are ignored because this entity has no collections to add them to.
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "EnvmanAttributeLookupMethodApplied":
					SetupSyncEnvmanAttributeLookupMethodApplied(relatedEntity);
					break;
				case "EnvmanAttributeLookupSourceType":
					SetupSyncEnvmanAttributeLookupSourceType(relatedEntity);
					break;
				case "EnvmanAttributeLookupToTankType":
					SetupSyncEnvmanAttributeLookupToTankType(relatedEntity);
					break;
				case "EnvmanOilheader":
					SetupSyncEnvmanOilheader(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "VesselTankBilge":
					SetupSyncVesselTankBilge(relatedEntity);
					break;
				case "VesselTankBilge1":
					SetupSyncVesselTankBilge1(relatedEntity);
					break;
				case "VesselTankCargo":
					SetupSyncVesselTankCargo(relatedEntity);
					break;
				case "VesselTankSludgeOil":
					SetupSyncVesselTankSludgeOil(relatedEntity);
					break;
				case "VesselTankSludgeOil1":
					SetupSyncVesselTankSludgeOil1(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property to null. If the property is a collection, it will remove the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to unset as a related entity.</param>
		/// <param name="fieldName">Name of the field.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone side, if applicable.</param>
		/// <remarks>Mainly used by Set*Entity* methods.</remarks>
		protected override void UnsetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Detaching from the other side resets the foreign key field and does not call back
			// into the related entity, which already started the change; calling back would loop
			// between the two.
			switch(fieldName)
			{
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "EnvmanAttributeLookupMethodApplied":
					DesetupSyncEnvmanAttributeLookupMethodApplied(false, true);
					break;
				case "EnvmanAttributeLookupSourceType":
					DesetupSyncEnvmanAttributeLookupSourceType(false, true);
					break;
				case "EnvmanAttributeLookupToTankType":
					DesetupSyncEnvmanAttributeLookupToTankType(false, true);
					break;
				case "EnvmanOilheader":
					DesetupSyncEnvmanOilheader(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "VesselTankBilge":
					DesetupSyncVesselTankBilge(false, true);
					break;
				case "VesselTankBilge1":
					DesetupSyncVesselTankBilge1(false, true);
					break;
				case "VesselTankCargo":
					DesetupSyncVesselTankCargo(false, true);
					break;
				case "VesselTankSludgeOil":
					DesetupSyncVesselTankSludgeOil(false, true);
					break;
				case "VesselTankSludgeOil1":
					DesetupSyncVesselTankSludgeOil1(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities where this entity has FK fields pointing to. This collection is used to store entities in this 
		/// collection which have not been saved yet, so if this entity gets saved, they'll be saved as well.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependingRelatedEntities()
		{
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			return toReturn;
		}

		/// <summary>Gets a list of all entities which have a FK into this entity. This collection is used to store entities in this 
		/// collection which have not been saved yet, so if this entity gets saved, they'll be saved as well.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> GetDependentRelatedEntities()
		{
			// Each related entity that is set is returned so that an unsaved one is saved along
			// with this entity; null references are skipped, so an empty list means nothing
			// related is attached.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntity2>();
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_envmanAttributeLookupMethodApplied!=null)
			{
				toReturn.Add(_envmanAttributeLookupMethodApplied);
			}
			if(_envmanAttributeLookupSourceType!=null)
			{
				toReturn.Add(_envmanAttributeLookupSourceType);
			}
			if(_envmanAttributeLookupToTankType!=null)
			{
				toReturn.Add(_envmanAttributeLookupToTankType);
			}
			if(_envmanOilheader!=null)
			{
				toReturn.Add(_envmanOilheader);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_vesselTankBilge!=null)
			{
				toReturn.Add(_vesselTankBilge);
			}
			if(_vesselTankBilge1!=null)
			{
				toReturn.Add(_vesselTankBilge1);
			}
			if(_vesselTankCargo!=null)
			{
				toReturn.Add(_vesselTankCargo);
			}
			if(_vesselTankSludgeOil!=null)
			{
				toReturn.Add(_vesselTankSludgeOil);
			}
			if(_vesselTankSludgeOil1!=null)
			{
				toReturn.Add(_vesselTankSludgeOil1);
			}

			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which are stored in fields directly.</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> GetMemberEntityCollections()
		{
			// The entity holds only single references and no collections, so this list is always
			// empty.
			List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> toReturn = new List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2>();
			return toReturn;
		}

		/// <summary> Gets the data of this entity for the fields mentioned in the FieldInfo objects specified</summary>
		/// <remarks>Used for the persistence framework.</remarks>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context)
		{
			// The related references are written only outside the fast mode, to match the
			// deserialization constructor, which reads them only in that case.
			if(SD.LLBLGen.Pro.ORMSupportClasses.SerializationHelper.Optimization != SD.LLBLGen.Pro.ORMSupportClasses.SerializationOptimization.Fast)
			{
				// A related entity is written as null when this entity is marked for deletion, so
				// a deleted record does not drag its related entities along when serialized.
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_envmanAttributeLookupMethodApplied", (!this.MarkedForDeletion?_envmanAttributeLookupMethodApplied:null));
				info.AddValue("_envmanAttributeLookupSourceType", (!this.MarkedForDeletion?_envmanAttributeLookupSourceType:null));
				info.AddValue("_envmanAttributeLookupToTankType", (!this.MarkedForDeletion?_envmanAttributeLookupToTankType:null));
				info.AddValue("_envmanOilheader", (!this.MarkedForDeletion?_envmanOilheader:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vesselTankBilge", (!this.MarkedForDeletion?_vesselTankBilge:null));
				info.AddValue("_vesselTankBilge1", (!this.MarkedForDeletion?_vesselTankBilge1:null));
				info.AddValue("_vesselTankCargo", (!this.MarkedForDeletion?_vesselTankCargo:null));
				info.AddValue("_vesselTankSludgeOil", (!this.MarkedForDeletion?_vesselTankSludgeOil:null));
				info.AddValue("_vesselTankSludgeOil1", (!this.MarkedForDeletion?_vesselTankSludgeOil1:null));

				// __LLBLGENPRO_USER_CODE_REGION_START GetObjectInfo
				// __LLBLGENPRO_USER_CODE_REGION_END
			}
			// The base data is written after the related entities, regardless of the serialization
			// mode.
			base.GetObjectData(info, context);
		}

		/// <summary>Gets all relations of this Entity, whether they are recursive or not</summary>
		protected override List<SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation> GetAllRelations()
		{
			return new RelationClasses.EnvmanInternalWasteDischargeRelations().GetAllRelations();
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation EnvmanAttributeLookupEntityUsingEalIdTankType.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The bucket compares the lookup key with this entity's current EalIdTankType. A null
			// key gives a comparison with null, so no lookup row is matched.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.EnvmanAttributeLookupFields.EalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EalIdTankType));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation EnvmanAttributeLookupEntityUsingEalIdMethodApplied.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupMethodApplied()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.EnvmanAttributeLookupFields.EalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EalIdMethodApplied));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation EnvmanAttributeLookupEntityUsingEalIdSourceType.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupSourceType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.EnvmanAttributeLookupFields.EalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EalIdSourceType));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation EnvmanAttributeLookupEntityUsingEalIdToTankType.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookupToTankType()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.EnvmanAttributeLookupFields.EalId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EalIdToTankType));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation EnvmanOilheaderEntityUsingEnhId.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoEnvmanOilheader()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			// The filter uses the current key value when the bucket is built; changing EnhId later
			// does not change a bucket already created.
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.EnvmanOilheaderFields.EnhId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.EnhId));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation PortEntityUsingPrtId.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoPort()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.PortFields.PrtId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.PrtId));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation VesselTankBilgeEntityUsingTbgIdFromBilgeTank.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankBilge()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesselTankBilgeFields.TbgId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TbgIdFromBilgeTank));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation VesselTankBilgeEntityUsingTbgIdToBilgeTank.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankBilge1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesselTankBilgeFields.TbgId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TbgIdToBilgeTank));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation VesselTankCargoEntityUsingVtaIdCargoTank.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankCargo()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesselTankCargoFields.VtaId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.VtaIdCargoTank));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation VesselTankSludgeOilEntityUsingTslIdFromSludgeTank.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankSludgeOil()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesselTankSludgeOilFields.TslId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TslIdFromSludgeTank));
			return toReturn;
		}


		/// <summary>Creates a new IRelationPredicateBucket object and initializes it with the predicate which is the join information for this entity for the relation VesselTankSludgeOilEntityUsingTslIdToSludgeTank.<br/>
		/// The returned bucket contains only the sort information and the filter part, not the join information, as a new bucket is created.
		///  Needed for prefetch path feature.</summary>
		public virtual SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket GetRelationInfoVesselTankSludgeOil1()
		{
			SD.LLBLGen.Pro.ORMSupportClasses.IRelationPredicateBucket toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new SD.LLBLGen.Pro.ORMSupportClasses.FieldCompareValuePredicate(HelperClasses.VesselTankSludgeOilFields.TslId, null, SD.LLBLGen.Pro.ORMSupportClasses.ComparisonOperator.Equal, this.TslIdToSludgeTank));
			return toReturn;
		}


		
		/// <summary>Creates a new EntityFactory object which is the factory for generating new entities of this type</summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.IEntityFactory2 CreateEntityFactory()
		{
			// Factories are cached by type, so repeated calls return the same factory instance.
			return SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(FactoryClasses.EnvmanInternalWasteDischargeEntityFactory));
		}
	
	
		/// <summary> Adds the member entity collections queue to the queue specified.</summary>
		/// <remarks>Mainly used for insert order determination.</remarks>
		protected override void AddToMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// Only the base queue entries are added because this entity has no member collections
			// of its own.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
		}
	
		/// <summary> Gets from the queue specified the member entity collections which were put in that queue by this entity.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <remarks>Mainly used for insert order determination.</remarks>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
		}

		/// <summary> Determines whether this entity has got populated any member entity collections with entities.</summary>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool toReturn = false;
			// With no member collections the local part is always false, so the result is the base
			// class answer.
			bool hasPopulatedCollections = toReturn || base.HasPopulatedMemberEntityCollections();
			return hasPopulatedCollections;
		}

		/// <summary>Creates the collections queue needed for the delete action.</summary>
		/// <param name="collectionsQueue">The collections queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
		}
	
		/// <summary>Gets a dictionary with all FieldInfo objects for this Entity and its related entities. Uses parameter name for prefix. Used for join clauses.</summary>
		/// <remarks>Has to be overriden by deriving classes.</remarks>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Unset references are added as null entries, so every key is always present in the
			// returned dictionary.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("EnvmanAttributeLookupMethodApplied", _envmanAttributeLookupMethodApplied);
			toReturn.Add("EnvmanAttributeLookupSourceType", _envmanAttributeLookupSourceType);
			toReturn.Add("EnvmanAttributeLookupToTankType", _envmanAttributeLookupToTankType);
			toReturn.Add("EnvmanOilheader", _envmanOilheader);
			toReturn.Add("Port", _port);
			toReturn.Add("VesselTankBilge", _vesselTankBilge);
			toReturn.Add("VesselTankBilge1", _vesselTankBilge1);
			toReturn.Add("VesselTankCargo", _vesselTankCargo);
			toReturn.Add("VesselTankSludgeOil", _vesselTankSludgeOil);
			toReturn.Add("VesselTankSludgeOil1", _vesselTankSludgeOil1);
			return toReturn;
		}
		
		/// <summary> Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before the completion hook, so injected members are ready
			// for any code in OnInitClassMembersComplete.
			PerformDependencyInjection();

			// __LLBLGENPRO_USER_CODE_REGION_START InitClassMembers
			// __LLBLGENPRO_USER_CODE_REGION_END
			
			OnInitClassMembersComplete();
		}
		
		/// <summary>Initializes the custom property hashtables for use by the DataSource designer</summary>
		static void SetupCustomPropertyHashtables()
		{
			// Each listed field gets its own empty table, so a lookup by any of these field names
			// finds an entry instead of failing. Names missing from this list would throw on
			// lookup.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			// A fresh dictionary is created for each field so that no two fields share one table.
			Dictionary<string, string> fieldHashtable = null;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdMethodApplied", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdSourceType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdTankType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdToTankType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidBerth", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidChemicalType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidCreatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidDischargeMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidEndLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidEndLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidEndLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidEndLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidEndLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidEndLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidFromDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidFromTankFinalQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidFromTankInitialQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidSourceId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidStartLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidStartLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidStartLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidStartLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidStartLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidStartLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidTankCleaned", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidTankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidToDate", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidToTankFinalQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidToTankId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidToTankInitialQty", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EidUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgIdFromBilgeTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TbgIdToBilgeTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslIdFromSludgeTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("TslIdToSludgeTank", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VtaIdCargoTank", fieldHashtable);
		}
		/// <summary> Removes the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			// Detaching unhooks the property change handler, optionally signals the lookup side
			// and optionally clears EalIdTankType; the reference is nulled afterwards so later
			// calls see no related entity.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdTankTypeStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.EalIdTankType } );		
			_envmanAttributeLookup = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncEnvmanAttributeLookup(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			// Setting the same instance again is a no-op, so the old link is not torn down and
			// rebuilt needlessly.
			if(_envmanAttributeLookup!=relatedEntity)
			{		
				// The old link is removed first, with its key reset and its other side notified,
				// so the previous lookup no longer lists this entity before the new one is
				// attached.
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				// Attaching subscribes to the related entity's property changes and copies its key
				// into EalIdTankType through the relation.
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdTankTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnEnvmanAttributeLookupPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			// No property of the related lookup is handled, so every notification falls through
			// and nothing changes on this entity.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _envmanAttributeLookupMethodApplied</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookupMethodApplied(bool signalRelatedEntity, bool resetFKFields)
		{
			// The reverse navigator name EnvmanInternalWasteDischargesMethodApplied must match the
			// collection name on the lookup entity, or the other side will not be updated.
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookupMethodApplied, new PropertyChangedEventHandler( OnEnvmanAttributeLookupMethodAppliedPropertyChanged ), "EnvmanAttributeLookupMethodApplied", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdMethodAppliedStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischargesMethodApplied", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.EalIdMethodApplied } );		
			_envmanAttributeLookupMethodApplied = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookupMethodApplied</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncEnvmanAttributeLookupMethodApplied(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookupMethodApplied!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookupMethodApplied(true, true);
				_envmanAttributeLookupMethodApplied = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookupMethodApplied, new PropertyChangedEventHandler( OnEnvmanAttributeLookupMethodAppliedPropertyChanged ), "EnvmanAttributeLookupMethodApplied", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdMethodAppliedStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnEnvmanAttributeLookupMethodAppliedPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _envmanAttributeLookupSourceType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookupSourceType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookupSourceType, new PropertyChangedEventHandler( OnEnvmanAttributeLookupSourceTypePropertyChanged ), "EnvmanAttributeLookupSourceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdSourceTypeStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischargesSourceType", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.EalIdSourceType } );		
			_envmanAttributeLookupSourceType = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookupSourceType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncEnvmanAttributeLookupSourceType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookupSourceType!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookupSourceType(true, true);
				_envmanAttributeLookupSourceType = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookupSourceType, new PropertyChangedEventHandler( OnEnvmanAttributeLookupSourceTypePropertyChanged ), "EnvmanAttributeLookupSourceType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdSourceTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnEnvmanAttributeLookupSourceTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _envmanAttributeLookupToTankType</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanAttributeLookupToTankType(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookupToTankType, new PropertyChangedEventHandler( OnEnvmanAttributeLookupToTankTypePropertyChanged ), "EnvmanAttributeLookupToTankType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdToTankTypeStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischargesToTankType", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.EalIdToTankType } );		
			_envmanAttributeLookupToTankType = null;
		}
		
		/// <summary> setups the sync logic for member _envmanAttributeLookupToTankType</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncEnvmanAttributeLookupToTankType(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookupToTankType!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookupToTankType(true, true);
				_envmanAttributeLookupToTankType = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookupToTankType, new PropertyChangedEventHandler( OnEnvmanAttributeLookupToTankTypePropertyChanged ), "EnvmanAttributeLookupToTankType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanAttributeLookupEntityUsingEalIdToTankTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnEnvmanAttributeLookupToTankTypePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _envmanOilheader</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncEnvmanOilheader(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanOilheader, new PropertyChangedEventHandler( OnEnvmanOilheaderPropertyChanged ), "EnvmanOilheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanOilheaderEntityUsingEnhIdStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.EnhId } );		
			_envmanOilheader = null;
		}
		
		/// <summary> setups the sync logic for member _envmanOilheader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncEnvmanOilheader(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_envmanOilheader!=relatedEntity)
			{		
				DesetupSyncEnvmanOilheader(true, true);
				_envmanOilheader = (EnvmanOilheaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanOilheader, new PropertyChangedEventHandler( OnEnvmanOilheaderPropertyChanged ), "EnvmanOilheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.EnvmanOilheaderEntityUsingEnhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnEnvmanOilheaderPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _port</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.PrtId } );		
			_port = null;
		}
		
		/// <summary> setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncPort(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnPortPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselTankBilge</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankBilge(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselTankBilge, new PropertyChangedEventHandler( OnVesselTankBilgePropertyChanged ), "VesselTankBilge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankBilgeEntityUsingTbgIdFromBilgeTankStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.TbgIdFromBilgeTank } );		
			_vesselTankBilge = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankBilge</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselTankBilge(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselTankBilge!=relatedEntity)
			{		
				DesetupSyncVesselTankBilge(true, true);
				_vesselTankBilge = (VesselTankBilgeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTankBilge, new PropertyChangedEventHandler( OnVesselTankBilgePropertyChanged ), "VesselTankBilge", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankBilgeEntityUsingTbgIdFromBilgeTankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnVesselTankBilgePropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselTankBilge1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankBilge1(bool signalRelatedEntity, bool resetFKFields)
		{
			// The To bilge tank uses the reverse name EnvmanInternalWasteDischarges1, separate
			// from the From tank relation, so one tank entity can hold both sides without mixing
			// them.
			base.PerformDesetupSyncRelatedEntity( _vesselTankBilge1, new PropertyChangedEventHandler( OnVesselTankBilge1PropertyChanged ), "VesselTankBilge1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankBilgeEntityUsingTbgIdToBilgeTankStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges1", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.TbgIdToBilgeTank } );		
			_vesselTankBilge1 = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankBilge1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselTankBilge1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselTankBilge1!=relatedEntity)
			{		
				DesetupSyncVesselTankBilge1(true, true);
				_vesselTankBilge1 = (VesselTankBilgeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTankBilge1, new PropertyChangedEventHandler( OnVesselTankBilge1PropertyChanged ), "VesselTankBilge1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankBilgeEntityUsingTbgIdToBilgeTankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnVesselTankBilge1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselTankCargo</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankCargo(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselTankCargo, new PropertyChangedEventHandler( OnVesselTankCargoPropertyChanged ), "VesselTankCargo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankCargoEntityUsingVtaIdCargoTankStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.VtaIdCargoTank } );		
			_vesselTankCargo = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankCargo</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselTankCargo(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselTankCargo!=relatedEntity)
			{		
				DesetupSyncVesselTankCargo(true, true);
				_vesselTankCargo = (VesselTankCargoEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTankCargo, new PropertyChangedEventHandler( OnVesselTankCargoPropertyChanged ), "VesselTankCargo", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankCargoEntityUsingVtaIdCargoTankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnVesselTankCargoPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselTankSludgeOil</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankSludgeOil(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vesselTankSludgeOil, new PropertyChangedEventHandler( OnVesselTankSludgeOilPropertyChanged ), "VesselTankSludgeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankSludgeOilEntityUsingTslIdFromSludgeTankStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.TslIdFromSludgeTank } );		
			_vesselTankSludgeOil = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankSludgeOil</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselTankSludgeOil(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselTankSludgeOil!=relatedEntity)
			{		
				DesetupSyncVesselTankSludgeOil(true, true);
				_vesselTankSludgeOil = (VesselTankSludgeOilEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTankSludgeOil, new PropertyChangedEventHandler( OnVesselTankSludgeOilPropertyChanged ), "VesselTankSludgeOil", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankSludgeOilEntityUsingTslIdFromSludgeTankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnVesselTankSludgeOilPropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary> Removes the sync logic for member _vesselTankSludgeOil1</summary>
		/// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
		private void DesetupSyncVesselTankSludgeOil1(bool signalRelatedEntity, bool resetFKFields)
		{
			// As with the bilge tanks, the To sludge tank relation uses the reverse name
			// EnvmanInternalWasteDischarges1.
			base.PerformDesetupSyncRelatedEntity( _vesselTankSludgeOil1, new PropertyChangedEventHandler( OnVesselTankSludgeOil1PropertyChanged ), "VesselTankSludgeOil1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankSludgeOilEntityUsingTslIdToSludgeTankStatic, true, signalRelatedEntity, "EnvmanInternalWasteDischarges1", resetFKFields, new int[] { (int)EnvmanInternalWasteDischargeFieldIndex.TslIdToSludgeTank } );		
			_vesselTankSludgeOil1 = null;
		}
		
		/// <summary> setups the sync logic for member _vesselTankSludgeOil1</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityName</param>
		private void SetupSyncVesselTankSludgeOil1(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity)
		{
			if(_vesselTankSludgeOil1!=relatedEntity)
			{		
				DesetupSyncVesselTankSludgeOil1(true, true);
				_vesselTankSludgeOil1 = (VesselTankSludgeOilEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vesselTankSludgeOil1, new PropertyChangedEventHandler( OnVesselTankSludgeOil1PropertyChanged ), "VesselTankSludgeOil1", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanInternalWasteDischargeRelations.VesselTankSludgeOilEntityUsingTslIdToSludgeTankStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are forwarded by related entities.</summary>
		private void OnVesselTankSludgeOil1PropertyChanged( object sender, PropertyChangedEventArgs e )
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}

		/// <summary> Initializes the class with empty data, as if it is a new Entity.</summary>
		/// <param name="validator">The validator object for this EnvmanInternalWasteDischargeEntity</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(SD.LLBLGen.Pro.ORMSupportClasses.IValidator validator, SD.LLBLGen.Pro.ORMSupportClasses.IEntityFields2 fields)
		{
			OnInitializing();
		    // Supplied fields are used as given; only when none are passed is a fresh set created,
		    // so an entity built from existing fields keeps their values and state.
		    Fields = fields ?? CreateFields();
			// A null validator is allowed and is the default for most constructors.
			Validator = validator;
			// Members are initialized only after Fields is set, because dependency injection and
			// the completion hook may read fields.
			InitClassMembers();

			OnInitialized();
		}



		/// <summary>Gets the relations object with the relation objects for this entity.</summary>
		/// <returns>Related RelationCollection object</returns>
		public static RelationClasses.EnvmanInternalWasteDischargeRelations Relations
		{
			// A new relations object is returned on every access, so callers do not share or
			// change a common instance.
			get	{ return new RelationClasses.EnvmanInternalWasteDischargeRelations(); }
		}

		/// <summary>Gets the custom properties for this entity type</summary>
		public static Dictionary<string, string> CustomProperties
		{
			get { return _customProperties;}
		}



		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'EnvmanAttributeLookup'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			// Element zero of the relation list is used; this depends on GetRelationsForField
			// returning exactly one relation for this name.
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}


		/// <summary>Gets the custom properties for the fields of this entity type</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties 
		{
			get	{ return _fieldsCustomProperties; }
		}

		#region Custom Entity code

		// __LLBLGENPRO_USER_CODE_REGION_START CustomEntityCode
		// __LLBLGENPRO_USER_CODE_REGION_END

		#endregion

		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'EnvmanAttributeLookupMethodApplied'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupMethodApplied
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EnvmanAttributeLookupMethodApplied")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupMethodApplied", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'EnvmanAttributeLookupSourceType'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupSourceType
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EnvmanAttributeLookupSourceType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupSourceType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'EnvmanAttributeLookupToTankType'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookupToTankType
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EnvmanAttributeLookupToTankType")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookupToTankType", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'EnvmanOilheader'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathEnvmanOilheader
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("EnvmanOilheader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'Port'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'VesselTankBilge'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankBilge
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankBilgeEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankBilge")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankBilgeEntity, 0, null, null, null, null, "VesselTankBilge", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'VesselTankBilge1'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankBilge1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankBilgeEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankBilge1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankBilgeEntity, 0, null, null, null, null, "VesselTankBilge1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'VesselTankCargo'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankCargo
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankCargoEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankCargo")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankCargoEntity, 0, null, null, null, null, "VesselTankCargo", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'VesselTankSludgeOil'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankSludgeOil
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankSludgeOilEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankSludgeOil")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankSludgeOilEntity, 0, null, null, null, null, "VesselTankSludgeOil", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}
		/// <summary>Gets a prefetch path element, which can be used to eagerly fetch the contents of the relation this entity has with the 'VesselTankSludgeOil1'.<br/><br/>
		/// You can specify (optionally) to filter the entities which are new, and/or sort them so you get to use the Top or Bottom functions.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.IPrefetchPathElement2 PrefetchPathVesselTankSludgeOil1
		{
			get { return new SD.LLBLGen.Pro.ORMSupportClasses.PrefetchPathElement2((SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2)(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(SD.LLBLGen.Pro.ORMSupportClasses.EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankSludgeOilEntityFactory)))), (SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation)GetRelationsForField("VesselTankSludgeOil1")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselTankSludgeOilEntity, 0, null, null, null, null, "VesselTankSludgeOil1", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}



		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Property is for Dataset use</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			get { return CustomProperties;}
		}

		/// <summary>Gets the custom properties for the fields for this entity type</summary>
		/// <remarks>Property is for Dataset use</remarks>
		[System.ComponentModel.Browsable(false)]
		[System.Xml.Serialization.XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType 
		{
			get	{ return FieldsCustomProperties;}
		}

		/// <summary>Gets / sets the value of the field EalIdMethodApplied.</summary>
		public virtual System.String EalIdMethodApplied
		{
			// Reads the field by index; a null database value comes back as null for this string
			// field.
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdMethodApplied, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdMethodApplied, value);}
		}
		/// <summary>Gets / sets the value of the field EalIdSourceType.</summary>
		public virtual System.String EalIdSourceType
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdSourceType, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdSourceType, value);}
		}
		/// <summary>Gets / sets the value of the field EalIdTankType.</summary>
		public virtual System.String EalIdTankType
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdTankType, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdTankType, value);}
		}
		/// <summary>Gets / sets the value of the field EalIdToTankType.</summary>
		public virtual System.String EalIdToTankType
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdToTankType, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EalIdToTankType, value);}
		}
		/// <summary>Gets / sets the value of the field EidBerth.</summary>
		public virtual System.String EidBerth
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidBerth, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidBerth, value);}
		}
		/// <summary>Gets / sets the value of the field EidChemicalType.</summary>
		public virtual System.String EidChemicalType
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidChemicalType, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidChemicalType, value);}
		}
		/// <summary>Gets / sets the value of the field EidCreatedBy.</summary>
		public virtual System.String EidCreatedBy
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidCreatedBy, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidCreatedBy, value);}
		}
		/// <summary>Gets / sets the value of the field EidCreatedOn.</summary>
		public virtual System.Nullable<System.DateTime> EidCreatedOn
		{
			// Nullable value fields are read without the default-value substitution used for
			// strings, so a database null stays null.
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidCreatedOn, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidCreatedOn, value);}
		}
		/// <summary>Gets / sets the value of the field EidDeleted.</summary>
		public virtual System.Nullable<System.Boolean> EidDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidDeleted, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidDeleted, value);}
		}
		/// <summary>Gets / sets the value of the field EidDischargeMethod.</summary>
		public virtual System.Nullable<System.Int32> EidDischargeMethod
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidDischargeMethod, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidDischargeMethod, value);}
		}
		/// <summary>Gets / sets the value of the field EidEndLatDegree.</summary>
		public virtual System.Nullable<System.Decimal> EidEndLatDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatDegree, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatDegree, value);}
		}
		/// <summary>Gets / sets the value of the field EidEndLatIndicator.</summary>
		public virtual System.String EidEndLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatIndicator, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatIndicator, value);}
		}
		/// <summary>Gets / sets the value of the field EidEndLatMin.</summary>
		public virtual System.Nullable<System.Decimal> EidEndLatMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatMin, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLatMin, value);}
		}
		/// <summary>Gets / sets the value of the field EidEndLongDegree.</summary>
		public virtual System.Nullable<System.Decimal> EidEndLongDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongDegree, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongDegree, value);}
		}
		/// <summary>Gets / sets the value of the field EidEndLongIndicator.</summary>
		public virtual System.String EidEndLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongIndicator, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongIndicator, value);}
		}
		/// <summary>Gets / sets the value of the field EidEndLongMin.</summary>
		public virtual System.Nullable<System.Decimal> EidEndLongMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongMin, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidEndLongMin, value);}
		}
		/// <summary>Gets / sets the value of the field EidFromDate.</summary>
		public virtual System.Nullable<System.DateTime> EidFromDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidFromDate, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidFromDate, value);}
		}
		/// <summary>Gets / sets the value of the field EidFromTankFinalQty.</summary>
		public virtual System.Nullable<System.Decimal> EidFromTankFinalQty
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidFromTankFinalQty, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidFromTankFinalQty, value);}
		}
		/// <summary>Gets / sets the value of the field EidFromTankInitialQty.</summary>
		public virtual System.Nullable<System.Decimal> EidFromTankInitialQty
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidFromTankInitialQty, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidFromTankInitialQty, value);}
		}
		/// <summary>Gets / sets the value of the field EidId.</summary>
		/// <remarks>PK field</remarks>
		public virtual System.String EidId
		{
			// Left null on a new entity, this key is filled in on save by the key generator when
			// the standard identifier scheme applies.
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidId, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidId, value);}
		}
		/// <summary>Gets / sets the value of the field EidSourceId.</summary>
		public virtual System.String EidSourceId
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidSourceId, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidSourceId, value);}
		}
		/// <summary>Gets / sets the value of the field EidStartLatDegree.</summary>
		public virtual System.Nullable<System.Decimal> EidStartLatDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatDegree, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatDegree, value);}
		}
		/// <summary>Gets / sets the value of the field EidStartLatIndicator.</summary>
		public virtual System.String EidStartLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatIndicator, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatIndicator, value);}
		}
		/// <summary>Gets / sets the value of the field EidStartLatMin.</summary>
		public virtual System.Nullable<System.Decimal> EidStartLatMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatMin, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLatMin, value);}
		}
		/// <summary>Gets / sets the value of the field EidStartLongDegree.</summary>
		public virtual System.Nullable<System.Decimal> EidStartLongDegree
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongDegree, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongDegree, value);}
		}
		/// <summary>Gets / sets the value of the field EidStartLongIndicator.</summary>
		public virtual System.String EidStartLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongIndicator, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongIndicator, value);}
		}
		/// <summary>Gets / sets the value of the field EidStartLongMin.</summary>
		public virtual System.Nullable<System.Decimal> EidStartLongMin
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongMin, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidStartLongMin, value);}
		}
		/// <summary>Gets / sets the value of the field EidTankCleaned.</summary>
		public virtual System.Nullable<System.Boolean> EidTankCleaned
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidTankCleaned, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidTankCleaned, value);}
		}
		/// <summary>Gets / sets the value of the field EidTankId.</summary>
		public virtual System.String EidTankId
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidTankId, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidTankId, value);}
		}
		/// <summary>Gets / sets the value of the field EidToDate.</summary>
		public virtual System.Nullable<System.DateTime> EidToDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToDate, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToDate, value);}
		}
		/// <summary>Gets / sets the value of the field EidToTankFinalQty.</summary>
		public virtual System.Nullable<System.Decimal> EidToTankFinalQty
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToTankFinalQty, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToTankFinalQty, value);}
		}
		/// <summary>Gets / sets the value of the field EidToTankId.</summary>
		public virtual System.String EidToTankId
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToTankId, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToTankId, value);}
		}
		/// <summary>Gets / sets the value of the field EidToTankInitialQty.</summary>
		public virtual System.Nullable<System.Decimal> EidToTankInitialQty
		{
			get { return (System.Nullable<System.Decimal>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToTankInitialQty, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidToTankInitialQty, value);}
		}
		/// <summary>Gets / sets the value of the field EidUpdatedBy.</summary>
		public virtual System.String EidUpdatedBy
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidUpdatedBy, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidUpdatedBy, value);}
		}
		/// <summary>Gets / sets the value of the field EidUpdatedOn.</summary>
		public virtual System.Nullable<System.DateTime> EidUpdatedOn
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidUpdatedOn, false); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EidUpdatedOn, value);}
		}
		/// <summary>Gets / sets the value of the field EnhId.</summary>
		/// <remarks>FK field</remarks>
		public virtual System.String EnhId
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.EnhId, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.EnhId, value);}
		}
		/// <summary>Gets / sets the value of the field PrtId.</summary>
		/// <remarks>FK field</remarks>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.PrtId, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.PrtId, value);}
		}
		/// <summary>Gets / sets the value of the field Rowguid.</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid, so reading it while the field holds null would fail
			// the cast.
			get { return (System.Guid)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.Rowguid, value);}
		}
		/// <summary>Gets / sets the value of the field TbgIdFromBilgeTank.</summary>
		/// <remarks>FK field</remarks>
		public virtual System.String TbgIdFromBilgeTank
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.TbgIdFromBilgeTank, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.TbgIdFromBilgeTank, value);}
		}
		/// <summary>Gets / sets the value of the field TbgIdToBilgeTank.</summary>
		/// <remarks>FK field</remarks>
		public virtual System.String TbgIdToBilgeTank
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.TbgIdToBilgeTank, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.TbgIdToBilgeTank, value);}
		}
		/// <summary>Gets / sets the value of the field TslIdFromSludgeTank.</summary>
		/// <remarks>FK field</remarks>
		public virtual System.String TslIdFromSludgeTank
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.TslIdFromSludgeTank, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.TslIdFromSludgeTank, value);}
		}
		/// <summary>Gets / sets the value of the field TslIdToSludgeTank.</summary>
		/// <remarks>FK field</remarks>
		public virtual System.String TslIdToSludgeTank
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.TslIdToSludgeTank, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.TslIdToSludgeTank, value);}
		}
		/// <summary>Gets / sets the value of the field VtaIdCargoTank.</summary>
		/// <remarks>FK field</remarks>
		public virtual System.String VtaIdCargoTank
		{
			get { return (System.String)GetValue((int)EnvmanInternalWasteDischargeFieldIndex.VtaIdCargoTank, true); }
			set	{ SetValue((int)EnvmanInternalWasteDischargeFieldIndex.VtaIdCargoTank, value);}
		}

		/// <summary> Gets or sets the EnvmanAttributeLookupEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			// During deserialization the link is set up directly to avoid signalling related
			// entities that may not be fully restored yet; otherwise the navigator keeps both
			// sides and the foreign key in step.
			set { if(base.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					// The reverse name given here must match the one used in
					// DesetupSyncEnvmanAttributeLookup so both sides of the relation stay
					// consistent.
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges", "EnvmanAttributeLookup", _envmanAttributeLookup, true);
				}
			}
		}
		/// <summary> Gets or sets the EnvmanAttributeLookupEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupMethodApplied
		{
			get { return _envmanAttributeLookupMethodApplied; }
			set { if(base.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookupMethodApplied(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischargesMethodApplied", "EnvmanAttributeLookupMethodApplied", _envmanAttributeLookupMethodApplied, true);
				}
			}
		}
		/// <summary> Gets or sets the EnvmanAttributeLookupEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupSourceType
		{
			get { return _envmanAttributeLookupSourceType; }
			set { if(base.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookupSourceType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischargesSourceType", "EnvmanAttributeLookupSourceType", _envmanAttributeLookupSourceType, true);
				}
			}
		}
		/// <summary> Gets or sets the EnvmanAttributeLookupEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookupToTankType
		{
			get { return _envmanAttributeLookupToTankType; }
			set { if(base.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookupToTankType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischargesToTankType", "EnvmanAttributeLookupToTankType", _envmanAttributeLookupToTankType, true);
				}
			}
		}
		/// <summary> Gets or sets the EnvmanOilheaderEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual EnvmanOilheaderEntity EnvmanOilheader
		{
			get { return _envmanOilheader; }
			set { if(base.IsDeserializing)
				{
					SetupSyncEnvmanOilheader(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges", "EnvmanOilheader", _envmanOilheader, true);
				}
			}
		}
		/// <summary> Gets or sets the PortEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges", "Port", _port, true);
				}
			}
		}
		/// <summary> Gets or sets the VesselTankBilgeEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTankBilgeEntity VesselTankBilge
		{
			get { return _vesselTankBilge; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVesselTankBilge(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges", "VesselTankBilge", _vesselTankBilge, true);
				}
			}
		}
		/// <summary> Gets or sets the VesselTankBilgeEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTankBilgeEntity VesselTankBilge1
		{
			get { return _vesselTankBilge1; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVesselTankBilge1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges1", "VesselTankBilge1", _vesselTankBilge1, true);
				}
			}
		}
		/// <summary> Gets or sets the VesselTankCargoEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTankCargoEntity VesselTankCargo
		{
			get { return _vesselTankCargo; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVesselTankCargo(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges", "VesselTankCargo", _vesselTankCargo, true);
				}
			}
		}
		/// <summary> Gets or sets the VesselTankSludgeOilEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTankSludgeOilEntity VesselTankSludgeOil
		{
			get { return _vesselTankSludgeOil; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVesselTankSludgeOil(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges", "VesselTankSludgeOil", _vesselTankSludgeOil, true);
				}
			}
		}
		/// <summary> Gets or sets the VesselTankSludgeOilEntity object related to this entity</summary>
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTankSludgeOilEntity VesselTankSludgeOil1
		{
			get { return _vesselTankSludgeOil1; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVesselTankSludgeOil1(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanInternalWasteDischarges1", "VesselTankSludgeOil1", _vesselTankSludgeOil1, true);
				}
			}
		}





		/// <summary>Returns the InheritanceHierarchyType value of this entity, thus indicating it's part of an type hierarchy.</summary>
		/// <remarks>Used by the entity factory to produce the correct object for a particular row.</remarks>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType 
		{
			// The entity is not in an inheritance hierarchy, so the factory always creates this
			// exact type for a row.
			get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; }
		}

		/// <summary>Returns true if this entity should be seen as a supertype (with the exception being if this entity is also an abstract type)</summary>
		/// <remarks>Used by the entity factory to produce the correct object for a particular row.</remarks>
		protected override bool LLBLGenProIsSubType 
		{
			get { return false;}
		}



		/// <summary>Returns the value of the "CLR inheritance info" field. On any entity which will never be part of an entity inheritance hierarchy,
		/// this value will not represent any real value. On all other entities it represents the entity type value, which is also the discriminator
		/// value in the selfservicing inheritance model.</summary>
		[System.ComponentModel.Browsable(false), System.Xml.Serialization.XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity; }
		}




		/// <summary>Called when the entity's variables are initialized and the object is ready to be used.</summary>
		protected override void OnInitialized()
		{
			// The base is called first so that custom code added below runs on a fully initialized
			// entity.
			base.OnInitialized();

			// __LLBLGENPRO_USER_CODE_REGION_START OnInitialized
			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region ValidationRules
public event EventHandler ValidationChanged;

/// <summary>
/// Holds the result of the last ValidateThis call; it starts false for every new instance until
/// validation has run once.
/// </summary>
public bool IsValidEntity
{
    get { return _isValid; }
    set
    {
        // The equality guard keeps ValidationChanged from firing when the value is set to what it
        // already is.
        if (_isValid != value)
        {
            _isValid = value;

            // The handler is read into the check and the call separately, so a subscriber removed
            // on another thread between the two could leave a null delegate; this entity is meant
            // to be used from one thread.
            if (ValidationChanged != null)
            {
                ValidationChanged(this, EventArgs.Empty);
            }
        }
    }
}

/// <summary>
/// Every registered rule is run; a rule returning null or empty counts as passing. A failing rule
/// records its message under the rule key, which is expected to be a field name, and raises a
/// change notification for that name so bound editors refresh.
/// </summary>
public bool ValidateThis()
{
    // With no rules registered this loop does nothing and the result depends only on errors
    // already in the per-field store.
    foreach (var rule in _validationRules)
    {
        string res = rule.Value();

        if (!string.IsNullOrEmpty(res))
        {
            // Errors are added but never cleared here, so a field that failed once stays in the
            // store after its rule starts passing, unless something else clears it.
            SetEntityFieldError(rule.Key, res, false);
            OnPropertyChanged(rule.Key);
        }
    }

    // Validity is taken from the whole per-field error store, not just from the rules run above,
    // so errors set by other code also make the entity invalid. A null store counts as no errors.
    IsValidEntity = DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0;

    // The property setter raises ValidationChanged only when the value actually flips, so calling
    // this repeatedly with the same outcome does not raise the event again.
    return IsValidEntity;

}
		#endregion

		#region Audit Fields
		/// <summary>
		/// Fields are matched by name suffix rather than by field index, so any field whose name
		/// ends in CreatedBy, CreatedOn, UpdatedBy or UpdatedOn is stamped. On this entity that
		/// matches EidCreatedBy, EidCreatedOn, EidUpdatedBy and EidUpdatedOn.
		/// </summary>
		private void SetAuditFields()
        {
            // The user service is resolved once per save through the service locator, so a locator
            // provider with an IContextUserService registration must be in place or the save fails
            // here.
            IContextUserService userService = ServiceLocator.Current.GetInstance<IContextUserService>();
            foreach (string fieldName in Fields.GetFieldNames())
            {
                // Created stamps are written only while the entity is new, so saving an existing
                // row keeps its original creator and creation time. Updated stamps are written on
                // every save, including the first, where they match the created values.
                if (IsNew)
                {
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // When the current user has no id, the CreatedBy value is left as it was
                        // rather than being set to null, so a value set by the caller survives.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // The local clock of the machine doing the save is used, not UTC. Created
                        // and updated times written in one pass come from separate calls, so they
                        // can differ by a few ticks.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    // As for CreatedBy, a null user id leaves the existing UpdatedBy value
                    // untouched.
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }

                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    // The updated time is written on every save even when no user id is available,
                    // so the time can change while the user stays the previous one.
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }
        /// <summary>
        /// Allow a client side program to specifically generate a data set with the Auditing columns untouched.
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }
        #endregion
		/// <summary> Called right before the entity is saved; sets the audit fields, validates the entity and assigns a new primary key if needed.</summary>
		protected override void OnBeforeEntitySave()
		{
		    // The base hook runs first, so anything it does to the fields happens before the audit
		    // stamps, the validation and the key assignment below.
		    base.OnBeforeEntitySave();
			// __LLBLGENPRO_USER_CODE_REGION_START OnBeforeEntitySave
		    if (!ByPassAutoAuditing)
		    {
		        SetAuditFields();
		    }

			// Validation runs after the audit stamps are written and before the key is generated.
			// A rule that checks an audit field therefore sees the new values, and a failing rule
			// stops the save before a key is drawn from the generator.
			if (!ValidateThis())
			{
				StringBuilder errorBuilder = new StringBuilder();
				// The per-field error store can be null when no error has ever been set, so it is
				// checked before enumeration. In that case the message has no list after its
				// heading line.
				if (this.DataErrorInfoErrorsPerField != null)
				{
					foreach (var item in this.DataErrorInfoErrorsPerField)
					{
						errorBuilder.Append(System.Environment.NewLine);
						errorBuilder.Append(item.Value);
					}
				}
				// Throwing here aborts the save in the persistence pipeline. The message lists one
				// error per line, taken from the per-field error store, so it also carries errors
				// set earlier through SetRelatedEntityFieldError, not only those from this run of
				// the rules.
				throw new SD.LLBLGen.Pro.ORMSupportClasses.ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errorBuilder.ToString(), this);
			}

		    // A key is assigned only to a new entity with exactly one primary key field of type
		    // string whose value is still null. A composite key, a non-string key or a
		    // caller-supplied value is left alone, so an explicitly set key is never overwritten
		    // on save.
		    if (IsNew)
            {
                if (PrimaryKeyFields.Count == 1)
                {
                    if (PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (PrimaryKeyFields[0].CurrentValue == null)
                        {
                            // The generator is resolved through the service locator on each first
                            // save, so a locator provider must be configured before any new record
                            // of this kind is saved.
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity uses the standard
                            // identifier scheme; when it returns false, the null key stays as it
                            // is and the save continues without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newPrimaryKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                PrimaryKeyFields[0].CurrentValue = newPrimaryKey;
                            }
                        }
                    }
                }
            }

			// __LLBLGENPRO_USER_CODE_REGION_END
		}
		#region ValidationHelpers
/// <summary>
/// Lets code outside the entity, such as a check on a related record, put an error on one of this
/// entity's fields. The error then counts in ValidateThis and appears in the message thrown on
/// save.
/// </summary>
public void SetRelatedEntityFieldError(string fieldname, string result)
{
    SetEntityFieldError(fieldname, result, false);
    // The change notification makes a bound editor show the new error at once instead of waiting
    // for the next edit.
    OnPropertyChanged(fieldname);
}
		#endregion

		#region MemberNames
		/// <summary>Statically enlists the names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name EnvmanAttributeLookup</summary>
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			/// <summary>Member name EnvmanAttributeLookupMethodApplied</summary>
			public static readonly string EnvmanAttributeLookupMethodApplied = "EnvmanAttributeLookupMethodApplied";
			/// <summary>Member name EnvmanAttributeLookupSourceType</summary>
			public static readonly string EnvmanAttributeLookupSourceType = "EnvmanAttributeLookupSourceType";
			/// <summary>Member name EnvmanAttributeLookupToTankType</summary>
			public static readonly string EnvmanAttributeLookupToTankType = "EnvmanAttributeLookupToTankType";
			/// <summary>Member name EnvmanOilheader</summary>
			public static readonly string EnvmanOilheader = "EnvmanOilheader";
			/// <summary>Member name Port</summary>
			public static readonly string Port = "Port";
			/// <summary>Member name VesselTankBilge</summary>
			public static readonly string VesselTankBilge = "VesselTankBilge";
			/// <summary>Member name VesselTankBilge1</summary>
			public static readonly string VesselTankBilge1 = "VesselTankBilge1";
			/// <summary>Member name VesselTankCargo</summary>
			public static readonly string VesselTankCargo = "VesselTankCargo";
			/// <summary>Member name VesselTankSludgeOil</summary>
			public static readonly string VesselTankSludgeOil = "VesselTankSludgeOil";
			/// <summary>Member name VesselTankSludgeOil1</summary>
			public static readonly string VesselTankSludgeOil1 = "VesselTankSludgeOil1";
		}
		#endregion
	}
}
