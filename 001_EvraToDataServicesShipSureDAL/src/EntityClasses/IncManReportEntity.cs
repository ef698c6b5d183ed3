/*
 * Defines an LLBLGen Pro entity for one IncManReport row, keyed by ImrId, together with its links
 * to related entities. It holds those links in two forms: single references, most tied to a
 * foreign-key field of this entity, and child collections whose relations use ImrId. Constructors
 * set up the fields, an optional validator and the primary key. Binary deserialization reads the
 * related objects back by name and hooks OnEntityAfterSave to each single reference. Name-keyed
 * switches route data-binding and framework calls to the matching reference or collection, return
 * the matching relation, and drop a reference's sync when its foreign-key field changes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'IncManReport'.<br/><br/></summary>
	[Serializable]
	public partial class IncManReportEntity : CommonEntityBase
	{
		/// <summary>
		/// Child collections; GetRelationsForField returns an ImrId-based relation for each. The
		/// setter-style methods below never replace these fields: they add to the collection
		/// returned by the matching public property.
		/// </summary>
		private EntityCollection<IncManAuditLogEntity> _incManAuditLogs;
		private EntityCollection<IncManDetConditionEntity> _incManDetConditions;
		private EntityCollection<IncManDetIncReportInjuredPartyEntity> _incManDetIncReportInjuredParties;
		private EntityCollection<IncManDetIncReportWitnessEntity> _incManDetIncReportWitnesses;
		private EntityCollection<IncManEvaluationEntity> _incManEvaluations;
		private EntityCollection<IncManHazoccAttributeDetailEntity> _incManHazoccAttributeDetails;
		private EntityCollection<IncManReportRuleEntity> _incManReportRules;
		private EntityCollection<IncManReportVisitEntity> _incManReportVisits;
		private EntityCollection<MedManReportEntity> _medManReports;
		/// <summary>
		/// Single related entities. Most are bound to a foreign-key field of this entity in
		/// PerformDesyncSetupFKFieldChange, so changing that field desyncs the reference held here.
		/// </summary>
		private CharterEntity _charter;
		private VesselEntity _vessel;
		private VoyageLeisureEntity _voyageLeisure;
		/// <summary>
		/// Four references share the CrewPersonalDetailsTemp type and are told apart only by their
		/// foreign keys: ImrCrwIdTp, ImrAreaSupervisorCrwIdTp, ImrObsRaisedByCrwIdTp and
		/// ImrReportedToCrwIdTp.
		/// </summary>
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTempAreaSupervisor;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTempObsraisedBy;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTempReportedTo;
		/// <summary>
		/// These four hold single entities despite their plural names. Their relations use ImrId,
		/// and none of them has a case in PerformDesyncSetupFKFieldChange.
		/// </summary>
		private CrewMedicalHistoryEntity _crewMedicalHistories;
		private IncManClassificationEntity _incManClassification;
		private IncManDetAccReportEntity _incManDetAccReports;
		private IncManDetIncReportEntity _incManDetIncReports;
		private IncManDetPassAccReportEntity _incManDetPassAccReports;
		private IncManReportTypeEntity _incManReportType;
		private IncManStatusEntity _incManStatus;
		/// <summary>
		/// Two references of the same type, distinguished by foreign key: _userDetail uses
		/// ImrFleetManager and _userDetail1 uses ImrMsq.
		/// </summary>
		private UserDetailEntity _userDetail;
		private UserDetailEntity _userDetail1;
		private PortEntity _port;
		private VesparticularEntity _vesparticular;

		/// <summary>
		/// Static, so one pair of dictionaries is shared by every instance. Both are filled once by
		/// the static constructor.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;

		private bool _isValid;
		/// <summary>
		/// A static constructor runs once, before the type is first used.
		/// SetupCustomPropertyHashtables has therefore filled the shared dictionaries before any
		/// instance can read them.
		/// </summary>
		static IncManReportEntity()
		{
			SetupCustomPropertyHashtables();
		}

		/// <summary>
		/// Per-instance map from a string key to a function that returns a string. It starts empty,
		/// and none of the shown methods add to it.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary> Creates a new IncManReportEntity object.</summary>

		public IncManReportEntity() : base("IncManReportEntity")
		{
			// Passes null for both the validator and the fields, leaving the defaults to
			// InitClassEmpty.
			InitClassEmpty(null, null);
		}
		/// <summary> Creates a new IncManReportEntity object.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public IncManReportEntity(IEntityFields2 fields) : base("IncManReportEntity")
		{
			// Uses the caller's fields object instead of a default one; no validator is attached.
			InitClassEmpty(null, fields);
		}
		/// <summary> Creates a new IncManReportEntity object.</summary>
		/// <param name="validator">The custom validator object for this IncManReportEntity</param>
		public IncManReportEntity(IValidator validator) : base("IncManReportEntity")
		{
			// Attaches the caller's validator while leaving the fields to InitClassEmpty's
			// default.
			InitClassEmpty(validator, null);
		}
		/// <summary> Creates a new IncManReportEntity object.</summary>
		/// <param name="imrId">PK value for IncManReport which data should be fetched into this IncManReport object</param>
		public IncManReportEntity(System.String imrId) : base("IncManReportEntity")
		{
			// InitClassEmpty runs first so the ImrId assignment below writes into fields that
			// already exist.
			InitClassEmpty(null, null);
			// Only sets the primary-key value; this constructor performs no fetch itself.
			this.ImrId = imrId;
		}
		/// <summary> Creates a new IncManReportEntity object.</summary>
		/// <param name="imrId">PK value for IncManReport which data should be fetched into this IncManReport object</param>
		/// <param name="validator">The custom validator object for this IncManReportEntity</param>
		public IncManReportEntity(System.String imrId, IValidator validator) : base("IncManReportEntity")
		{
			// Same order as the single-key constructor: initialise with the validator, then set
			// the key.
			InitClassEmpty(validator, null);
			this.ImrId = imrId;
		}

		/// <summary>Protected constructor, for binary deserialization</summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected IncManReportEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The delegate map is recreated empty for the deserialized instance rather than read
			// from the stream.
			_validationRules = new Dictionary<string, Func<string>>();
			// In Fast mode this whole block is skipped. No related entity is read from info, and
			// FixupDeserialization is not called from this constructor.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each value is looked up by a fixed name string. That name must match the one
				// used when the entity was serialized, or SerializationInfo.GetValue throws a
				// SerializationException.
				this._incManAuditLogs = (EntityCollection<IncManAuditLogEntity>)info.GetValue("_incManAuditLogs", typeof(EntityCollection<IncManAuditLogEntity>));
				this._incManDetConditions = (EntityCollection<IncManDetConditionEntity>)info.GetValue("_incManDetConditions", typeof(EntityCollection<IncManDetConditionEntity>));
				this._incManDetIncReportInjuredParties = (EntityCollection<IncManDetIncReportInjuredPartyEntity>)info.GetValue("_incManDetIncReportInjuredParties", typeof(EntityCollection<IncManDetIncReportInjuredPartyEntity>));
				this._incManDetIncReportWitnesses = (EntityCollection<IncManDetIncReportWitnessEntity>)info.GetValue("_incManDetIncReportWitnesses", typeof(EntityCollection<IncManDetIncReportWitnessEntity>));
				this._incManEvaluations = (EntityCollection<IncManEvaluationEntity>)info.GetValue("_incManEvaluations", typeof(EntityCollection<IncManEvaluationEntity>));
				this._incManHazoccAttributeDetails = (EntityCollection<IncManHazoccAttributeDetailEntity>)info.GetValue("_incManHazoccAttributeDetails", typeof(EntityCollection<IncManHazoccAttributeDetailEntity>));
				this._incManReportRules = (EntityCollection<IncManReportRuleEntity>)info.GetValue("_incManReportRules", typeof(EntityCollection<IncManReportRuleEntity>));
				this._incManReportVisits = (EntityCollection<IncManReportVisitEntity>)info.GetValue("_incManReportVisits", typeof(EntityCollection<IncManReportVisitEntity>));
				this._medManReports = (EntityCollection<MedManReportEntity>)info.GetValue("_medManReports", typeof(EntityCollection<MedManReportEntity>));
				// Pattern for every single reference below: read it, then attach OnEntityAfterSave
				// to its AfterSave event only if it is non-null. A reference that was null when
				// serialized gets no handler, and collections never get one here.
				this._incManSeverity = (IncManSeverityEntity)info.GetValue("_incManSeverity", typeof(IncManSeverityEntity));
				if(this._incManSeverity!=null)
				{
					this._incManSeverity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._charter = (CharterEntity)info.GetValue("_charter", typeof(CharterEntity));
				if(this._charter!=null)
				{
					this._charter.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._voyageLeisure = (VoyageLeisureEntity)info.GetValue("_voyageLeisure", typeof(VoyageLeisureEntity));
				if(this._voyageLeisure!=null)
				{
					this._voyageLeisure.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The four CrewPersonalDetailsTemp references each have their own name in the
				// stream, so they are restored independently even though they share a type.
				this._crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(this._crewPersonalDetailsTemp!=null)
				{
					this._crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetailsTempAreaSupervisor = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTempAreaSupervisor", typeof(CrewPersonalDetailsTempEntity));
				if(this._crewPersonalDetailsTempAreaSupervisor!=null)
				{
					this._crewPersonalDetailsTempAreaSupervisor.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetailsTempObsraisedBy = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTempObsraisedBy", typeof(CrewPersonalDetailsTempEntity));
				if(this._crewPersonalDetailsTempObsraisedBy!=null)
				{
					this._crewPersonalDetailsTempObsraisedBy.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewPersonalDetailsTempReportedTo = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTempReportedTo", typeof(CrewPersonalDetailsTempEntity));
				if(this._crewPersonalDetailsTempReportedTo!=null)
				{
					this._crewPersonalDetailsTempReportedTo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// These are single entities read with their plural field names; they get the same
				// AfterSave hook as the parent references.
				this._crewMedicalHistories = (CrewMedicalHistoryEntity)info.GetValue("_crewMedicalHistories", typeof(CrewMedicalHistoryEntity));
				if(this._crewMedicalHistories!=null)
				{
					this._crewMedicalHistories.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._incManClassification = (IncManClassificationEntity)info.GetValue("_incManClassification", typeof(IncManClassificationEntity));
				if(this._incManClassification!=null)
				{
					this._incManClassification.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._incManDetAccReports = (IncManDetAccReportEntity)info.GetValue("_incManDetAccReports", typeof(IncManDetAccReportEntity));
				if(this._incManDetAccReports!=null)
				{
					this._incManDetAccReports.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._incManDetIncReports = (IncManDetIncReportEntity)info.GetValue("_incManDetIncReports", typeof(IncManDetIncReportEntity));
				if(this._incManDetIncReports!=null)
				{
					this._incManDetIncReports.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._incManDetPassAccReports = (IncManDetPassAccReportEntity)info.GetValue("_incManDetPassAccReports", typeof(IncManDetPassAccReportEntity));
				if(this._incManDetPassAccReports!=null)
				{
					this._incManDetPassAccReports.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._incManReportType = (IncManReportTypeEntity)info.GetValue("_incManReportType", typeof(IncManReportTypeEntity));
				if(this._incManReportType!=null)
				{
					this._incManReportType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._incManStatus = (IncManStatusEntity)info.GetValue("_incManStatus", typeof(IncManStatusEntity));
				if(this._incManStatus!=null)
				{
					this._incManStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Both UserDetail references are restored and hooked separately, so a save of
				// either one raises OnEntityAfterSave on this entity.
				this._userDetail = (UserDetailEntity)info.GetValue("_userDetail", typeof(UserDetailEntity));
				if(this._userDetail!=null)
				{
					this._userDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._userDetail1 = (UserDetailEntity)info.GetValue("_userDetail1", typeof(UserDetailEntity));
				if(this._userDetail1!=null)
				{
					this._userDetail1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._port = (PortEntity)info.GetValue("_port", typeof(PortEntity));
				if(this._port!=null)
				{
					this._port.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(this._vesparticular!=null)
				{
					this._vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Runs only after every related field above is assigned. It passes the shared
				// field-info provider instance to the base class.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
		/// <summary> Performs the desync setup when a FK field changed value.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Maps the changed foreign-key index to the one reference it controls. Every case
			// passes the same (true, false) arguments. For example, a new ChtId value calls
			// DesetupSyncCharter, so the held Charter no longer stays in sync with this entity.
			// Indexes not listed, such as ImrId, go to the base class.
			switch((IncManReportFieldIndex)fieldIndex)
			{
				case IncManReportFieldIndex.ChtId:
					DesetupSyncCharter(true, false);
					break;
				case IncManReportFieldIndex.ImcId:
					DesetupSyncIncManClassification(true, false);
					break;
				case IncManReportFieldIndex.ImdId:
					DesetupSyncIncManReportType(true, false);
					break;
				// The crew references are separated here only by which index changed.
				// ImrAreaSupervisorCrwIdTp affects the area-supervisor reference, while ImrCrwIdTp
				// affects the plain CrewPersonalDetailsTemp.
				case IncManReportFieldIndex.ImrAreaSupervisorCrwIdTp:
					DesetupSyncCrewPersonalDetailsTempAreaSupervisor(true, false);
					break;
				case IncManReportFieldIndex.ImrCrsId:
					DesetupSyncVoyageLeisure(true, false);
					break;
				case IncManReportFieldIndex.ImrCrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case IncManReportFieldIndex.ImrDamage:
					DesetupSyncVesparticular(true, false);
					break;
				// ImrFleetManager maps to UserDetail and ImrMsq maps to UserDetail1, matching the
				// relations in GetRelationsForField.
				case IncManReportFieldIndex.ImrFleetManager:
					DesetupSyncUserDetail(true, false);
					break;
				case IncManReportFieldIndex.ImrMsq:
					DesetupSyncUserDetail1(true, false);
					break;
				case IncManReportFieldIndex.ImrObsRaisedByCrwIdTp:
					DesetupSyncCrewPersonalDetailsTempObsraisedBy(true, false);
					break;
				case IncManReportFieldIndex.ImrPort:
					DesetupSyncPort(true, false);
					break;
				case IncManReportFieldIndex.ImrReportedToCrwIdTp:
					DesetupSyncCrewPersonalDetailsTempReportedTo(true, false);
					break;
				case IncManReportFieldIndex.ImsId:
					DesetupSyncIncManStatus(true, false);
					break;
				case IncManReportFieldIndex.ImvId:
					DesetupSyncIncManSeverity(true, false);
					break;
				case IncManReportFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				default:
					// Any index without its own case, including non-FK fields, is handled entirely
					// by the base implementation.
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		/// <remarks>Used by data-binding.</remarks>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// Names are compared as exact, case-sensitive strings. Single-reference names go
			// through the public property setter, and collection names append to the existing
			// collection. An entity of the wrong type makes the cast throw InvalidCastException.
			switch(propertyName)
			{
				case "IncManSeverity":
					this.IncManSeverity = (IncManSeverityEntity)entity; 
					break;
				case "Charter":
					this.Charter = (CharterEntity)entity; 
					break;
				case "Vessel":
					this.Vessel = (VesselEntity)entity; 
					break;
				case "VoyageLeisure":
					this.VoyageLeisure = (VoyageLeisureEntity)entity; 
					break;
				case "CrewPersonalDetailsTemp":
					this.CrewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)entity; 
					break;
				case "CrewPersonalDetailsTempAreaSupervisor":
					this.CrewPersonalDetailsTempAreaSupervisor = (CrewPersonalDetailsTempEntity)entity; 
					break;
				case "CrewPersonalDetailsTempObsraisedBy":
					this.CrewPersonalDetailsTempObsraisedBy = (CrewPersonalDetailsTempEntity)entity; 
					break;
				case "CrewPersonalDetailsTempReportedTo":
					this.CrewPersonalDetailsTempReportedTo = (CrewPersonalDetailsTempEntity)entity; 
					break;
				case "IncManAuditLogs":
					// Appends through the property getter rather than assigning the field. Sending
					// the same entity twice reaches Add twice, so whether that creates a duplicate
					// is up to EntityCollection.
					this.IncManAuditLogs.Add((IncManAuditLogEntity)entity);
					break;
				case "IncManDetConditions":
					this.IncManDetConditions.Add((IncManDetConditionEntity)entity);
					break;
				case "IncManDetIncReportInjuredParties":
					this.IncManDetIncReportInjuredParties.Add((IncManDetIncReportInjuredPartyEntity)entity);
					break;
				case "IncManDetIncReportWitnesses":
					this.IncManDetIncReportWitnesses.Add((IncManDetIncReportWitnessEntity)entity);
					break;
				case "IncManEvaluations":
					this.IncManEvaluations.Add((IncManEvaluationEntity)entity);
					break;
				case "IncManHazoccAttributeDetails":
					this.IncManHazoccAttributeDetails.Add((IncManHazoccAttributeDetailEntity)entity);
					break;
				case "IncManReportRules":
					this.IncManReportRules.Add((IncManReportRuleEntity)entity);
					break;
				case "IncManReportVisits":
					this.IncManReportVisits.Add((IncManReportVisitEntity)entity);
					break;
				case "MedManReports":
					this.MedManReports.Add((MedManReportEntity)entity);
					break;
				case "CrewMedicalHistories":
					// Despite its plural name, CrewMedicalHistories is a single reference, so it
					// is assigned, not added.
					this.CrewMedicalHistories = (CrewMedicalHistoryEntity)entity; 
					break;
				case "IncManClassification":
					this.IncManClassification = (IncManClassificationEntity)entity; 
					break;
				case "IncManDetAccReports":
					this.IncManDetAccReports = (IncManDetAccReportEntity)entity; 
					break;
				case "IncManDetIncReports":
					this.IncManDetIncReports = (IncManDetIncReportEntity)entity; 
					break;
				case "IncManDetPassAccReports":
					this.IncManDetPassAccReports = (IncManDetPassAccReportEntity)entity; 
					break;
				case "IncManReportType":
					this.IncManReportType = (IncManReportTypeEntity)entity; 
					break;
				case "IncManStatus":
					this.IncManStatus = (IncManStatusEntity)entity; 
					break;
				case "UserDetail":
					this.UserDetail = (UserDetailEntity)entity; 
					break;
				case "UserDetail1":
					this.UserDetail1 = (UserDetailEntity)entity; 
					break;
				case "Port":
					this.Port = (PortEntity)entity; 
					break;
				case "Vesparticular":
					this.Vesparticular = (VesparticularEntity)entity; 
					break;
				default:
					// Names not matched above are passed to OnSetRelatedEntityProperty instead of
					// being ignored.
					OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}
		/// <summary>Gets the relations of this entity, which relate to the fields of this entity which represent FK fields, for the fieldname specified.</summary>
		/// <param name="fieldName">Fieldname of the field of which the relations of this entity to entities should be obtained.</param>
		/// <returns>A not recursive FD preview collection of IRelation objects.</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static method, so instance and static callers get the same
			// name-to-relation lookup.
			return IncManReportEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relations of this entity, which relate to the fields of this entity which represent FK fields, for the fieldname specified.</summary>
		/// <param name="fieldName">Fieldname of the field of which the relations of this entity to entities should be obtained.</param>
		/// <returns>A not recursive FD preview collection of IRelation objects.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new RelationCollection is built on every call, so a caller can change the result
			// without affecting others. For example, "Charter" returns one relation,
			// CharterEntityUsingChtId, while an unknown name returns an empty collection instead
			// of an error.
			RelationCollection relations = new RelationCollection();
			switch (fieldName)
			{
				case "IncManSeverity":
					// Parent references use a foreign-key field of this entity, such as ImvId,
					// ChtId or VesId, as the relation key.
					relations.Add(IncManReportEntity.Relations.IncManSeverityEntityUsingImvId);
					break;
				case "Charter":
					relations.Add(IncManReportEntity.Relations.CharterEntityUsingChtId);
					break;
				case "Vessel":
					relations.Add(IncManReportEntity.Relations.VesselEntityUsingVesId);
					break;
				case "VoyageLeisure":
					relations.Add(IncManReportEntity.Relations.VoyageLeisureEntityUsingImrCrsId);
					break;
				case "CrewPersonalDetailsTemp":
					relations.Add(IncManReportEntity.Relations.CrewPersonalDetailsTempEntityUsingImrCrwIdTp);
					break;
				case "CrewPersonalDetailsTempAreaSupervisor":
					relations.Add(IncManReportEntity.Relations.CrewPersonalDetailsTempEntityUsingImrAreaSupervisorCrwIdTp);
					break;
				case "CrewPersonalDetailsTempObsraisedBy":
					relations.Add(IncManReportEntity.Relations.CrewPersonalDetailsTempEntityUsingImrObsRaisedByCrwIdTp);
					break;
				case "CrewPersonalDetailsTempReportedTo":
					relations.Add(IncManReportEntity.Relations.CrewPersonalDetailsTempEntityUsingImrReportedToCrwIdTp);
					break;
				case "IncManAuditLogs":
					// Collection relations all use ImrId: the related rows carry this report's
					// key.
					relations.Add(IncManReportEntity.Relations.IncManAuditLogEntityUsingImrId);
					break;
				case "IncManDetConditions":
					relations.Add(IncManReportEntity.Relations.IncManDetConditionEntityUsingImrId);
					break;
				case "IncManDetIncReportInjuredParties":
					relations.Add(IncManReportEntity.Relations.IncManDetIncReportInjuredPartyEntityUsingImrId);
					break;
				case "IncManDetIncReportWitnesses":
					relations.Add(IncManReportEntity.Relations.IncManDetIncReportWitnessEntityUsingImrId);
					break;
				case "IncManEvaluations":
					relations.Add(IncManReportEntity.Relations.IncManEvaluationEntityUsingImrId);
					break;
				case "IncManHazoccAttributeDetails":
					relations.Add(IncManReportEntity.Relations.IncManHazoccAttributeDetailEntityUsingImrId);
					break;
				case "IncManReportRules":
					relations.Add(IncManReportEntity.Relations.IncManReportRuleEntityUsingImrId);
					break;
				case "IncManReportVisits":
					relations.Add(IncManReportEntity.Relations.IncManReportVisitEntityUsingImrId);
					break;
				case "MedManReports":
					relations.Add(IncManReportEntity.Relations.MedManReportEntityUsingImrId);
					break;
				case "CrewMedicalHistories":
					// These four single references also use ImrId-based relations, like the
					// collections, rather than a foreign-key field of this entity.
					relations.Add(IncManReportEntity.Relations.CrewMedicalHistoryEntityUsingImrId);
					break;
				case "IncManClassification":
					relations.Add(IncManReportEntity.Relations.IncManClassificationEntityUsingImcId);
					break;
				case "IncManDetAccReports":
					relations.Add(IncManReportEntity.Relations.IncManDetAccReportEntityUsingImrId);
					break;
				case "IncManDetIncReports":
					relations.Add(IncManReportEntity.Relations.IncManDetIncReportEntityUsingImrId);
					break;
				case "IncManDetPassAccReports":
					relations.Add(IncManReportEntity.Relations.IncManDetPassAccReportEntityUsingImrId);
					break;
				case "IncManReportType":
					relations.Add(IncManReportEntity.Relations.IncManReportTypeEntityUsingImdId);
					break;
				case "IncManStatus":
					relations.Add(IncManReportEntity.Relations.IncManStatusEntityUsingImsId);
					break;
				case "UserDetail":
					relations.Add(IncManReportEntity.Relations.UserDetailEntityUsingImrFleetManager);
					break;
				case "UserDetail1":
					relations.Add(IncManReportEntity.Relations.UserDetailEntityUsingImrMsq);
					break;
				case "Port":
					relations.Add(IncManReportEntity.Relations.PortEntityUsingImrPort);
					break;
				case "Vesparticular":
					relations.Add(IncManReportEntity.Relations.VesparticularEntityUsingImrDamage);
					break;
				default:
					break;
			}
			return relations;
		}

		/// <summary>Checks if the relation mapped by the property with the name specified is a one way / single sided relation. If the passed in name is null, it 
		/// will return true if the entity has any single-sided relation</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <returns>true if the relation is single sided (2-way single sided), otherwise false</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// The counter stays 0 because no property is listed as one-way here. A null name
			// therefore returns whatever the base reports, and any other name is forwarded to the
			// base unchanged.
			int numberOfOneWayRelations = 0;
			switch(propertyName)
			{
				case null:
					return ((numberOfOneWayRelations > 0) || base.CheckOneWayRelations(null));
				default:
					return base.CheckOneWayRelations(propertyName);
			}
		}
		/// <summary> Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="relatedEntity">Entity to set as an related entity</param>
		/// <param name="fieldName">Name of the FK field which the mapped relation represents</param>
		protected override void   SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
		{
			// The matched strings are property names, not field names, despite the parameter name.
			// Single references go through SetupSync methods instead of the property setters used
			// in SetRelatedEntityProperty, while collections are still appended with Add.
			switch(fieldName)
			{
				case "IncManSeverity":
					SetupSyncIncManSeverity(relatedEntity);
					break;
				case "Charter":
					SetupSyncCharter(relatedEntity);
					break;
				case "Vessel":
					SetupSyncVessel(relatedEntity);
					break;
				case "VoyageLeisure":
					SetupSyncVoyageLeisure(relatedEntity);
					break;
				case "CrewPersonalDetailsTemp":
					SetupSyncCrewPersonalDetailsTemp(relatedEntity);
					break;
				case "CrewPersonalDetailsTempAreaSupervisor":
					SetupSyncCrewPersonalDetailsTempAreaSupervisor(relatedEntity);
					break;
				case "CrewPersonalDetailsTempObsraisedBy":
					SetupSyncCrewPersonalDetailsTempObsraisedBy(relatedEntity);
					break;
				case "CrewPersonalDetailsTempReportedTo":
					SetupSyncCrewPersonalDetailsTempReportedTo(relatedEntity);
					break;
				case "IncManAuditLogs":
					// Collection cases behave the same as in SetRelatedEntityProperty: a cast,
					// then an append to the collection returned by the public property.
					this.IncManAuditLogs.Add((IncManAuditLogEntity)relatedEntity);
					break;
				case "IncManDetConditions":
					this.IncManDetConditions.Add((IncManDetConditionEntity)relatedEntity);
					break;
				case "IncManDetIncReportInjuredParties":
					this.IncManDetIncReportInjuredParties.Add((IncManDetIncReportInjuredPartyEntity)relatedEntity);
					break;
				case "IncManDetIncReportWitnesses":
					this.IncManDetIncReportWitnesses.Add((IncManDetIncReportWitnessEntity)relatedEntity);
					break;
				case "IncManEvaluations":
					this.IncManEvaluations.Add((IncManEvaluationEntity)relatedEntity);
					break;
				case "IncManHazoccAttributeDetails":
					this.IncManHazoccAttributeDetails.Add((IncManHazoccAttributeDetailEntity)relatedEntity);
					break;
				case "IncManReportRules":
					this.IncManReportRules.Add((IncManReportRuleEntity)relatedEntity);
					break;
				case "IncManReportVisits":
					this.IncManReportVisits.Add((IncManReportVisitEntity)relatedEntity);
					break;
				case "MedManReports":
					this.MedManReports.Add((MedManReportEntity)relatedEntity);
					break;
				case "CrewMedicalHistories":
					// The single ImrId-based references use their own SetupSync methods, just like
					// the foreign-key parents above.
					SetupSyncCrewMedicalHistories(relatedEntity);
					break;
				case "IncManClassification":
					SetupSyncIncManClassification(relatedEntity);
					break;
				case "IncManDetAccReports":
					SetupSyncIncManDetAccReports(relatedEntity);
					break;
				case "IncManDetIncReports":
					SetupSyncIncManDetIncReports(relatedEntity);
					break;
				case "IncManDetPassAccReports":
					SetupSyncIncManDetPassAccReports(relatedEntity);
					break;
				case "IncManReportType":
					SetupSyncIncManReportType(relatedEntity);
					break;
				case "IncManStatus":
					SetupSyncIncManStatus(relatedEntity);
					break;
				case "UserDetail":
					// UserDetail and UserDetail1 each have their own SetupSync method, keeping the
					// fleet-manager and ImrMsq links apart.
					SetupSyncUserDetail(relatedEntity);
					break;
				case "UserDetail1":
					SetupSyncUserDetail1(relatedEntity);
					break;
				case "Port":
					SetupSyncPort(relatedEntity);
					break;
				case "Vesparticular":
					SetupSyncVesparticular(relatedEntity);
					break;
				default:
					// Unlike SetRelatedEntityProperty, an unknown name here is silently ignored
					// and nothing is forwarded.
					break;
			}
		}
	}
}
