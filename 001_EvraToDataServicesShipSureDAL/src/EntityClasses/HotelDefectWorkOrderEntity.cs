/*
 * Represents one hotel defect work order row together with the entities it relates to: collections
 * of child records and single references to crew, rank, department, lookup, job, vessel and other
 * work order entities. Each public constructor first calls InitClassEmpty, and the key-taking ones
 * then assign HdwId. The deserialization constructor rebuilds the related references and hooks
 * each one's AfterSave event back to this entity. When a foreign key field changes,
 * PerformDesyncSetupFKFieldChange detaches the related entity that field pointed to. Three helpers
 * copy a work order into a new one, set a fixed status, and increment the reschedule count.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'HotelDefectWorkOrder'.<br/><br/></summary>
	[Serializable]
	public partial class HotelDefectWorkOrderEntity : CommonEntityBase
	{
		#region Class Member Declarations
		/// <summary>
		/// Child collections on the many side of a relation. The deserialization constructor
		/// restores them only when serialization optimization is not Fast, and unlike the single
		/// references below they get no AfterSave handler there.
		/// </summary>
		private EntityCollection<HotelDefectAuditLogEntity> _hotelDefectAuditLogs;
		private EntityCollection<HotelDefectCrewListEntity> _hotelDefectCrewLists;
		private EntityCollection<HotelDefectIntervalValueEntity> _hotelDefectIntervalValues;
		private EntityCollection<HotelDefectMappedRankEntity> _hotelDefectMappedRanks;
		private EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
		private EntityCollection<HotelDefectSparePartEntity> _hotelDefectSpareParts;
		private EntityCollection<HotelDefectTaskBreakDownEntity> _hotelDefectTaskBreakDowns;
		private EntityCollection<HotelDefectWorkorderCommentMappingEntity> _hotelDefectWorkorderCommentMappings;
		private EntityCollection<HotelDefectWorkOrderRescheduledEntity> _hotelDefectWorkOrderRescheduleds;
		/// <summary>
		/// Single related entities, one per foreign key. PerformDesyncSetupFKFieldChange shows the
		/// pairing: for example, HdwAssignedTo maps to this crew detail field, not to a rank.
		/// </summary>
		private CrewPersonalDetailEntity _crewPersonalDetail;
		/// <summary>
		/// Three references of the same CrewRankEntity type, told apart by role. RnkIdApprover
		/// desyncs the approver reference, RnkId desyncs the AssignedTo reference, and
		/// RnkIdResponsibleRank desyncs the responsible rank reference.
		/// </summary>
		private CrewRankEntity _crewRankRnkIdApprover;
		private CrewRankEntity _crewRankRnkIdAssignedTo;
		private CrewRankEntity _crewRankRnkIdResponsibleRank;
		private DefectWorkOrderEntity _defectWorkOrder;
		private DepartmentEntity _department;
		/// <summary>
		/// The field name says AdaIdPlannedFor, but the foreign key that detaches it in
		/// PerformDesyncSetupFKFieldChange is HdaIdPlannedFor.
		/// </summary>
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookupAdaIdPlannedFor;
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookupHdaIdAssignedToType;
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookupHdaIdPriorityType;
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookupHdaIdStatus;
		private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookupHdaIdType;
		private HotelDefectJobEntity _hotelDefectJob;
		private PpmAttributeLookupEntity _ppmAttributeLookup;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupJalIdJobIntervalType;
		private PpmJobAttributeLookupEntity _ppmJobAttributeLookupJalIdScheduleBasedOn;
		private PpmJobClassEntity _ppmJobClass;
		private PpmJobDescriptionEntity _ppmJobDescription;
		private PpmJobIntervalTypeEntity _ppmJobIntervalType;
		/// <summary>
		/// Three VesparticularEntity references. PtrId maps to _vesparticular, PmsPtrId maps to
		/// _vesparticular_, and PtrIdParent maps to _vesparticularParent, so a change to one key
		/// leaves the other two references in place.
		/// </summary>
		private VesparticularEntity _vesparticular;
		private VesparticularEntity _vesparticular_;
		private VesparticularEntity _vesparticularParent;
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent;
		private CrewPersonalDetailsTempEntity _crewPersonalDetailsTemp;
		/// <summary>
		/// Two references of this same entity type. A change to HdwIdReference detaches
		/// _hotelDefectWorkOrder through DesetupSyncHotelDefectWorkOrder.
		/// </summary>
		private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
		private HotelDefectWorkOrderEntity _hotelDefectWorkOrders;
        /// <summary>
        /// Each instance gets its own empty map from a string key to a function returning a string.
        /// Being readonly, the map object itself can't be swapped, though entries can still be
        /// added.
        /// </summary>
        private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();
		/// <summary>
		/// Static, so every instance shares these tables. The static constructor fills them once,
		/// before the type is first used.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;

		#endregion

		#region Static CustomProperty handling

		/// <summary>Static CTor for setting up custom property hashtables.</summary>
		static HotelDefectWorkOrderEntity()
		{
			// The runtime runs this at most once per application domain, before any instance is
			// created or any static member is accessed, so the shared custom property tables are
			// ready before the first entity exists.
			SetupCustomPropertyHashtables();
		}

		#endregion

		/// <summary>CTor</summary>
		public HotelDefectWorkOrderEntity() : base("HotelDefectWorkOrderEntity")
		{
			// With no validator and no fields, InitClassEmpty sets the entity up from nothing.
			InitClassEmpty(null, null);
		}

		/// <summary>CTor</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public HotelDefectWorkOrderEntity(IEntityFields2 fields) : base("HotelDefectWorkOrderEntity")
		{
			// The supplied fields object is handed to InitClassEmpty to serve as this entity's
			// fields, with no validator.
			InitClassEmpty(null, fields);
		}

		/// <summary>CTor</summary>
		/// <param name="validator">The custom validator object for this HotelDefectWorkOrderEntity</param>
		public HotelDefectWorkOrderEntity(IValidator validator) : base("HotelDefectWorkOrderEntity")
		{
			// The validator is passed on to InitClassEmpty, and the fields argument is null.
			InitClassEmpty(validator, null);
		}

		/// <summary>CTor</summary>
		/// <param name="hdwId">PK value for HotelDefectWorkOrder which data should be fetched into this HotelDefectWorkOrder object</param>
		public HotelDefectWorkOrderEntity(string hdwId) : base("HotelDefectWorkOrderEntity")
		{
			// Initialization has to come first so that the fields exist before the key is
			// assigned.
			InitClassEmpty(null, null);
			// This only stores the primary key value. Nothing in this constructor reads data from
			// a store.
			this.HdwId = hdwId;
		}

		/// <summary>CTor</summary>
		/// <param name="hdwId">PK value for HotelDefectWorkOrder which data should be fetched into this HotelDefectWorkOrder object</param>
		/// <param name="validator">The custom validator object for this HotelDefectWorkOrderEntity</param>
		public HotelDefectWorkOrderEntity(string hdwId, IValidator validator) : base("HotelDefectWorkOrderEntity")
		{
			// Same order as the key-only constructor, except the validator goes to InitClassEmpty
			// before HdwId is set.
			InitClassEmpty(validator, null);
			this.HdwId = hdwId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected HotelDefectWorkOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// When optimization is Fast, this constructor reads none of the related members, so
			// they stay at their default null here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Every key passed to GetValue is the field's own name as a string. If a key
				// string no longer matches what was serialized, that member is not restored.
				_hotelDefectAuditLogs = (EntityCollection<HotelDefectAuditLogEntity>)info.GetValue("_hotelDefectAuditLogs", typeof(EntityCollection<HotelDefectAuditLogEntity>));
				_hotelDefectCrewLists = (EntityCollection<HotelDefectCrewListEntity>)info.GetValue("_hotelDefectCrewLists", typeof(EntityCollection<HotelDefectCrewListEntity>));
				_hotelDefectIntervalValues = (EntityCollection<HotelDefectIntervalValueEntity>)info.GetValue("_hotelDefectIntervalValues", typeof(EntityCollection<HotelDefectIntervalValueEntity>));
				_hotelDefectMappedRanks = (EntityCollection<HotelDefectMappedRankEntity>)info.GetValue("_hotelDefectMappedRanks", typeof(EntityCollection<HotelDefectMappedRankEntity>));
				_hotelDefectReportWorkOrders = (EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EntityCollection<HotelDefectReportWorkOrderEntity>));
				_hotelDefectSpareParts = (EntityCollection<HotelDefectSparePartEntity>)info.GetValue("_hotelDefectSpareParts", typeof(EntityCollection<HotelDefectSparePartEntity>));
				_hotelDefectTaskBreakDowns = (EntityCollection<HotelDefectTaskBreakDownEntity>)info.GetValue("_hotelDefectTaskBreakDowns", typeof(EntityCollection<HotelDefectTaskBreakDownEntity>));
				_hotelDefectWorkorderCommentMappings = (EntityCollection<HotelDefectWorkorderCommentMappingEntity>)info.GetValue("_hotelDefectWorkorderCommentMappings", typeof(EntityCollection<HotelDefectWorkorderCommentMappingEntity>));
				_hotelDefectWorkOrderRescheduleds = (EntityCollection<HotelDefectWorkOrderRescheduledEntity>)info.GetValue("_hotelDefectWorkOrderRescheduleds", typeof(EntityCollection<HotelDefectWorkOrderRescheduledEntity>));
				// Only a non-null restored reference gets an AfterSave handler. The null check
				// keeps a reference that was never serialized from throwing when the handler is
				// added.
				_crewPersonalDetail = (CrewPersonalDetailEntity)info.GetValue("_crewPersonalDetail", typeof(CrewPersonalDetailEntity));
				if(_crewPersonalDetail!=null)
				{
					// Subscribing OnEntityAfterSave means this entity is notified each time the
					// related entity raises AfterSave. The same pattern repeats for every single
					// reference below.
					_crewPersonalDetail.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankRnkIdApprover = (CrewRankEntity)info.GetValue("_crewRankRnkIdApprover", typeof(CrewRankEntity));
				if(_crewRankRnkIdApprover!=null)
				{
					_crewRankRnkIdApprover.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankRnkIdAssignedTo = (CrewRankEntity)info.GetValue("_crewRankRnkIdAssignedTo", typeof(CrewRankEntity));
				if(_crewRankRnkIdAssignedTo!=null)
				{
					_crewRankRnkIdAssignedTo.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRankRnkIdResponsibleRank = (CrewRankEntity)info.GetValue("_crewRankRnkIdResponsibleRank", typeof(CrewRankEntity));
				if(_crewRankRnkIdResponsibleRank!=null)
				{
					_crewRankRnkIdResponsibleRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectWorkOrder = (DefectWorkOrderEntity)info.GetValue("_defectWorkOrder", typeof(DefectWorkOrderEntity));
				if(_defectWorkOrder!=null)
				{
					_defectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(_department!=null)
				{
					_department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookupAdaIdPlannedFor = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookupAdaIdPlannedFor", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookupAdaIdPlannedFor!=null)
				{
					_hotelDefectAttributeLookupAdaIdPlannedFor.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookupHdaIdAssignedToType = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookupHdaIdAssignedToType", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookupHdaIdAssignedToType!=null)
				{
					_hotelDefectAttributeLookupHdaIdAssignedToType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookupHdaIdPriorityType = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookupHdaIdPriorityType", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookupHdaIdPriorityType!=null)
				{
					_hotelDefectAttributeLookupHdaIdPriorityType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookupHdaIdStatus = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookupHdaIdStatus", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookupHdaIdStatus!=null)
				{
					_hotelDefectAttributeLookupHdaIdStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectAttributeLookupHdaIdType = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookupHdaIdType", typeof(HotelDefectAttributeLookupEntity));
				if(_hotelDefectAttributeLookupHdaIdType!=null)
				{
					_hotelDefectAttributeLookupHdaIdType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectJob = (HotelDefectJobEntity)info.GetValue("_hotelDefectJob", typeof(HotelDefectJobEntity));
				if(_hotelDefectJob!=null)
				{
					_hotelDefectJob.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmAttributeLookup = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookup", typeof(PpmAttributeLookupEntity));
				if(_ppmAttributeLookup!=null)
				{
					_ppmAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupJalIdJobIntervalType = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupJalIdJobIntervalType", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupJalIdJobIntervalType!=null)
				{
					_ppmJobAttributeLookupJalIdJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobAttributeLookupJalIdScheduleBasedOn = (PpmJobAttributeLookupEntity)info.GetValue("_ppmJobAttributeLookupJalIdScheduleBasedOn", typeof(PpmJobAttributeLookupEntity));
				if(_ppmJobAttributeLookupJalIdScheduleBasedOn!=null)
				{
					_ppmJobAttributeLookupJalIdScheduleBasedOn.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobClass = (PpmJobClassEntity)info.GetValue("_ppmJobClass", typeof(PpmJobClassEntity));
				if(_ppmJobClass!=null)
				{
					_ppmJobClass.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobDescription = (PpmJobDescriptionEntity)info.GetValue("_ppmJobDescription", typeof(PpmJobDescriptionEntity));
				if(_ppmJobDescription!=null)
				{
					_ppmJobDescription.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(_ppmJobIntervalType!=null)
				{
					_ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular = (VesparticularEntity)info.GetValue("_vesparticular", typeof(VesparticularEntity));
				if(_vesparticular!=null)
				{
					_vesparticular.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticular_ = (VesparticularEntity)info.GetValue("_vesparticular_", typeof(VesparticularEntity));
				if(_vesparticular_!=null)
				{
					_vesparticular_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_vesparticularParent = (VesparticularEntity)info.GetValue("_vesparticularParent", typeof(VesparticularEntity));
				if(_vesparticularParent!=null)
				{
					_vesparticularParent.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_crewPersonalDetailsTemp = (CrewPersonalDetailsTempEntity)info.GetValue("_crewPersonalDetailsTemp", typeof(CrewPersonalDetailsTempEntity));
				if(_crewPersonalDetailsTemp!=null)
				{
					_crewPersonalDetailsTemp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The self-typed references get the same AfterSave hook, so this entity can be
				// notified after another instance of its own type is saved.
				_hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrder!=null)
				{
					_hotelDefectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_hotelDefectWorkOrders = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrders", typeof(HotelDefectWorkOrderEntity));
				if(_hotelDefectWorkOrders!=null)
				{
					_hotelDefectWorkOrders.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Runs only after every member has been assigned, using the shared field info
				// provider instance. It sits inside the non-Fast branch, so the Fast path skips
				// it.
				this.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when an FK field has been changed. The entity referenced based on the FK field will be dereferenced and sync info will be removed.</summary>
		/// <param name="fieldIndex">The fieldindex.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Converts the raw field index to the field enum and detaches the related entity tied
			// to that foreign key. Every case passes the same arguments (true, false). For
			// example, a change to VesId calls DesetupSyncVessel, while a change to a non-key
			// field goes to the default branch.
			switch((HotelDefectWorkOrderFieldIndex)fieldIndex)
			{
				case HotelDefectWorkOrderFieldIndex.CrwIdTp:
					DesetupSyncCrewPersonalDetailsTemp(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.DepIdResponsibleDepartment:
					DesetupSyncDepartment(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.DwoId:
					DesetupSyncDefectWorkOrder(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.HdaIdAssignedToType:
					DesetupSyncHotelDefectAttributeLookupHdaIdAssignedToType(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.HdaIdPlannedFor:
					DesetupSyncHotelDefectAttributeLookupAdaIdPlannedFor(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.HdaIdPriorityType:
					DesetupSyncHotelDefectAttributeLookupHdaIdPriorityType(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.HdaIdStatus:
					DesetupSyncHotelDefectAttributeLookupHdaIdStatus(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.HdaIdType:
					DesetupSyncHotelDefectAttributeLookupHdaIdType(true, false);
					break;
				// The assigned-to key maps to the crew personal detail reference. The rank
				// assigned-to reference is tied to RnkId further down.
				case HotelDefectWorkOrderFieldIndex.HdwAssignedTo:
					DesetupSyncCrewPersonalDetail(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.HdwIdReference:
					DesetupSyncHotelDefectWorkOrder(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.HjbId:
					DesetupSyncHotelDefectJob(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.JalIdJobIntervalType:
					DesetupSyncPpmJobAttributeLookupJalIdJobIntervalType(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.JalIdScheduleBasedOn:
					DesetupSyncPpmJobAttributeLookupJalIdScheduleBasedOn(true, false);
					break;
				// The indication type key detaches the PPM attribute lookup reference.
				case HotelDefectWorkOrderFieldIndex.MlaIdIndicationType:
					DesetupSyncPpmAttributeLookup(true, false);
					break;
				// The PgrId key is tied to the vessel component reference.
				case HotelDefectWorkOrderFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.PjcId:
					DesetupSyncPpmJobClass(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.PjdId:
					DesetupSyncPpmJobDescription(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.PjiIdDueDateIntervalType:
					DesetupSyncPpmJobIntervalType(true, false);
					break;
				// PmsPtrId and PtrId point at separate Vesparticular references, so each one
				// desyncs only its own.
				case HotelDefectWorkOrderFieldIndex.PmsPtrId:
					DesetupSyncVesparticular_(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.PtrIdParent:
					DesetupSyncVesparticularParent(true, false);
					break;
				// RnkId, with no suffix, detaches the AssignedTo rank reference.
				case HotelDefectWorkOrderFieldIndex.RnkId:
					DesetupSyncCrewRankRnkIdAssignedTo(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.RnkIdApprover:
					DesetupSyncCrewRankRnkIdApprover(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.RnkIdResponsibleRank:
					DesetupSyncCrewRankRnkIdResponsibleRank(true, false);
					break;
				case HotelDefectWorkOrderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				// Any field index not listed above, including non-key fields and keys without a
				// case here, is passed to the base implementation.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		#region Class Property Declarations


				
		#endregion

        /// <summary>
        /// Copies a fixed set of foreign keys and descriptive fields from entity onto this one.
        /// This entity's own key, DwoId, HjbId, RnkIdApprover, RnkIdResponsibleRank,
        /// HdaIdPlannedFor, the PPM job keys, HdwIdReference and the reschedule count are not
        /// copied. A null entity throws at the first property read.
        /// </summary>
        public void DuplicateWorkOrder(HotelDefectWorkOrderEntity entity) {
            this.PtrId = entity.PtrId;
            this.HdaIdType = entity.HdaIdType;
            this.HdaIdPriorityType = entity.HdaIdPriorityType;
            this.VesId = entity.VesId;
            this.HdwAssignedTo = entity.HdwAssignedTo;
            this.HdwDescription = entity.HdwDescription;
            // The reported date is not copied. It becomes today's local date with the time cut
            // off, so a call at 14:30 stores midnight of the same day.
            this.HdwReportedDate = DateTime.Now.Date;
            this.HdwIsSelfAssigned = entity.HdwIsSelfAssigned;
            this.HdwIsCritical = entity.HdwIsCritical;
            this.RnkId = entity.RnkId;
            this.HdwRequiredHodapproval = entity.HdwRequiredHodapproval;
            this.HdwDoNotDisturb = entity.HdwDoNotDisturb;
            this.HdwFixAfter = entity.HdwFixAfter;
            this.HdwDnddescription = entity.HdwDnddescription;
            this.HdwPassengerName = entity.HdwPassengerName;
            this.PgrId = entity.PgrId;
            this.PtrIdParent = entity.PtrIdParent;
            this.HdwNotes = entity.HdwNotes;
            this.DepIdResponsibleDepartment = entity.DepIdResponsibleDepartment;
            this.CrwIdTp = entity.CrwIdTp;
            this.HwdTechicalDefect = entity.HwdTechicalDefect;
            this.PmsPtrId = entity.PmsPtrId;
            // The source's status is ignored, and the copy always starts as Open.
            this.HdaIdStatus = EnumsHelper.GetKeyValue(HotelDefectWorkOrderStatus.Open);
            // The ship contact is copied last, after the status has already been reset, so the
            // order of these assignments does not affect the copied values.
            this.HdwShipContact = entity.HdwShipContact;
        }

        /// <summary>
        /// Overwrites whatever status the work order had with FixRequested. Nothing is checked
        /// first, so an entity in any state is moved to this one.
        /// </summary>
        public void SetStatusForRoundWorkOrder() {
            this.HdaIdStatus = EnumsHelper.GetKeyValue(HotelDefectWorkOrderStatus.FixRequested);
        }

        public void SetCounterJobWorkOrderRescheduledCount() {
            // A null count is treated as zero before adding one. For example, null becomes 1 and 2
            // becomes 3.
            this.HdwRescheduleCount = (this.HdwRescheduleCount ?? 0) + 1;
        }
    }
}
