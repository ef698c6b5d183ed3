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
	/// <summary>
	/// Entity class which represents the entity 'EnvmanOilheader'.<br/><br/>
	/// </summary>
	[Serializable]
	public class EnvmanOilheaderEntity : CommonEntityBase
		{
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> _envmanInternalWasteDischarges;
		private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity> _envmanOilrecords;
		private CrewPersonalDetailEntity _crewPersonalDetail;
		private EnvmanAttributeLookupEntity _envmanAttributeLookup;
		private ENVMANLogbookSignOffDetailEntity _eNVMANLogbookSignOffDetail;
		private EnvmanOilitmEntity _envmanOilitm;
		private EnvmanRectypeEntity _envmanRectype;
		private PortEntity _port;
		private VesselEntity _vessel;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		/// <summary>
		/// The names of these two run opposite to what they suggest. _envmanOilheader is the header
		/// that this entry's EnhParentId points to: its relation filter matches EnhId against
		/// this.EnhParentId, and desyncing it resets EnhParentId. _envmanOilheaderParent is the
		/// header whose own EnhParentId equals this entry's EnhId.
		/// </summary>
		private EnvmanOilheaderEntity _envmanOilheader, _envmanOilheaderParent;
		/// <summary>
		/// Both dictionaries are static and filled once by the static constructor, so every
		/// instance shares them.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		/// <summary>
		/// This flag changes only through IsValidEntity, which ValidateThis sets after running the
		/// rules.
		/// </summary>
		private bool _isValid;

		/// <summary>
		/// Sets the status of this entry to reopened and stores the given comment.
		/// </summary>
		public void SetReopenStatusWithComment(string reopenComment)
		{
			// The remark is stored before the status changes, so a handler reacting to the status
			// change already sees the new comment.
			this.EnhReopenRemarks = reopenComment;
			// The status is stored as the string key of the Reopen enumeration value, not as the
			// enum itself. EalIdStatus is also the foreign key to EnvmanAttributeLookup, so this
			// assignment detaches any loaded lookup entity (see PerformDesyncSetupFKFieldChange).
			this.EalIdStatus = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetKeyValue(EvraTo.DataServices.Shared.Enumerations.Vessel.EnvironmentalStatus.Reopen);
		}

		/// <summary>
		/// Static CTor for setting up custom property hashtables.
		/// </summary>
		static EnvmanOilheaderEntity()
		{
			// This runs once per AppDomain, before first use of the type, so CustomProperties and
			// FieldsCustomProperties are never null on an initialized type.
			SetupCustomPropertyHashtables();
		}
		#region ValidationRuleInfoContainer
		/// <summary>
		/// ValidationRule delegates container for the Entity and its fields 
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		#endregion
		#region Class Constructors
		/// <summary>
		/// Creates a new, empty entity whose fields come from CreateFields and which has no
		/// validator.
		/// </summary>
		public EnvmanOilheaderEntity()
			: base("EnvmanOilheaderEntity")
		{
			// Every constructor except the deserialization one goes through InitClassEmpty, so
			// fields, validator and dependency injection are always set up in the same order.
			InitClassEmpty(null, null);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public EnvmanOilheaderEntity(IEntityFields2 fields)
			: base("EnvmanOilheaderEntity")
		{
			InitClassEmpty(null, fields);
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="validator">The custom validator object for this EnvmanOilheaderEntity</param>
		public EnvmanOilheaderEntity(IValidator validator)
			: base("EnvmanOilheaderEntity")
		{
			InitClassEmpty(validator, null);
		}
				
		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="enhId">PK value for EnvmanOilheader which data should be fetched into this EnvmanOilheader object</param>
		public EnvmanOilheaderEntity(System.String enhId)
			: base("EnvmanOilheaderEntity")
		{
			// Only the primary key value is assigned here. No data is fetched by this constructor,
			// and the entity stays new until an adapter fills or saves it.
			InitClassEmpty(null, null);
			// EnhId is set after initialization because the fields object does not exist before
			// InitClassEmpty runs.
			this.EnhId = enhId;
		}

		/// <summary>
		/// CTor
		/// </summary>
		/// <param name="enhId">PK value for EnvmanOilheader which data should be fetched into this EnvmanOilheader object</param>
		/// <param name="validator">The custom validator object for this EnvmanOilheaderEntity</param>
		public EnvmanOilheaderEntity(System.String enhId, IValidator validator)
			: base("EnvmanOilheaderEntity")
		{
			// The validator must be in place before EnhId is assigned, so it can take part in the
			// field set.
			InitClassEmpty(validator, null);
			this.EnhId = enhId;
		}

		/// <summary>
		/// Private CTor for deserialization
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected EnvmanOilheaderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// Field initializers do not run when the runtime deserializes through this constructor
			// path used by the base class, so the rule dictionary is created here explicitly.
			// Without it, ValidateThis would throw on a deserialized instance.
			_validationRules = new Dictionary<string, Func<string>>();
			// With Fast optimization the related members are written and read by the framework's
			// own queue mechanism (see AddToMemberEntityCollectionsQueue), not through
			// SerializationInfo. This branch must stay in step with the same condition in
			// GetObjectData, or the keys read here will not exist.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// The keys read here must match the names written in GetObjectData exactly. A
				// value written as null there (empty collection or entity marked for deletion)
				// comes back as null.
				_envmanInternalWasteDischarges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>)info.GetValue("_envmanInternalWasteDischarges", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>));
				_envmanOilrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity>)info.GetValue("_envmanOilrecords", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity>));
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				// The AfterSave subscription is attached again for each restored related entity,
				// so a later save of that entity still reaches OnEntityAfterSave on this instance.
				if(_crewPersonalDetail!=null)
				{
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)info.GetValue("_envmanAttributeLookup", typeof(EnvmanAttributeLookupEntity));
				if(_envmanAttributeLookup!=null)
				{
					_envmanAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)info.GetValue("_eNVMANLogbookSignOffDetail", typeof(ENVMANLogbookSignOffDetailEntity));
				if(_eNVMANLogbookSignOffDetail!=null)
				{
					_eNVMANLogbookSignOffDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanOilitm = (EnvmanOilitmEntity)info.GetValue("_envmanOilitm", typeof(EnvmanOilitmEntity));
				if(_envmanOilitm!=null)
				{
					_envmanOilitm.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanRectype = (EnvmanRectypeEntity)info.GetValue("_envmanRectype", typeof(EnvmanRectypeEntity));
				if(_envmanRectype!=null)
				{
					_envmanRectype.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(_port!=null)
				{
					_port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(_vessel!=null)
				{
					_vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Both self-referencing headers are restored the same way as the other related
				// entities.
				_envmanOilheader = (EnvmanOilheaderEntity)info.GetValue("_envmanOilheader", typeof(EnvmanOilheaderEntity));
				if(_envmanOilheader!=null)
				{
					_envmanOilheader.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_envmanOilheaderParent = (EnvmanOilheaderEntity)info.GetValue("_envmanOilheaderParent", typeof(EnvmanOilheaderEntity));
				if(_envmanOilheaderParent!=null)
				{
					_envmanOilheaderParent.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This runs only after every related member has been assigned, so the base class
				// can rebuild its internal links over the complete graph.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		#endregion

		/// <summary>Performs the desync setup when a FK field changed.</summary>
		/// <param name="fieldIndex">The field index.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Changing a foreign key field detaches the related entity object that no longer
			// matches it. The FK value itself is kept, because the second argument is false, and
			// the old related entity is told to drop this entry, because the first is true.
			switch((EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex)fieldIndex)
			{
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EalIdStatus:
					DesetupSyncEnvmanAttributeLookup(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnhOfficer:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				// EnhParentId is the FK behind EnvmanOilheader, not behind EnvmanOilheaderParent;
				// that is why it desyncs the former.
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnhParentId:
					DesetupSyncEnvmanOilheader(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnhType:
					DesetupSyncEnvmanRectype(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnoId:
					DesetupSyncEnvmanOilitm(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.LsdId:
					DesetupSyncENVMANLogbookSignOffDetail(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.PrtId:
					DesetupSyncPort(true, false);
					break;
				case EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Fields that are not foreign keys, such as EnhId or the remarks, fall through to
				// the base class.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Related entity to add to the 'RelatedEntities' collection for the specified relation</param>
		/// <param name="propertyName">Name of the property..</param>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore relatedEntity)
		{
			// Prefetch paths call this with the property names listed in MemberNames. An unknown
			// name is passed on to OnSetRelatedEntityProperty, not ignored.
			switch(propertyName)
			{
				case "CrewPersonalDetail":
					this.CrewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
					break;
				case "EnvmanAttributeLookup":
					this.EnvmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
					break;
				case "ENVMANLogbookSignOffDetail":
					this.ENVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)relatedEntity;
					break;
				case "EnvmanOilitm":
					this.EnvmanOilitm = (EnvmanOilitmEntity)relatedEntity;
					break;
				case "EnvmanRectype":
					this.EnvmanRectype = (EnvmanRectypeEntity)relatedEntity;
					break;
				case "Port":
					this.Port = (PortEntity)relatedEntity;
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)relatedEntity;
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
					break;
				// For the two 1:n collections the entity is appended, so repeated prefetches of
				// the same entity depend on the collection to handle duplicates.
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)relatedEntity);
					break;
				case "EnvmanOilrecords":
					this.EnvmanOilrecords.Add((EnvmanOilrecordEntity)relatedEntity);
					break;
				case "EnvmanOilheader":
					this.EnvmanOilheader = (EnvmanOilheaderEntity)relatedEntity;
					break;
				case "EnvmanOilheaderParent":
					this.EnvmanOilheaderParent = (EnvmanOilheaderEntity)relatedEntity;
					break;
				default:
					this.OnSetRelatedEntityProperty(propertyName, relatedEntity);
					break;
			}
		}

		/// <summary>Gets the relations the entity has for a particular field. This method is used for fields of the type EntityRelation or EntityCollection and will return the relations
		/// for from that field to related entities</summary>
		/// <param name="fieldName">Field name which points to an EntityRelation or EntityCollection field.</param>
		/// <returns>IRelationCollection with the relations of this entity with other entities, for the field fieldName.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			return GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations the entity EnvmanOilheaderEntity has for a particular field. This method is used for fields of the type EntityRelation or EntityCollection and will return the relations
		/// for from that field to related entities</summary>
		/// <param name="fieldName">Field name which points to an EntityRelation or EntityCollection field.</param>
		/// <returns>IRelationCollection with the relations of this entity with other entities, for the field fieldName. Will return an empty collection if no relations are found.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A fresh collection is built on every call. An unknown field name returns it empty,
			// which makes the [0] indexers in the PrefetchPath properties throw for a name not
			// listed here.
			RelationCollection toReturn = new RelationCollection();
			switch (fieldName)
			{
				case "CrewPersonalDetail":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingEnhOfficer);
					break;
				case "EnvmanAttributeLookup":
					toReturn.Add(Relations.EnvmanAttributeLookupEntityUsingEalIdStatus);
					break;
				case "ENVMANLogbookSignOffDetail":
					toReturn.Add(Relations.ENVMANLogbookSignOffDetailEntityUsingLsdId);
					break;
				case "EnvmanOilitm":
					toReturn.Add(Relations.EnvmanOilitmEntityUsingEnoId);
					break;
				case "EnvmanRectype":
					toReturn.Add(Relations.EnvmanRectypeEntityUsingEnhType);
					break;
				case "Port":
					toReturn.Add(Relations.PortEntityUsingPrtId);
					break;
				case "Vessel":
					toReturn.Add(Relations.VesselEntityUsingVesId);
					break;
				case "CrewPersonalDetailsTemp":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCrwIdTp);
					break;
				case "EnvmanInternalWasteDischarges":
					toReturn.Add(Relations.EnvmanInternalWasteDischargeEntityUsingEnhId);
					break;
				case "EnvmanOilrecords":
					toReturn.Add(Relations.EnvmanOilrecordEntityUsingEnhId);
					break;
				// The EnvmanOilheader and EnvmanOilheaderParent relations both join on the same
				// table. They differ only in which side carries EnhParentId.
				case "EnvmanOilheader":
					toReturn.Add(Relations.EnvmanOilheaderEntityUsingEnhId);
					break;
				case "EnvmanOilheaderParent":
					toReturn.Add(Relations.EnvmanOilheaderEntityUsingEnhParentId);
					break;
				default:
					break;
			}
			return toReturn;
		}


		/// <summary>Checks whether the property specified is part of one-way relations</summary>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The count is fixed at zero because this entity declares no one-way relations of its
			// own, so every answer comes from the base class.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		
		/// <summary>Sets the related entity property to the entity specified.</summary>
		/// <param name="relatedEntity">Entity.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <remarks>Should not be used for reverse relations (1:1 or N:1), use SetRelatedEntity for that.</remarks>
		/// <remarks>Used by prefetch path logic.</remarks>
		protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// N:1 and 1:1 members go through SetupSync, which also unhooks the previous entity.
			// The two 1:n collections are only appended to.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					SetupSyncCrewPersonalDetail(relatedEntity);
					break;
				case "EnvmanAttributeLookup":
					SetupSyncEnvmanAttributeLookup(relatedEntity);
					break;
				case "ENVMANLogbookSignOffDetail":
					SetupSyncENVMANLogbookSignOffDetail(relatedEntity);
					break;
				case "EnvmanOilitm":
					SetupSyncEnvmanOilitm(relatedEntity);
					break;
				case "EnvmanRectype":
					SetupSyncEnvmanRectype(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "EnvmanInternalWasteDischarges":
					this.EnvmanInternalWasteDischarges.Add((EnvmanInternalWasteDischargeEntity)relatedEntity);
					break;
				case "EnvmanOilrecords":
					this.EnvmanOilrecords.Add((EnvmanOilrecordEntity)relatedEntity);
					break;
				case "EnvmanOilheader":
					SetupSyncEnvmanOilheader(relatedEntity);
					break;
				case "EnvmanOilheaderParent":
					SetupSyncEnvmanOilheaderParent(relatedEntity);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Unsets the related entity property on the entity passed in.</summary>
		/// <param name="relatedEntity">Entity to unset.</param>
		/// <param name="fieldName">Name of the property.</param>
		/// <param name="signalRelatedEntityManyToOne">if set to true it will call the method to notify a reverse related entity to get re-aligned towards 1:x targets.</param>
		protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
		{
			// Every single-entity member is cleared with resetFKFields true, so the FK value on
			// this entry is nulled as well. The exception is EnvmanOilheaderParent, whose desync
			// ignores that flag because the key lives on the other entity.
			switch(fieldName)
			{
				case "CrewPersonalDetail":
					DesetupSyncCrewPersonalDetail(false, true);
					break;
				case "EnvmanAttributeLookup":
					DesetupSyncEnvmanAttributeLookup(false, true);
					break;
				case "ENVMANLogbookSignOffDetail":
					DesetupSyncENVMANLogbookSignOffDetail(false, true);
					break;
				case "EnvmanOilitm":
					DesetupSyncEnvmanOilitm(false, true);
					break;
				case "EnvmanRectype":
					DesetupSyncEnvmanRectype(false, true);
					break;
				case "Port":
					DesetupSyncPort(false, true);
					break;
				case "Vessel":
					DesetupSyncVessel(false, true);
					break;
				case "CrewPersonalDetailsTemp":
					DesetupSyncCrewPersonalDetailsTemp(false, true);
					break;
				// Collection members pass signalRelatedEntityManyToOne through, so the removed
				// child can be told to drop its reference back to this header.
				case "EnvmanInternalWasteDischarges":
					base.PerformRelatedEntityRemoval(this.EnvmanInternalWasteDischarges, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilrecords":
					base.PerformRelatedEntityRemoval(this.EnvmanOilrecords, relatedEntity, signalRelatedEntityManyToOne);
					break;
				case "EnvmanOilheader":
					DesetupSyncEnvmanOilheader(false, true);
					break;
				case "EnvmanOilheaderParent":
					DesetupSyncEnvmanOilheaderParent(false, true);
					break;
				default:
					break;
			}
		}
		
		/// <summary>Gets a list of all entities this instance depends on (entities in which it has an FK to) and which are still marked as new</summary>
		/// <returns>ArrayList with all entities in which has a fk referenced to and are still marked as new.</returns>
		protected override List<IEntity2> GetDependingRelatedEntities()
		{
			// Only the entity whose EnhParentId points at this entry is returned as depending. The
			// save logic uses this list to order inserts, so this entry's EnhId must exist before
			// that header's FK can be filled.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_envmanOilheaderParent != null)
			{
				toReturn.Add(_envmanOilheaderParent);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities depending on this instance (entities with an FK to it) and which are still marked as new</summary>
		/// <returns>ArrayList with all entities which have a fk referenced to this instance and which are still marked as new</returns>
		protected override List<IEntity2> GetDependentRelatedEntities()
		{
			// All N:1 targets, plus the header referenced by EnhParentId, are returned here. Their
			// keys must be available before this entry's FK fields can be synced on save.
			List<IEntity2> toReturn = new List<IEntity2>();
			if(_crewPersonalDetail!=null)
			{
				toReturn.Add(_crewPersonalDetail);
			}
			if(_envmanAttributeLookup!=null)
			{
				toReturn.Add(_envmanAttributeLookup);
			}
			if(_eNVMANLogbookSignOffDetail!=null)
			{
				toReturn.Add(_eNVMANLogbookSignOffDetail);
			}
			if(_envmanOilitm!=null)
			{
				toReturn.Add(_envmanOilitm);
			}
			if(_envmanRectype!=null)
			{
				toReturn.Add(_envmanRectype);
			}
			if(_port!=null)
			{
				toReturn.Add(_port);
			}
			if(_vessel!=null)
			{
				toReturn.Add(_vessel);
			}
			if(_crewPersonalDetailsTemp!=null)
			{
				toReturn.Add(_crewPersonalDetailsTemp);
			}
			if(_envmanOilheader!=null)
			{
				toReturn.Add(_envmanOilheader);
			}
			return toReturn;
		}
		
		/// <summary>Gets a list of all entities which referenced by foreign key by this instance (regular fields) and which are still marked as new</summary>
		/// <returns>ArrayList with all entities which have a fk referenced to this instance and which are still marked as new</returns>
		protected override List<IEntityCollection2> GetMemberEntityCollections()
		{
			// The collection properties are used, not the fields, so reading this list creates
			// empty collections if none existed yet.
			List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
			toReturn.Add(this.EnvmanInternalWasteDischarges);
			toReturn.Add(this.EnvmanOilrecords);
			return toReturn;
		}

		/// <summary>
		/// Private method for handling the GetObjectData for serialization support
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// An empty collection, or any collection on an entity marked for deletion, is
				// written as null, which keeps deleted graphs and empty sets out of the stream.
				info.AddValue("_envmanInternalWasteDischarges", ((_envmanInternalWasteDischarges!=null) && (_envmanInternalWasteDischarges.Count>0) && !this.MarkedForDeletion)?_envmanInternalWasteDischarges:null);
				info.AddValue("_envmanOilrecords", ((_envmanOilrecords!=null) && (_envmanOilrecords.Count>0) && !this.MarkedForDeletion)?_envmanOilrecords:null);
				// Related entities of an entity marked for deletion are written as null, so
				// deserialization restores the deleted entity without its graph.
				info.AddValue("_crewPersonalDetail", (!this.MarkedForDeletion?_crewPersonalDetail:null));
				info.AddValue("_envmanAttributeLookup", (!this.MarkedForDeletion?_envmanAttributeLookup:null));
				info.AddValue("_eNVMANLogbookSignOffDetail", (!this.MarkedForDeletion?_eNVMANLogbookSignOffDetail:null));
				info.AddValue("_envmanOilitm", (!this.MarkedForDeletion?_envmanOilitm:null));
				info.AddValue("_envmanRectype", (!this.MarkedForDeletion?_envmanRectype:null));
				info.AddValue("_port", (!this.MarkedForDeletion?_port:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?_vessel:null));
				info.AddValue("_crewPersonalDetailsTemp", (!this.MarkedForDeletion?_crewPersonalDetailsTemp:null));
				info.AddValue("_envmanOilheader", (!this.MarkedForDeletion?_envmanOilheader:null));
				info.AddValue("_envmanOilheaderParent", (!this.MarkedForDeletion?_envmanOilheaderParent:null));
			}
			// Base data is written after the related members, whatever the optimization mode. It
			// carries the fields themselves and must always be present.
			base.GetObjectData(info, context);
		}


		/// <summary>Constructs a filter predicate expression to match the unique constraint defined on the field EnhParentId</summary>
		/// <returns></returns>
		public IPredicateExpression ConstructFilterForUCEnhParentId()
		{
			IPredicateExpression filter = new PredicateExpression();
			// This uses the current, possibly unsaved value of EnhParentId, so the filter reflects
			// in-memory changes. A null parent id produces an equality predicate on null.
			filter.Add(EnvmanOilheaderFields.EnhParentId==this.Fields.GetCurrentValue((int)EnvmanOilheaderFieldIndex.EnhParentId));
			return filter;
		}

		/// <summary>Will return all relations of this entity. This method is only usable for persistence framework internal logic and IPersistenceInfoProvider</summary>
		protected override List<IEntityRelation> GetAllRelations()
		{
			// A new relations object is built per call; nothing is cached here.
			return new EnvmanOilheaderRelations().GetAllRelations();
		}
		/// <summary>Gets all relations of this entity with the OneToMany relation named 'EnvmanInternalWasteDischarges'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'EnvmanInternalWasteDischarges'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanInternalWasteDischarges()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This matches children by the current EnhId. On a new entity without a key the filter
			// compares with null.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanInternalWasteDischargeFields.EnhId, null, ComparisonOperator.Equal, this.EnhId));
			return bucket;
		}
		/// <summary>Gets all relations of this entity with the OneToMany relation named 'EnvmanOilrecords'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'EnvmanOilrecords'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilrecords()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilrecordFields.EnhId, null, ComparisonOperator.Equal, this.EnhId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'CrewPersonalDetail'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'CrewPersonalDetail'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The crew link is held in EnhOfficer, not in a field named after the crew table.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailFields.CrwId, null, ComparisonOperator.Equal, this.EnhOfficer));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'EnvmanAttributeLookup'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'EnvmanAttributeLookup'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanAttributeLookup()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanAttributeLookupFields.EalId, null, ComparisonOperator.Equal, this.EalIdStatus));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'ENVMANLogbookSignOffDetail'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'ENVMANLogbookSignOffDetail'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoENVMANLogbookSignOffDetail()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(ENVMANLogbookSignOffDetailFields.LsdId, null, ComparisonOperator.Equal, this.LsdId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'EnvmanOilitm'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'EnvmanOilitm'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilitm()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilitmFields.EnoId, null, ComparisonOperator.Equal, this.EnoId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'EnvmanRectype'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'EnvmanRectype'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanRectype()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// The record type is matched on EntCode, using the byte value in EnhType.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanRectypeFields.EntCode, null, ComparisonOperator.Equal, this.EnhType));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'Port'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'Port'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPort()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(PortFields.PrtId, null, ComparisonOperator.Equal, this.PrtId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'Vessel'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'Vessel'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the ManyToOne relation named 'CrewPersonalDetailsTemp'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'CrewPersonalDetailsTemp'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewPersonalDetailsTemp()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(CrewPersonalDetailsTempFields.CrwIdTp, null, ComparisonOperator.Equal, this.CrwIdTp));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the OneToOne relation named 'EnvmanOilheader'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'EnvmanOilheader'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheader()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter selects the header whose EnhId equals this entry's EnhParentId, the same
			// header stored in _envmanOilheader.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.EnhId, null, ComparisonOperator.Equal, this.EnhParentId));
			return bucket;
		}

		/// <summary>Gets all relations of this entity with the OneToOne relation named 'EnvmanOilheaderParent'</summary>
		/// <returns>A set of filter and sort values which can be used for fetching related entities of type 'EnvmanOilheaderParent'</returns>
		public virtual IRelationPredicateBucket GetRelationInfoEnvmanOilheaderParent()
		{
			IRelationPredicateBucket bucket = new RelationPredicateBucket();
			// This filter selects the header whose EnhParentId equals this entry's EnhId, the same
			// header stored in _envmanOilheaderParent.
			bucket.PredicateExpression.Add(new FieldCompareValuePredicate(EnvmanOilheaderFields.EnhParentId, null, ComparisonOperator.Equal, this.EnhId));
			return bucket;
		}

		/// <summary>Creates a new IEntityFactory2 instance which is capable of producing instances of EnvmanOilheaderEntity</summary>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			// Factories come from a shared cache, so repeated calls return the same factory
			// instance instead of a new one each time.
			return EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilheaderEntityFactory));
		}
		
		#region Class Member Methods

		/// <summary>Add the member entity collections queue item OB</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			// The base entries are enqueued first. GetFromMemberEntityCollectionsQueue and
			// CreateMemberEntityCollectionsQueue must use the same order: base, then waste
			// discharges, then oil records.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// A null collection is enqueued as null, keeping the queue positions aligned for the
			// reading side.
			collectionsQueue.Enqueue(_envmanInternalWasteDischarges);
			collectionsQueue.Enqueue(_envmanOilrecords);
		}

		/// <summary>Gets the member entity collections queue OB</summary>
		/// <param name="collectionsQueue">The queue.</param>
		protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
		{
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// The dequeue order must match AddToMemberEntityCollectionsQueue exactly. Swapping
			// these two lines would put each collection into the other's field and fail the cast.
			_envmanInternalWasteDischarges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>) collectionsQueue.Dequeue();
			_envmanOilrecords = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity>) collectionsQueue.Dequeue();
		}

		/// <summary>Determines whether this instance has populated member entity collections</summary>
		/// <returns><see langword="true"/> if this instance has populated member entity collections; otherwise, <see langword="false"/>.</returns>
		protected override bool HasPopulatedMemberEntityCollections()
		{
			bool result = false;
			// A collection counts as populated when the object exists, even when it holds no
			// entities.
			result |= (_envmanInternalWasteDischarges != null);
			result |= (_envmanOilrecords != null);
			return result || base.HasPopulatedMemberEntityCollections();
		}

		/// <summary>Creates the member entity collections queue.</summary>
		/// <param name="collectionsQueue">The queue.</param>
		/// <param name="requiredQueue">The required queue.</param>
		protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
		{
			base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
			// Each required flag is consumed in the same order as the collections are enqueued
			// elsewhere. A collection is created only when its flag is true, otherwise the slot
			// holds null.
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanInternalWasteDischargeEntityFactory))) : null);
			collectionsQueue.Enqueue(requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EnvmanOilrecordEntityFactory))) : null);
		}

		/// <summary>Gets the related data of this entity, stored in other entities, which this entity doesn't have a relation to, but which is related through other entities.
		/// Example: Order, there is no direct relation between Customer and Order, however Customer holds data about orders through the relation between Customer and Employee
		/// and Order and Employee.</summary>
		/// <returns>Dictionary with as Key the name of the related entity property name and as value the related entity objects or collections</returns>
		protected override Dictionary<string, object> GetRelatedData()
		{
			// Every related member is added, including null ones, so callers always find all
			// twelve keys.
			Dictionary<string, object> toReturn = new Dictionary<string, object>();
			toReturn.Add("CrewPersonalDetail", _crewPersonalDetail);
			toReturn.Add("EnvmanAttributeLookup", _envmanAttributeLookup);
			toReturn.Add("ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail);
			toReturn.Add("EnvmanOilitm", _envmanOilitm);
			toReturn.Add("EnvmanRectype", _envmanRectype);
			toReturn.Add("Port", _port);
			toReturn.Add("Vessel", _vessel);
			toReturn.Add("CrewPersonalDetailsTemp", _crewPersonalDetailsTemp);
			toReturn.Add("EnvmanInternalWasteDischarges", _envmanInternalWasteDischarges);
			toReturn.Add("EnvmanOilrecords", _envmanOilrecords);
			toReturn.Add("EnvmanOilheader", _envmanOilheader);
			toReturn.Add("EnvmanOilheaderParent", _envmanOilheaderParent);
			return toReturn;
		}

		/// <summary>Initializes the class members</summary>
		private void InitClassMembers()
		{
			// Dependency injection runs before OnInitClassMembersComplete, so code in that hook
			// can already use injected members.
			PerformDependencyInjection();

			OnInitClassMembersComplete();
		}

		/// <summary>Setups the custom property hashtables.</summary>
		private static void SetupCustomPropertyHashtables()
		{
			// A fresh empty dictionary is registered per field name. These names must match the
			// field names used by the field index, or lookups by field name will miss.
			_customProperties = new Dictionary<string, string>();
			_fieldsCustomProperties = new Dictionary<string, Dictionary<string, string>>();
			Dictionary<string, string> fieldHashtable;
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("CrwIdTp", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdOprationCarriedOut", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EalIdStatus", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhBerthName", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhCreatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhDeleted", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhDescription", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhDischargeMethod", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhEnd", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhEndLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhEndLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhEndLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhEndLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhEndLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhEndLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhInspectingAuthority", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhIsInternal", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhIsOws", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhOfficer", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhParentId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhPosition", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhPreviouslyCarriedCargo", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhReceiver", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhReopenRemarks", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhShipSpeed", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhStart", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhStartLatDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhStartLatIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhStartLatMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhStartLongDegree", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhStartLongIndicator", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhStartLongMin", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhType", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhUpdatedBy", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnhUpdatedOn", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("EnoId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("LsdId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("PrtId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("Rowguid", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VesId", fieldHashtable);
			fieldHashtable = new Dictionary<string, string>();
			_fieldsCustomProperties.Add("VoyId", fieldHashtable);
		}

		/// <summary>DesetupSyncs the CrewPersonalDetail and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			// The related entity is unhooked before the reference is nulled. Reversing the two
			// lines would pass null to the base class and leave the old entity's handler and
			// back-reference in place.
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.CrewPersonalDetailEntityUsingEnhOfficerStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnhOfficer } );		
			_crewPersonalDetail = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetail(IEntityCore relatedEntity)
		{
			// Assigning the same instance again is a no-op, which avoids unhooking and rehooking
			// the same entity and resetting the FK needlessly.
			if(_crewPersonalDetail!=relatedEntity)
			{		
				// The previous entity is detached with FK reset first.
				// PerformSetupSyncRelatedEntity then fills the FK from the new entity, so the
				// value never mixes old and new.
				DesetupSyncCrewPersonalDetail(true, true);
				_crewPersonalDetail = (CrewPersonalDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetail, new PropertyChangedEventHandler( OnCrewPersonalDetailPropertyChanged ), "CrewPersonalDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.CrewPersonalDetailEntityUsingEnhOfficerStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPersonalDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			// No property of the related entity is watched, so every notification falls through to
			// the empty default.
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the EnvmanAttributeLookup and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanAttributeLookup(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EalIdStatus } );		
			_envmanAttributeLookup = null;
		}
		
		/// <summary>setups the sync logic for member _envmanAttributeLookup</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanAttributeLookup(IEntityCore relatedEntity)
		{
			if(_envmanAttributeLookup!=relatedEntity)
			{		
				DesetupSyncEnvmanAttributeLookup(true, true);
				_envmanAttributeLookup = (EnvmanAttributeLookupEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanAttributeLookup, new PropertyChangedEventHandler( OnEnvmanAttributeLookupPropertyChanged ), "EnvmanAttributeLookup", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanAttributeLookupEntityUsingEalIdStatusStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnEnvmanAttributeLookupPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the ENVMANLogbookSignOffDetail and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncENVMANLogbookSignOffDetail(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.LsdId } );		
			_eNVMANLogbookSignOffDetail = null;
		}
		
		/// <summary>setups the sync logic for member _eNVMANLogbookSignOffDetail</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncENVMANLogbookSignOffDetail(IEntityCore relatedEntity)
		{
			if(_eNVMANLogbookSignOffDetail!=relatedEntity)
			{		
				DesetupSyncENVMANLogbookSignOffDetail(true, true);
				_eNVMANLogbookSignOffDetail = (ENVMANLogbookSignOffDetailEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _eNVMANLogbookSignOffDetail, new PropertyChangedEventHandler( OnENVMANLogbookSignOffDetailPropertyChanged ), "ENVMANLogbookSignOffDetail", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.ENVMANLogbookSignOffDetailEntityUsingLsdIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnENVMANLogbookSignOffDetailPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the EnvmanOilitm and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanOilitm(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanOilitm, new PropertyChangedEventHandler( OnEnvmanOilitmPropertyChanged ), "EnvmanOilitm", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanOilitmEntityUsingEnoIdStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnoId } );		
			_envmanOilitm = null;
		}
		
		/// <summary>setups the sync logic for member _envmanOilitm</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanOilitm(IEntityCore relatedEntity)
		{
			if(_envmanOilitm!=relatedEntity)
			{		
				DesetupSyncEnvmanOilitm(true, true);
				_envmanOilitm = (EnvmanOilitmEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanOilitm, new PropertyChangedEventHandler( OnEnvmanOilitmPropertyChanged ), "EnvmanOilitm", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanOilitmEntityUsingEnoIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnEnvmanOilitmPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the EnvmanRectype and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanRectype(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _envmanRectype, new PropertyChangedEventHandler( OnEnvmanRectypePropertyChanged ), "EnvmanRectype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanRectypeEntityUsingEnhTypeStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnhType } );		
			_envmanRectype = null;
		}
		
		/// <summary>setups the sync logic for member _envmanRectype</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanRectype(IEntityCore relatedEntity)
		{
			if(_envmanRectype!=relatedEntity)
			{		
				DesetupSyncEnvmanRectype(true, true);
				_envmanRectype = (EnvmanRectypeEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanRectype, new PropertyChangedEventHandler( OnEnvmanRectypePropertyChanged ), "EnvmanRectype", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanRectypeEntityUsingEnhTypeStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnEnvmanRectypePropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the Port and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncPort(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.PortEntityUsingPrtIdStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.PrtId } );		
			_port = null;
		}
		
		/// <summary>setups the sync logic for member _port</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncPort(IEntityCore relatedEntity)
		{
			if(_port!=relatedEntity)
			{		
				DesetupSyncPort(true, true);
				_port = (PortEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _port, new PropertyChangedEventHandler( OnPortPropertyChanged ), "Port", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.PortEntityUsingPrtIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnPortPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the Vessel and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.VesId } );		
			_vessel = null;
		}
		
		/// <summary>setups the sync logic for member _vessel</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncVessel(IEntityCore relatedEntity)
		{
			if(_vessel!=relatedEntity)
			{		
				DesetupSyncVessel(true, true);
				_vessel = (VesselEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnVesselPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the CrewPersonalDetailsTemp and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncCrewPersonalDetailsTemp(bool signalRelatedEntity, bool resetFKFields)
		{
			base.PerformDesetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, signalRelatedEntity, "EnvmanOilheaders", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.CrwIdTp } );		
			_crewPersonalDetailsTemp = null;
		}
		
		/// <summary>setups the sync logic for member _crewPersonalDetailsTemp</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncCrewPersonalDetailsTemp(IEntityCore relatedEntity)
		{
			if(_crewPersonalDetailsTemp!=relatedEntity)
			{		
				DesetupSyncCrewPersonalDetailsTemp(true, true);
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _crewPersonalDetailsTemp, new PropertyChangedEventHandler( OnCrewPersonalDetailsTempPropertyChanged ), "CrewPersonalDetailsTemp", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.CrewPersonalDetailsTempEntityUsingCrwIdTpStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnCrewPersonalDetailsTempPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the EnvmanOilheader and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanOilheader(bool signalRelatedEntity, bool resetFKFields)
		{
			// Signaling uses the name EnvmanOilheaderParent, which is the member on the other
			// header that points back to this one.
			base.PerformDesetupSyncRelatedEntity( _envmanOilheader, new PropertyChangedEventHandler( OnEnvmanOilheaderPropertyChanged ), "EnvmanOilheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanOilheaderEntityUsingEnhIdStatic, true, signalRelatedEntity, "EnvmanOilheaderParent", resetFKFields, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnhParentId } );		
			_envmanOilheader = null;
		}
		
		/// <summary>setups the sync logic for member _envmanOilheader</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanOilheader(IEntityCore relatedEntity)
		{
			if(_envmanOilheader!=relatedEntity)
			{		
				DesetupSyncEnvmanOilheader(true, true);
				_envmanOilheader = (EnvmanOilheaderEntity)relatedEntity;
				base.PerformSetupSyncRelatedEntity( _envmanOilheader, new PropertyChangedEventHandler( OnEnvmanOilheaderPropertyChanged ), "EnvmanOilheader", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanOilheaderEntityUsingEnhIdStatic, true, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnEnvmanOilheaderPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}
		/// <summary>DesetupSyncs the EnvmanOilheaderParent and resets it to NULL.</summary>
		/// <param name="signalRelatedEntity">if set to true it will remove this entity from the related entity's collection which is set, if applicable.</param>
		/// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity.</param>
		private void DesetupSyncEnvmanOilheaderParent(bool signalRelatedEntity, bool resetFKFields)
		{
			// Unlike the other desyncs, this passes false for FK reset and uses EnhId. The foreign
			// key for this relation is the other header's EnhParentId, so nothing on this entry
			// may be cleared.
			base.PerformDesetupSyncRelatedEntity( _envmanOilheaderParent, new PropertyChangedEventHandler( OnEnvmanOilheaderParentPropertyChanged ), "EnvmanOilheaderParent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanOilheaderEntityUsingEnhParentIdStatic, false, signalRelatedEntity, "EnvmanOilheader", false, new int[] { (int)EvraTo.DataServices.ShipSure.DAL.EnvmanOilheaderFieldIndex.EnhId } );		
			_envmanOilheaderParent = null;
		}
		
		/// <summary>setups the sync logic for member _envmanOilheaderParent</summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		private void SetupSyncEnvmanOilheaderParent(IEntityCore relatedEntity)
		{
			if(_envmanOilheaderParent!=relatedEntity)
			{		
				DesetupSyncEnvmanOilheaderParent(true, true);
				_envmanOilheaderParent = (EnvmanOilheaderEntity)relatedEntity;
				// The false argument marks this side as the one not holding the foreign key, in
				// line with the desync above.
				base.PerformSetupSyncRelatedEntity( _envmanOilheaderParent, new PropertyChangedEventHandler( OnEnvmanOilheaderParentPropertyChanged ), "EnvmanOilheaderParent", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticEnvmanOilheaderRelations.EnvmanOilheaderEntityUsingEnhParentIdStatic, false, new string[] {  } );
			}
		}
		
		/// <summary>Handles property change notifications which are sent by directly related entities</summary>
		/// <param name="sender">The sender of the event</param>
		/// <param name="e">PropertyChangedEventArgs instance containing the event data.</param>
		private void OnEnvmanOilheaderParentPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			switch(e.PropertyName)
			{
				default:
					break;
			}
		}


		/// <summary>Initializes the class empty</summary>
		/// <param name="validator">The validator.</param>
		/// <param name="fields">Fields of this entity</param>
		private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
		{
			// OnInitializing runs before any fields exist, so overrides must not read field values
			// there.
			OnInitializing();
			// Supplied fields are used as given; only a null argument creates a new field set.
			this.Fields = fields ?? CreateFields();
			// The validator is assigned after the fields exist and before member initialization,
			// so injected code can rely on it.
			this.Validator = validator;
			InitClassMembers();

			// OnInitialized runs last, after dependency injection, so it sees a fully set-up
			// entity.
			OnInitialized();
		}

		#endregion

		/// <summary>Gets or sets the EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanOilheaderRelations instance.<br/></summary>
		public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanOilheaderRelations Relations { get { return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.EnvmanOilheaderRelations(); } }

		/// <summary>The custom properties for this entity type.</summary>
		public static Dictionary<string, string> CustomProperties {get { return _customProperties;}}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the EnvmanInternalWasteDischargeEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanInternalWasteDischarges
		{
			// The first numeric argument is the entity type value of this class, the same value
			// LLBLGenProEntityTypeValue returns. The relation is taken from GetRelationsForField,
			// so a renamed field there breaks this property at run time.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanInternalWasteDischargeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanInternalWasteDischarges")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanInternalWasteDischargeEntity, 0, null, null, null, null, "EnvmanInternalWasteDischarges", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the EnvmanOilrecordEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilrecords
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity>(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilrecordEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilrecords")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilrecordEntity, 0, null, null, null, null, "EnvmanOilrecords", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToMany);	}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the CrewPersonalDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailEntity, 0, null, null, null, null, "CrewPersonalDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the EnvmanAttributeLookupEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanAttributeLookup
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanAttributeLookupEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanAttributeLookup")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanAttributeLookupEntity, 0, null, null, null, null, "EnvmanAttributeLookup", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the ENVMANLogbookSignOffDetailEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathENVMANLogbookSignOffDetail
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.ENVMANLogbookSignOffDetailEntityFactory))), (IEntityRelation)GetRelationsForField("ENVMANLogbookSignOffDetail")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.ENVMANLogbookSignOffDetailEntity, 0, null, null, null, null, "ENVMANLogbookSignOffDetail", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the EnvmanOilitmEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilitm
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilitmEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilitm")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilitmEntity, 0, null, null, null, null, "EnvmanOilitm", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the EnvmanRectypeEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanRectype
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanRectypeEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanRectype")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanRectypeEntity, 0, null, null, null, null, "EnvmanRectype", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the PortEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathPort
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.PortEntityFactory))), (IEntityRelation)GetRelationsForField("Port")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PortEntity, 0, null, null, null, null, "Port", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the VesselEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathVessel
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselEntityFactory))), (IEntityRelation)GetRelationsForField("Vessel")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the CrewPersonalDetailsTempEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathCrewPersonalDetailsTemp
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.CrewPersonalDetailsTempEntityFactory))), (IEntityRelation)GetRelationsForField("CrewPersonalDetailsTemp")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewPersonalDetailsTempEntity, 0, null, null, null, null, "CrewPersonalDetailsTemp", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.ManyToOne); }
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the EnvmanOilheaderEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilheader
		{
			// Both self-referencing prefetch paths use the same entity type on each side. They
			// differ only in the relation chosen through GetRelationsForField.
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilheader")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheader", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>Returns a new IPrefetchPathElement2 object which contains all information to prefetch the related entities for the EnvmanOilheaderEntity</summary>
		public static IPrefetchPathElement2 PrefetchPathEnvmanOilheaderParent
		{
			get { return new PrefetchPathElement2(new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EnvmanOilheaderEntityFactory))), (IEntityRelation)GetRelationsForField("EnvmanOilheaderParent")[0], (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity, 0, null, null, null, null, "EnvmanOilheaderParent", SD.LLBLGen.Pro.ORMSupportClasses.RelationType.OneToOne);	}
		}

		/// <summary>The custom properties for the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType
		{
			// This forwards to the static dictionary, so changes made through it affect every
			// instance of the type.
			get { return CustomProperties;}
		}

		/// <summary>The custom properties for the fields of this entity type.</summary>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties
		{
			get { return _fieldsCustomProperties;}
		}

		/// <summary>The custom properties for the fields of the type of this entity instance.</summary>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType
		{
			get { return FieldsCustomProperties;}
		}

		/// <summary>The CrwIdTp property of the Entity EnvmanOilheader</summary>
		public virtual System.String CrwIdTp
		{
			// String fields are read with the second argument true and nullable value types with
			// false. Keep that pattern when adding fields.
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.CrwIdTp, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.CrwIdTp, value); }
		}

		/// <summary>The EalIdOprationCarriedOut property of the Entity EnvmanOilheader</summary>
		public virtual System.String EalIdOprationCarriedOut
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EalIdOprationCarriedOut, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EalIdOprationCarriedOut, value); }
		}

		/// <summary>The EalIdStatus property of the Entity EnvmanOilheader</summary>
		public virtual System.String EalIdStatus
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EalIdStatus, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EalIdStatus, value); }
		}

		/// <summary>The EnhBerthName property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhBerthName
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhBerthName, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhBerthName, value); }
		}

		/// <summary>The EnhCreatedOn property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.DateTime> EnhCreatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOilheaderFieldIndex.EnhCreatedOn, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhCreatedOn, value); }
		}

		/// <summary>The EnhDeleted property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Boolean> EnhDeleted
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilheaderFieldIndex.EnhDeleted, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhDeleted, value); }
		}

		/// <summary>The EnhDescription property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhDescription
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhDescription, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhDescription, value); }
		}

		/// <summary>The EnhDischargeMethod property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Int32> EnhDischargeMethod
		{
			get { return (Nullable<System.Int32>)GetValue((int)EnvmanOilheaderFieldIndex.EnhDischargeMethod, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhDischargeMethod, value); }
		}

		/// <summary>The EnhEnd property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.DateTime> EnhEnd
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOilheaderFieldIndex.EnhEnd, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhEnd, value); }
		}

		/// <summary>The EnhEndLatDegree property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhEndLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhEndLatDegree, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhEndLatDegree, value); }
		}

		/// <summary>The EnhEndLatIndicator property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhEndLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhEndLatIndicator, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhEndLatIndicator, value); }
		}

		/// <summary>The EnhEndLatMin property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhEndLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhEndLatMin, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhEndLatMin, value); }
		}

		/// <summary>The EnhEndLongDegree property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhEndLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhEndLongDegree, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhEndLongDegree, value); }
		}

		/// <summary>The EnhEndLongIndicator property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhEndLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhEndLongIndicator, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhEndLongIndicator, value); }
		}

		/// <summary>The EnhEndLongMin property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhEndLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhEndLongMin, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhEndLongMin, value); }
		}

		/// <summary>The EnhId property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhId
		{
			// EnhId is the single string primary key. When it is null on a new entity,
			// OnBeforeEntitySave may fill it from IPrimaryKeyGenerator.
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhId, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhId, value); }
		}

		/// <summary>The EnhInspectingAuthority property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhInspectingAuthority
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhInspectingAuthority, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhInspectingAuthority, value); }
		}

		/// <summary>The EnhIsInternal property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Boolean> EnhIsInternal
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilheaderFieldIndex.EnhIsInternal, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhIsInternal, value); }
		}

		/// <summary>The EnhIsOws property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Boolean> EnhIsOws
		{
			get { return (Nullable<System.Boolean>)GetValue((int)EnvmanOilheaderFieldIndex.EnhIsOws, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhIsOws, value); }
		}

		/// <summary>The EnhOfficer property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhOfficer
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhOfficer, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhOfficer, value); }
		}

		/// <summary>The EnhParentId property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhParentId
		{
			// Setting this FK value detaches a loaded EnvmanOilheader object through
			// PerformDesyncSetupFKFieldChange.
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhParentId, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhParentId, value); }
		}

		/// <summary>The EnhPosition property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhPosition
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhPosition, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhPosition, value); }
		}

		/// <summary>The EnhPreviouslyCarriedCargo property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhPreviouslyCarriedCargo
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhPreviouslyCarriedCargo, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhPreviouslyCarriedCargo, value); }
		}

		/// <summary>The EnhReceiver property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhReceiver
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhReceiver, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhReceiver, value); }
		}

		/// <summary>The EnhRemarks property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhRemarks
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhRemarks, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhRemarks, value); }
		}

		/// <summary>The EnhReopenRemarks property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhReopenRemarks
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhReopenRemarks, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhReopenRemarks, value); }
		}

		/// <summary>The EnhShipSpeed property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhShipSpeed
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhShipSpeed, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhShipSpeed, value); }
		}

		/// <summary>The EnhStart property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.DateTime> EnhStart
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOilheaderFieldIndex.EnhStart, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhStart, value); }
		}

		/// <summary>The EnhStartLatDegree property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhStartLatDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhStartLatDegree, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhStartLatDegree, value); }
		}

		/// <summary>The EnhStartLatIndicator property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhStartLatIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhStartLatIndicator, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhStartLatIndicator, value); }
		}

		/// <summary>The EnhStartLatMin property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhStartLatMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhStartLatMin, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhStartLatMin, value); }
		}

		/// <summary>The EnhStartLongDegree property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhStartLongDegree
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhStartLongDegree, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhStartLongDegree, value); }
		}

		/// <summary>The EnhStartLongIndicator property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhStartLongIndicator
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhStartLongIndicator, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhStartLongIndicator, value); }
		}

		/// <summary>The EnhStartLongMin property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Decimal> EnhStartLongMin
		{
			get { return (Nullable<System.Decimal>)GetValue((int)EnvmanOilheaderFieldIndex.EnhStartLongMin, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhStartLongMin, value); }
		}

		/// <summary>The EnhType property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.Byte> EnhType
		{
			// EnhType is a nullable byte and is matched against EntCode of the record type.
			get { return (Nullable<System.Byte>)GetValue((int)EnvmanOilheaderFieldIndex.EnhType, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhType, value); }
		}

		/// <summary>The EnhUpdatedBy property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnhUpdatedBy
		{
			// EnhUpdatedBy and EnhUpdatedOn are overwritten on every save unless
			// ByPassAutoAuditing is set. Values assigned by callers before saving are replaced.
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnhUpdatedBy, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhUpdatedBy, value); }
		}

		/// <summary>The EnhUpdatedOn property of the Entity EnvmanOilheader</summary>
		public virtual Nullable<System.DateTime> EnhUpdatedOn
		{
			get { return (Nullable<System.DateTime>)GetValue((int)EnvmanOilheaderFieldIndex.EnhUpdatedOn, false); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnhUpdatedOn, value); }
		}

		/// <summary>The EnoId property of the Entity EnvmanOilheader</summary>
		public virtual System.String EnoId
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.EnoId, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.EnoId, value); }
		}

		/// <summary>The LsdId property of the Entity EnvmanOilheader</summary>
		public virtual System.String LsdId
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.LsdId, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.LsdId, value); }
		}

		/// <summary>The PrtId property of the Entity EnvmanOilheader</summary>
		public virtual System.String PrtId
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.PrtId, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.PrtId, value); }
		}

		/// <summary>The Rowguid property of the Entity EnvmanOilheader</summary>
		public virtual System.Guid Rowguid
		{
			// Rowguid is a non-nullable Guid, so reading it while the field is unset depends on
			// the field's stored value being castable to Guid.
			get { return (System.Guid)GetValue((int)EnvmanOilheaderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.Rowguid, value); }
		}

		/// <summary>The VesId property of the Entity EnvmanOilheader</summary>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.VesId, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.VesId, value); }
		}

		/// <summary>The VoyId property of the Entity EnvmanOilheader</summary>
		public virtual System.String VoyId
		{
			get { return (System.String)GetValue((int)EnvmanOilheaderFieldIndex.VoyId, true); }
			set	{ SetValue((int)EnvmanOilheaderFieldIndex.VoyId, value); }
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EnvmanInternalWasteDischargeEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanInternalWasteDischargeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInternalWasteDischargeEntity> EnvmanInternalWasteDischarges
		{
			// The collection is created on first access and stays cached in the field, so after
			// any read HasPopulatedMemberEntityCollections reports true.
			get { return GetOrCreateEntityCollection<EnvmanInternalWasteDischargeEntity, EnvmanInternalWasteDischargeEntityFactory>("EnvmanOilheader", true, false, ref _envmanInternalWasteDischarges);	}
		}

		/// <summary>Gets the EntityCollection with the related entities of type 'EnvmanOilrecordEntity' which are related to this entity via a relation of type '1:n'.</summary>
		[TypeContainedAttribute(typeof(EnvmanOilrecordEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanOilrecordEntity> EnvmanOilrecords
		{
			get { return GetOrCreateEntityCollection<EnvmanOilrecordEntity, EnvmanOilrecordEntityFactory>("EnvmanOilheader", true, false, ref _envmanOilrecords);	}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailEntity CrewPersonalDetail
		{
			get { return _crewPersonalDetail; }
			set
			{
				// During deserialization the framework's navigator logic is bypassed and the
				// member is wired directly, because the other side of the graph may not be
				// restored yet.
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetail(value);
				}
				else
				{
					// Outside deserialization the navigator also updates the related entity's
					// EnvmanOilheaders collection, keeping both sides in step.
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "CrewPersonalDetail", _crewPersonalDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanAttributeLookupEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanAttributeLookupEntity EnvmanAttributeLookup
		{
			get { return _envmanAttributeLookup; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanAttributeLookup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "EnvmanAttributeLookup", _envmanAttributeLookup, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'ENVMANLogbookSignOffDetailEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual ENVMANLogbookSignOffDetailEntity ENVMANLogbookSignOffDetail
		{
			get { return _eNVMANLogbookSignOffDetail; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncENVMANLogbookSignOffDetail(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "ENVMANLogbookSignOffDetail", _eNVMANLogbookSignOffDetail, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOilitmEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanOilitmEntity EnvmanOilitm
		{
			get { return _envmanOilitm; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanOilitm(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "EnvmanOilitm", _envmanOilitm, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanRectypeEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanRectypeEntity EnvmanRectype
		{
			get { return _envmanRectype; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanRectype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "EnvmanRectype", _envmanRectype, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PortEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "Port", _port, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get { return _vessel; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "Vessel", _vessel, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewPersonalDetailsTempEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual CrewPersonalDetailsTempEntity CrewPersonalDetailsTemp
		{
			get { return _crewPersonalDetailsTemp; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncCrewPersonalDetailsTemp(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "EnvmanOilheaders", "CrewPersonalDetailsTemp", _crewPersonalDetailsTemp, true); 
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOilheaderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanOilheaderEntity EnvmanOilheader
		{
			get { return _envmanOilheader; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanOilheader(value);
					// During deserialization the other header is told to point back through
					// EnvmanOilheaderParent, so both sides of the self-relation are restored.
					CallSetRelatedEntityDuringDeserialization(value, "EnvmanOilheaderParent");
				}
				else
				{
					if(value==null)
					{
						// Whether a reference existed is captured before the desync, because
						// DesetupSyncEnvmanOilheader nulls the field. Setting null when nothing
						// was set raises no notification.
						bool raisePropertyChanged = (_envmanOilheader != null);
						DesetupSyncEnvmanOilheader(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("EnvmanOilheader");
						}
					}
					else
					{
						// Assigning the current instance again does nothing and raises nothing.
						if(_envmanOilheader!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "EnvmanOilheaderParent");
							// The other header is linked back first, then this side is synced and
							// its EnhParentId filled from the other header's key.
							SetupSyncEnvmanOilheader(value);
						}
					}
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'EnvmanOilheaderEntity' which has to be set using a fetch action earlier.</summary>
		[Browsable(false)]
		public virtual EnvmanOilheaderEntity EnvmanOilheaderParent
		{
			get { return _envmanOilheaderParent; }
			set
			{
				if(this.IsDeserializing)
				{
					SetupSyncEnvmanOilheaderParent(value);
					CallSetRelatedEntityDuringDeserialization(value, "EnvmanOilheader");
				}
				else
				{
					if(value==null)
					{
						// As with EnvmanOilheader, the old state is read before the desync clears
						// it.
						bool raisePropertyChanged = (_envmanOilheaderParent != null);
						DesetupSyncEnvmanOilheaderParent(true, true);
						if(raisePropertyChanged)
						{
							OnPropertyChanged("EnvmanOilheaderParent");
						}
					}
					else
					{
						// The other header receives this entry as its EnvmanOilheader first, which
						// sets that header's EnhParentId to this EnhId. This side only stores the
						// reference.
						if(_envmanOilheaderParent!=value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "EnvmanOilheader");
							SetupSyncEnvmanOilheaderParent(value);
						}
					}
				}
			}
		}

		/// <summary>Gets the type of the hierarchy this entity is in.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType
		{
			get { return InheritanceHierarchyType.None;}
		}

		/// <summary>Gets or sets a value indicating whether this entity is a subtype</summary>
		protected override bool LLBLGenProIsSubType
		{
			get { return false;}
		}

		/// <summary>Returns the entity type value of this entity.</summary>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue 
		{ 
			// This value identifies the entity type and must match the first argument of every
			// PrefetchPath property in this class.
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.EnvmanOilheaderEntity; }
		}

		/// <summary>Called when the entity has been initialized.</summary>
		protected override void OnInitialized()
		{
			base.OnInitialized();
		}

		/// <summary>Raised when the validity of this entity changes.</summary>
		public event EventHandler ValidationChanged;

		/// <summary>Gets or sets whether the entity passed its last validation.</summary>
		public bool IsValidEntity
		{
			get { return _isValid; }
			set
			{
				// The event fires only on a real change, so repeated validations with the same
				// outcome raise nothing.
				if(_isValid != value)
				{
					_isValid = value;
					if(ValidationChanged != null)
					{
						ValidationChanged(this, EventArgs.Empty);
					}
				}
			}
		}

		/// <summary>Runs all validation rules and records their errors on the fields.</summary>
		/// <returns>true when the entity has no field errors.</returns>
		public bool ValidateThis()
		{
			// Rules that return null or empty count as passed. A failing rule sets an error
			// without clearing earlier ones, and nothing in this method removes errors.
			foreach(KeyValuePair<string, Func<string>> rule in _validationRules)
			{
				string result = rule.Value();
				if(!string.IsNullOrEmpty(result))
				{
					this.SetEntityFieldError(rule.Key, result, false);
					// The property change is raised per failing rule so that bound views pick up
					// the new field error.
					this.OnPropertyChanged(rule.Key);
				}
			}
			// Validity is judged on every field error present, including errors set through
			// SetRelatedEntityFieldError or by earlier runs, not only on the rules just run.
			IsValidEntity = (this.DataErrorInfoErrorsPerField == null) || (this.DataErrorInfoErrorsPerField.Count == 0);
			return IsValidEntity;
		}

		/// <summary>Fills the created and updated audit fields with the current user and time.</summary>
		private void SetAuditFields()
		{
			// The service is resolved on each call. A missing registration makes the locator
			// throw, which aborts the save.
			IContextUserService contextUserService = ServiceLocator.Current.GetInstance<IContextUserService>();
			foreach(string fieldName in this.Fields.GetFieldNames())
			{
				// Fields ending in CreatedBy or CreatedOn are stamped only on insert, so an update
				// never overwrites the creation stamp.
				if(this.IsNew)
				{
					if(fieldName.EndsWith("CreatedBy"))
					{
						// A null user id leaves the field unchanged instead of writing null. The
						// user is fetched again for the assignment.
						if(contextUserService.GetCurrentUser().UserId != null)
						{
							this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
						}
					}
					if(fieldName.EndsWith("CreatedOn"))
					{
						// The local time of the machine running the code is stored, not UTC.
						this.Fields[fieldName].CurrentValue = DateTime.Now;
					}
				}
				// Update stamps are written on inserts too, so a new entity gets matching created
				// and updated values.
				if(fieldName.EndsWith("UpdatedBy"))
				{
					if(contextUserService.GetCurrentUser().UserId != null)
					{
						this.Fields[fieldName].CurrentValue = contextUserService.GetCurrentUser().UserId;
					}
				}
				if(fieldName.EndsWith("UpdatedOn"))
				{
					this.Fields[fieldName].CurrentValue = DateTime.Now;
				}
			}
		}

		/// <summary>Gets or sets whether the audit fields are left untouched on save.</summary>
		public bool ByPassAutoAuditing { get; set; }

		/// <summary>Stamps audit fields, validates the entity and generates a primary key for new entities before saving.</summary>
		protected override void OnBeforeEntitySave()
		{
			// The base hook runs first, so anything it sets is visible to auditing and validation.
			base.OnBeforeEntitySave();
			if(!ByPassAutoAuditing)
			{
				// Auditing runs before validation, so rules see the stamped values.
				SetAuditFields();
			}
			// A failed validation throws before any key is generated, so an invalid new entity
			// keeps a null key.
			if(!ValidateThis())
			{
				StringBuilder errors = new StringBuilder();
				// Each field error goes on its own line after the fixed message. With no error
				// dictionary only the fixed text is thrown.
				if(this.DataErrorInfoErrorsPerField != null)
				{
					foreach(KeyValuePair<string, string> error in this.DataErrorInfoErrorsPerField)
					{
						errors.Append(Environment.NewLine);
						errors.Append(error.Value);
					}
				}
				throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + errors.ToString(), this);
			}
			// Keys are generated only for new entities with exactly one primary key field of type
			// string whose value is still null. A key set by the caller is kept.
			if(this.IsNew)
			{
				IEntity2 entity = this;
				if(entity.PrimaryKeyFields.Count == 1)
				{
					if(entity.PrimaryKeyFields[0].DataType == typeof(string))
					{
						if(entity.PrimaryKeyFields[0].CurrentValue == null)
						{
							IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
							// The generator decides whether this entity takes its standard
							// identifier. If it does not, the key stays null and saving proceeds
							// with it.
							if(primaryKeyGenerator.IsEvraToStandardIdentifier(entity))
							{
								string primaryKey = primaryKeyGenerator.GeneratePrimaryKey(entity);
								entity.PrimaryKeyFields[0].CurrentValue = primaryKey;
							}
						}
					}
				}
			}
		}

		/// <summary>Sets an error on the given field and raises the property changed notification for it.</summary>
		public void SetRelatedEntityFieldError(string fieldname, string result)
		{
			// The error is set without replacing other errors, and it counts against validity in
			// the next ValidateThis.
			this.SetEntityFieldError(fieldname, result, false);
			this.OnPropertyChanged(fieldname);
		}

		#region Custom Entity code

		#endregion
		
		#region Included code

		#endregion

		/// <summary>The names of the related entity members of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>
			/// These strings must equal the names handled in SetRelatedEntityProperty,
			/// GetRelationsForField and GetRelatedData, since those match by exact text.
			/// </summary>
			public static readonly string CrewPersonalDetail = "CrewPersonalDetail";
			public static readonly string EnvmanAttributeLookup = "EnvmanAttributeLookup";
			public static readonly string ENVMANLogbookSignOffDetail = "ENVMANLogbookSignOffDetail";
			public static readonly string EnvmanOilitm = "EnvmanOilitm";
			public static readonly string EnvmanRectype = "EnvmanRectype";
			public static readonly string Port = "Port";
			public static readonly string Vessel = "Vessel";
			public static readonly string CrewPersonalDetailsTemp = "CrewPersonalDetailsTemp";
			public static readonly string EnvmanInternalWasteDischarges = "EnvmanInternalWasteDischarges";
			public static readonly string EnvmanOilrecords = "EnvmanOilrecords";
			public static readonly string EnvmanOilheader = "EnvmanOilheader";
			public static readonly string EnvmanOilheaderParent = "EnvmanOilheaderParent";
		}
	}

}
