namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using System.Runtime.Serialization;
    using System.Text;
    using System.Xml.Serialization;

    using SD.LLBLGen.Pro.ORMSupportClasses;

    using EvraTo.DataServices.ShipSure.DAL;
    using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
    using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
    using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
    using EvraTo.DataServices.Shared.Interfaces;
    using Microsoft.Practices.ServiceLocation;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;

    #endregion

    /// <summary>Entity class which represents the entity 'HotelDefectReportWorkOrder'.<br/><br/></summary>
    [Serializable]
    public class HotelDefectReportWorkOrderEntity : CommonEntityBase
    {
        #region Class Member Declarations

        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> _hotelDefectReportWorkOrders;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity> _hotelDefectReportWorkOrderPartsUseds;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity> _hotelDefectReportWorkOrderRanks;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity> _hotelDefectReportWorkOrderSymptoms;
        private EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity> _hotelDefectWorkOrderRescheduleds;
        private CrewRankEntity _crewRankRnkIdApprover;
        private CrewRankEntity _crewRankRnkIdResponsibleRank;
        private DefectReportWorkOrderEntity _defectReportWorkOrder;
        private DepartmentEntity _department;
        private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookupHdaIdFixedType;
        private HotelDefectAttributeLookupEntity _hotelDefectAttributeLookupHdaIdStatus;
        private HotelDefectReportWorkOrderEntity _hotelDefectReportWorkOrder;
        private HotelDefectWorkOrderEntity _hotelDefectWorkOrder;
        private PpmAttributeLookupEntity _ppmAttributeLookupMlaIdIndicationType;
        private PpmJobDescriptionEntity _ppmJobDescription;
        private PpmJobIntervalTypeEntity _ppmJobIntervalType;
        private PpmWorkOrderConditionEntity _ppmWorkOrderConditionPwcAfterId;
        private PpmWorkOrderConditionEntity _ppmWorkOrderConditionPwcBeforeId;
        private PpmWorkOrderReasonEntity _ppmWorkOrderReason;
        private VesselEntity _vessel;
        private static Dictionary<string, string> _customProperties;
        private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
        private bool _isValid;

        #endregion

        /// <summary>
        /// Copies the responsible department, rank and indication type from the parent work order;
        /// a null workOrder throws.
        /// </summary>
        public void SetRankAndDepartment(HotelDefectWorkOrderEntity workOrder)
        {
            // Setting a foreign key field detaches any loaded related entity through
            // PerformDesyncSetupFKFieldChange.
            this.DepIdResponsibleDepartment = workOrder.DepIdResponsibleDepartment;
            this.RnkIdResponsibleRank = workOrder.RnkIdResponsibleRank;
            this.MlaIdIndicationType = workOrder.MlaIdIndicationType;
        }

        /// <summary>
        /// Copies only the interval value; the interval type is not changed here.
        /// </summary>
        public void SetIntervalDetail(HotelDefectIntervalValueEntity hotelDefectIntervalValueEntity)
        {
            this.HrwIntervalValue = hotelDefectIntervalValueEntity.HivIntervalValue;
        }

        /// <summary>
        /// Replaces the remark outright; passing null clears it.
        /// </summary>
        public void UpdateRemarkForRoundWO(string remark)
        {
            this.HrwRemark = remark;
        }

        public void UpdateHotelDefectWOStatusToClose()
        {
            // Status is stored as the lookup key of the enum value, which keeps it consistent with
            // the HdaIdStatus foreign key to the attribute lookup.
            this.HdaIdStatus = EnumsHelper.GetKeyValue(HotelDefectWorkOrderStatus.CLOSED);
            // Stores only the local date, with the time part zero, so a close at 23:59 and one at
            // 00:01 fall on different days.
            this.HrwClosedDate = DateTime.Now.Date;
        }

        public void UpdateHotelDefectWOStatusToCompleted()
        {
            // Completion stamps the HOD approval date, not HrwCompletedDate, which this method
            // never touches.
            this.HdaIdStatus = EnumsHelper.GetKeyValue(HotelDefectWorkOrderStatus.COMPLETED);
            this.HrwHodapprovalDate = DateTime.Now.Date;
        }

        #region Static Constructor

        /// <summary>
        /// Builds the shared custom property tables once per type, before any instance exists.
        /// </summary>
        static HotelDefectReportWorkOrderEntity()
        {
            SetupCustomPropertyHashtables();
        }

        #endregion 

        #region Validation Constructs
            
        /// <summary>
        /// Starts empty and gets no rules in this class, so ValidateThis depends on errors recorded
        /// by other means.
        /// </summary>
        private readonly System.Collections.Generic.Dictionary<string, Func<string>> _validationRules = 
                new System.Collections.Generic.Dictionary<string, Func<string>>();

        #endregion 
            	/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderEntity"/> class.</summary>
		public HotelDefectReportWorkOrderEntity():base("HotelDefectReportWorkOrderEntity")
		{
			InitClassEmpty(null, null);
		}

        /// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderEntity"/> class.</summary>
        /// <param name="fields">Fields object to set as the fields for this entity.</param>
        public HotelDefectReportWorkOrderEntity(IEntityFields2 fields):base("HotelDefectReportWorkOrderEntity")
        {
            InitClassEmpty(null, fields);
        }
    
        /// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderEntity"/> class.</summary>
        /// <param name="validator">The custom validator object for this HotelDefectReportWorkOrderEntity</param>
		public HotelDefectReportWorkOrderEntity(IValidator validator):base("HotelDefectReportWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
		}
		
		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderEntity"/> class.</summary>
		/// <param name="hrwId">PK value for HotelDefectReportWorkOrder which data should be fetched into this HotelDefectReportWorkOrder object</param>
		public HotelDefectReportWorkOrderEntity(System.String hrwId):base("HotelDefectReportWorkOrderEntity")
		{
			// The key is only assigned; no data is fetched here, and the entity still counts as
			// new until it is fetched or saved.
			InitClassEmpty(null, null);
			this.HrwId = hrwId;
		}
		
		/// <summary>Initializes a new instance of the <see cref="HotelDefectReportWorkOrderEntity"/> class.</summary>
		/// <param name="hrwId">PK value for HotelDefectReportWorkOrder which data should be fetched into this HotelDefectReportWorkOrder object</param>
        /// <param name="validator">The custom validator object for this HotelDefectReportWorkOrderEntity</param>
		public HotelDefectReportWorkOrderEntity(System.String hrwId, IValidator validator):base("HotelDefectReportWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
			this.HrwId = hrwId;
		}

		/// <summary>Protected constructor for deserialization.</summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected HotelDefectReportWorkOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The field initializer does not run on the deserialization path, so the rules
			// dictionary is created here to avoid a null during validation.
			_validationRules = 
                new System.Collections.Generic.Dictionary<string, Func<string>>();
			// In fast mode related entities are not in the serialization info, and the base class
			// restores them.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				this._hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)info.GetValue("_hotelDefectReportWorkOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>));
				this._hotelDefectReportWorkOrderPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>)info.GetValue("_hotelDefectReportWorkOrderPartsUseds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>));
				this._hotelDefectReportWorkOrderRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity>)info.GetValue("_hotelDefectReportWorkOrderRanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity>));
				this._hotelDefectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>)info.GetValue("_hotelDefectReportWorkOrderSymptoms", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>));
				this._hotelDefectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>)info.GetValue("_hotelDefectWorkOrderRescheduleds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>));
				this._crewRankRnkIdApprover = (CrewRankEntity)info.GetValue("_crewRankRnkIdApprover", typeof(CrewRankEntity));
				// The AfterSave handler is attached again because event subscriptions are not kept
				// through serialization.
				if(this._crewRankRnkIdApprover!=null)
				{
					this._crewRankRnkIdApprover.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._crewRankRnkIdResponsibleRank = (CrewRankEntity)info.GetValue("_crewRankRnkIdResponsibleRank", typeof(CrewRankEntity));
				if(this._crewRankRnkIdResponsibleRank!=null)
				{
					this._crewRankRnkIdResponsibleRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._defectReportWorkOrder = (DefectReportWorkOrderEntity)info.GetValue("_defectReportWorkOrder", typeof(DefectReportWorkOrderEntity));
				if(this._defectReportWorkOrder!=null)
				{
					this._defectReportWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._department = (DepartmentEntity)info.GetValue("_department", typeof(DepartmentEntity));
				if(this._department!=null)
				{
					this._department.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._hotelDefectAttributeLookupHdaIdFixedType = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookupHdaIdFixedType", typeof(HotelDefectAttributeLookupEntity));
				if(this._hotelDefectAttributeLookupHdaIdFixedType!=null)
				{
					this._hotelDefectAttributeLookupHdaIdFixedType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._hotelDefectAttributeLookupHdaIdStatus = (HotelDefectAttributeLookupEntity)info.GetValue("_hotelDefectAttributeLookupHdaIdStatus", typeof(HotelDefectAttributeLookupEntity));
				if(this._hotelDefectAttributeLookupHdaIdStatus!=null)
				{
					this._hotelDefectAttributeLookupHdaIdStatus.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)info.GetValue("_hotelDefectReportWorkOrder", typeof(HotelDefectReportWorkOrderEntity));
				if(this._hotelDefectReportWorkOrder!=null)
				{
					this._hotelDefectReportWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)info.GetValue("_hotelDefectWorkOrder", typeof(HotelDefectWorkOrderEntity));
				if(this._hotelDefectWorkOrder!=null)
				{
					this._hotelDefectWorkOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmAttributeLookupMlaIdIndicationType = (PpmAttributeLookupEntity)info.GetValue("_ppmAttributeLookupMlaIdIndicationType", typeof(PpmAttributeLookupEntity));
				if(this._ppmAttributeLookupMlaIdIndicationType!=null)
				{
					this._ppmAttributeLookupMlaIdIndicationType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmJobDescription = (PpmJobDescriptionEntity)info.GetValue("_ppmJobDescription", typeof(PpmJobDescriptionEntity));
				if(this._ppmJobDescription!=null)
				{
					this._ppmJobDescription.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmJobIntervalType = (PpmJobIntervalTypeEntity)info.GetValue("_ppmJobIntervalType", typeof(PpmJobIntervalTypeEntity));
				if(this._ppmJobIntervalType!=null)
				{
					this._ppmJobIntervalType.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmWorkOrderConditionPwcAfterId = (PpmWorkOrderConditionEntity)info.GetValue("_ppmWorkOrderConditionPwcAfterId", typeof(PpmWorkOrderConditionEntity));
				if(this._ppmWorkOrderConditionPwcAfterId!=null)
				{
					this._ppmWorkOrderConditionPwcAfterId.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmWorkOrderConditionPwcBeforeId = (PpmWorkOrderConditionEntity)info.GetValue("_ppmWorkOrderConditionPwcBeforeId", typeof(PpmWorkOrderConditionEntity));
				if(this._ppmWorkOrderConditionPwcBeforeId!=null)
				{
					this._ppmWorkOrderConditionPwcBeforeId.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._ppmWorkOrderReason = (PpmWorkOrderReasonEntity)info.GetValue("_ppmWorkOrderReason", typeof(PpmWorkOrderReasonEntity));
				if(this._ppmWorkOrderReason!=null)
				{
					this._ppmWorkOrderReason.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				this._vessel = (VesselEntity)info.GetValue("_vessel", typeof(VesselEntity));
				if(this._vessel!=null)
				{
					this._vessel.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				
				// Rebinds field metadata to the shared provider once all related members are
				// restored.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

        /// <summary>
        /// When a foreign key field changes directly, the matching loaded related entity is dropped
        /// so the navigator and the key cannot disagree.
        /// </summary>
        protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
        {
            switch((HotelDefectReportWorkOrderFieldIndex)fieldIndex)
            {
                case HotelDefectReportWorkOrderFieldIndex.DepIdResponsibleDepartment:
                    // Passes signal true and reset false: the related side is told to let go, but
                    // the foreign key field keeps the value just set.
                    DesetupSyncDepartment(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.DrwId:
                    DesetupSyncDefectReportWorkOrder(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.HdaIdFixedType:
                    DesetupSyncHotelDefectAttributeLookupHdaIdFixedType(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.HdaIdStatus:
                    DesetupSyncHotelDefectAttributeLookupHdaIdStatus(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.HdwId:
                    DesetupSyncHotelDefectWorkOrder(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.MlaIdIndicationType:
                    DesetupSyncPpmAttributeLookupMlaIdIndicationType(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.PjdId:
                    DesetupSyncPpmJobDescription(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.PjiIdIntervalType:
                    DesetupSyncPpmJobIntervalType(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.PwcAfterId:
                    DesetupSyncPpmWorkOrderConditionPwcAfterId(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.PwcBeforeId:
                    DesetupSyncPpmWorkOrderConditionPwcBeforeId(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.PwrId:
                    DesetupSyncPpmWorkOrderReason(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.RnkIdApprover:
                    DesetupSyncCrewRankRnkIdApprover(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.RnkIdResponsibleRank:
                    DesetupSyncCrewRankRnkIdResponsibleRank(true, false);
                    break;
                case HotelDefectReportWorkOrderFieldIndex.VesId:
                    DesetupSyncVessel(true, false);
                    break;
                // WocompletedWithHrwId is a self-reference to another row of this same table.
                case HotelDefectReportWorkOrderFieldIndex.WocompletedWithHrwId:
                    DesetupSyncHotelDefectReportWorkOrder(true, false);
                    break;
                default:
                    base.PerformDesyncSetupFKFieldChange(fieldIndex);
                    break;
            }
        }

        /// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
        /// <remarks>Used by prefetch path logic.</remarks>
        /// <param name="propertyName">Name of the property.</param>
        /// <param name="entity">Entity.</param>
        protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
        {
            switch(propertyName)
            {
                case "CrewRankRnkIdApprover":
                    this.CrewRankRnkIdApprover = (CrewRankEntity)entity;
                    break;
                case "CrewRankRnkIdResponsibleRank":
                    this.CrewRankRnkIdResponsibleRank = (CrewRankEntity)entity;
                    break;
                case "DefectReportWorkOrder":
                    this.DefectReportWorkOrder = (DefectReportWorkOrderEntity)entity;
                    break;
                case "Department":
                    this.Department = (DepartmentEntity)entity;
                    break;
                case "HotelDefectAttributeLookupHdaIdFixedType":
                    this.HotelDefectAttributeLookupHdaIdFixedType = (HotelDefectAttributeLookupEntity)entity;
                    break;
                case "HotelDefectAttributeLookupHdaIdStatus":
                    this.HotelDefectAttributeLookupHdaIdStatus = (HotelDefectAttributeLookupEntity)entity;
                    break;
                case "HotelDefectReportWorkOrder":
                    this.HotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)entity;
                    break;
                case "HotelDefectWorkOrder":
                    this.HotelDefectWorkOrder = (HotelDefectWorkOrderEntity)entity;
                    break;
                case "PpmAttributeLookupMlaIdIndicationType":
                    this.PpmAttributeLookupMlaIdIndicationType = (PpmAttributeLookupEntity)entity;
                    break;
                case "PpmJobDescription":
                    this.PpmJobDescription = (PpmJobDescriptionEntity)entity;
                    break;
                case "PpmJobIntervalType":
                    this.PpmJobIntervalType = (PpmJobIntervalTypeEntity)entity;
                    break;
                case "PpmWorkOrderConditionPwcAfterId":
                    this.PpmWorkOrderConditionPwcAfterId = (PpmWorkOrderConditionEntity)entity;
                    break;
                case "PpmWorkOrderConditionPwcBeforeId":
                    this.PpmWorkOrderConditionPwcBeforeId = (PpmWorkOrderConditionEntity)entity;
                    break;
                case "PpmWorkOrderReason":
                    this.PpmWorkOrderReason = (PpmWorkOrderReasonEntity)entity;
                    break;
                case "Vessel":
                    this.Vessel = (VesselEntity)entity;
                    break;
                case "HotelDefectReportWorkOrders":
                    this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)entity);
                    break;
                case "HotelDefectReportWorkOrderPartsUseds":
                    this.HotelDefectReportWorkOrderPartsUseds.Add((HotelDefectReportWorkOrderPartsUsedEntity)entity);
                    break;
                case "HotelDefectReportWorkOrderRanks":
                    this.HotelDefectReportWorkOrderRanks.Add((HotelDefectReportWorkOrderRankEntity)entity);
                    break;
                case "HotelDefectReportWorkOrderSymptoms":
                    this.HotelDefectReportWorkOrderSymptoms.Add((HotelDefectReportWorkOrderSymptomEntity)entity);
                    break;
                case "HotelDefectWorkOrderRescheduleds":
                    this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)entity);
                    break;
                default:
                    this.OnSetRelatedEntityProperty(propertyName, entity);
                    break;
            }
        }

        /// <summary>Gets the relations of this entity, with the field name specified.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <returns>RelationCollection with the relation objects</returns>
        /// <remarks>Used by prefetch path logic.</remarks>
        protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
        {
            return GetRelationsForField(fieldName);
        }
        internal static RelationCollection GetRelationsForField(string fieldName)
        {
            RelationCollection toReturn = new RelationCollection();
            switch(fieldName)
            {
                case "CrewRankRnkIdApprover":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.CrewRankEntityUsingRnkIdApprover);
                    break;
                case "CrewRankRnkIdResponsibleRank":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.CrewRankEntityUsingRnkIdResponsibleRank);
                    break;
                case "DefectReportWorkOrder":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.DefectReportWorkOrderEntityUsingDrwId);
                    break;
                case "Department":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.DepartmentEntityUsingDepIdResponsibleDepartment);
                    break;
                case "HotelDefectAttributeLookupHdaIdFixedType":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectAttributeLookupEntityUsingHdaIdFixedType);
                    break;
                case "HotelDefectAttributeLookupHdaIdStatus":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectAttributeLookupEntityUsingHdaIdStatus);
                    break;
                case "HotelDefectReportWorkOrder":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwId);
                    break;
                case "HotelDefectWorkOrder":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectWorkOrderEntityUsingHdwId);
                    break;
                case "PpmAttributeLookupMlaIdIndicationType":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.PpmAttributeLookupEntityUsingMlaIdIndicationType);
                    break;
                case "PpmJobDescription":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.PpmJobDescriptionEntityUsingPjdId);
                    break;
                case "PpmJobIntervalType":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.PpmJobIntervalTypeEntityUsingPjiIdIntervalType);
                    break;
                case "PpmWorkOrderConditionPwcAfterId":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.PpmWorkOrderConditionEntityUsingPwcAfterId);
                    break;
                case "PpmWorkOrderConditionPwcBeforeId":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.PpmWorkOrderConditionEntityUsingPwcBeforeId);
                    break;
                case "PpmWorkOrderReason":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.PpmWorkOrderReasonEntityUsingPwrId);
                    break;
                case "Vessel":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.VesselEntityUsingVesId);
                    break;
                case "HotelDefectReportWorkOrders":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectReportWorkOrderEntityUsingWocompletedWithHrwId);
                    break;
                case "HotelDefectReportWorkOrderPartsUseds":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectReportWorkOrderPartsUsedEntityUsingHrwId);
                    break;
                case "HotelDefectReportWorkOrderRanks":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectReportWorkOrderRankEntityUsingHrwId);
                    break;
                case "HotelDefectReportWorkOrderSymptoms":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectReportWorkOrderSymptomEntityUsingHrwId);
                    break;
                case "HotelDefectWorkOrderRescheduleds":
                    toReturn.Add(HotelDefectReportWorkOrderEntity.Relations.HotelDefectWorkOrderRescheduledEntityUsingHrwId);
                    break;
                default:
                    break;
            }
            return toReturn;
        }

        /// <summary>Checks if the relation mapping for the related entity (if only 1 mapping is found) is a one way relation. If so, it will set the Field property to the PK value of this entity.</summary>
        /// <param name="propertyName">Name of the property.</param>
        /// <returns>true if the assignment of the related entity should be done by setting the Field property to the PK of this entity, otherwise false.</returns>
        protected override bool CheckOneWayRelations(string propertyName)
        {
            var numberOfRelations = 0;
            switch(propertyName)
            {
                default:
                    break;
            }
            // No one-way relations are defined here, so the base class always decides.
            return (numberOfRelations==0)?base.CheckOneWayRelations(propertyName):false;
        }

        /// <summary>Performs the setup sync logic for the related entity specified by its field name.</summary>
        /// <param name="relatedEntity">Instance of the related entity to setup the sync logic with</param>
        /// <param name="fieldName">Name of the field which represents the navigator to the related entity</param>
        protected override void SetRelatedEntity(IEntityCore relatedEntity, string fieldName)
        {
            switch(fieldName)
            {
                case "CrewRankRnkIdApprover":
                    SetupSyncCrewRankRnkIdApprover(relatedEntity);
                    break;
                case "CrewRankRnkIdResponsibleRank":
                    SetupSyncCrewRankRnkIdResponsibleRank(relatedEntity);
                    break;
                case "DefectReportWorkOrder":
                    SetupSyncDefectReportWorkOrder(relatedEntity);
                    break;
                case "Department":
                    SetupSyncDepartment(relatedEntity);
                    break;
                case "HotelDefectAttributeLookupHdaIdFixedType":
                    SetupSyncHotelDefectAttributeLookupHdaIdFixedType(relatedEntity);
                    break;
                case "HotelDefectAttributeLookupHdaIdStatus":
                    SetupSyncHotelDefectAttributeLookupHdaIdStatus(relatedEntity);
                    break;
                case "HotelDefectReportWorkOrder":
                    SetupSyncHotelDefectReportWorkOrder(relatedEntity);
                    break;
                case "HotelDefectWorkOrder":
                    SetupSyncHotelDefectWorkOrder(relatedEntity);
                    break;
                case "PpmAttributeLookupMlaIdIndicationType":
                    SetupSyncPpmAttributeLookupMlaIdIndicationType(relatedEntity);
                    break;
                case "PpmJobDescription":
                    SetupSyncPpmJobDescription(relatedEntity);
                    break;
                case "PpmJobIntervalType":
                    SetupSyncPpmJobIntervalType(relatedEntity);
                    break;
                case "PpmWorkOrderConditionPwcAfterId":
                    SetupSyncPpmWorkOrderConditionPwcAfterId(relatedEntity);
                    break;
                case "PpmWorkOrderConditionPwcBeforeId":
                    SetupSyncPpmWorkOrderConditionPwcBeforeId(relatedEntity);
                    break;
                case "PpmWorkOrderReason":
                    SetupSyncPpmWorkOrderReason(relatedEntity);
                    break;
                case "Vessel":
                    SetupSyncVessel(relatedEntity);
                    break;
                case "HotelDefectReportWorkOrders":
                    this.HotelDefectReportWorkOrders.Add((HotelDefectReportWorkOrderEntity)relatedEntity);
                    break;
                case "HotelDefectReportWorkOrderPartsUseds":
                    this.HotelDefectReportWorkOrderPartsUseds.Add((HotelDefectReportWorkOrderPartsUsedEntity)relatedEntity);
                    break;
                case "HotelDefectReportWorkOrderRanks":
                    this.HotelDefectReportWorkOrderRanks.Add((HotelDefectReportWorkOrderRankEntity)relatedEntity);
                    break;
                case "HotelDefectReportWorkOrderSymptoms":
                    this.HotelDefectReportWorkOrderSymptoms.Add((HotelDefectReportWorkOrderSymptomEntity)relatedEntity);
                    break;
                case "HotelDefectWorkOrderRescheduleds":
                    this.HotelDefectWorkOrderRescheduleds.Add((HotelDefectWorkOrderRescheduledEntity)relatedEntity);
                    break;
            }
        }

        /// <summary>Performs the resetting logic for the related entity specified by its field name.</summary>
        /// <param name="fieldName">Name of the field.</param>
        /// <param name="relatedEntity">Instance of the entity that should be removed.</param>
        /// <param name="signalRelatedEntityManyToOne">if set to true it will notify the manytoone related entity.</param>
        protected override void UnsetRelatedEntity(IEntityCore relatedEntity, string fieldName, bool signalRelatedEntityManyToOne)
        {
            switch(fieldName)
            {
                case "CrewRankRnkIdApprover":
                    // On unset the foreign key fields are reset, and the related side is not
                    // signalled again because it started the removal.
                    DesetupSyncCrewRankRnkIdApprover(false, true);
                    break;
                case "CrewRankRnkIdResponsibleRank":
                    DesetupSyncCrewRankRnkIdResponsibleRank(false, true);
                    break;
                case "DefectReportWorkOrder":
                    DesetupSyncDefectReportWorkOrder(false, true);
                    break;
                case "Department":
                    DesetupSyncDepartment(false, true);
                    break;
                case "HotelDefectAttributeLookupHdaIdFixedType":
                    DesetupSyncHotelDefectAttributeLookupHdaIdFixedType(false, true);
                    break;
                case "HotelDefectAttributeLookupHdaIdStatus":
                    DesetupSyncHotelDefectAttributeLookupHdaIdStatus(false, true);
                    break;
                case "HotelDefectReportWorkOrder":
                    DesetupSyncHotelDefectReportWorkOrder(false, true);
                    break;
                case "HotelDefectWorkOrder":
                    DesetupSyncHotelDefectWorkOrder(false, true);
                    break;
                case "PpmAttributeLookupMlaIdIndicationType":
                    DesetupSyncPpmAttributeLookupMlaIdIndicationType(false, true);
                    break;
                case "PpmJobDescription":
                    DesetupSyncPpmJobDescription(false, true);
                    break;
                case "PpmJobIntervalType":
                    DesetupSyncPpmJobIntervalType(false, true);
                    break;
                case "PpmWorkOrderConditionPwcAfterId":
                    DesetupSyncPpmWorkOrderConditionPwcAfterId(false, true);
                    break;
                case "PpmWorkOrderConditionPwcBeforeId":
                    DesetupSyncPpmWorkOrderConditionPwcBeforeId(false, true);
                    break;
                case "PpmWorkOrderReason":
                    DesetupSyncPpmWorkOrderReason(false, true);
                    break;
                case "Vessel":
                    DesetupSyncVessel(false, true);
                    break;
                case "HotelDefectReportWorkOrders":
                    this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrders, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectReportWorkOrderPartsUseds":
                    this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrderPartsUseds, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectReportWorkOrderRanks":
                    this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrderRanks, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectReportWorkOrderSymptoms":
                    this.PerformRelatedEntityRemoval(this.HotelDefectReportWorkOrderSymptoms, relatedEntity, signalRelatedEntityManyToOne);
                    break;
                case "HotelDefectWorkOrderRescheduleds":
                    this.PerformRelatedEntityRemoval(this.HotelDefectWorkOrderRescheduleds, relatedEntity, signalRelatedEntityManyToOne);
                    break;
            }
        }
        /// <summary>Gets all related data objects, be it prefetched entities or entity collections, stored inside this entity</summary>
        /// <returns>Entity lists containing the related data, or null, if there aren't any.</returns>
        protected override List<IEntity2> GetDependingRelatedEntities()
        {
            // Always empty; this entity has no related entities that must be saved after it.
            List<IEntity2> toReturn = new List<IEntity2>();
            return toReturn;
        }

        /// <summary>Gets all related data objects, be it prefetched entities or entity collections, stored inside this entity</summary>
        /// <returns>Entity lists containing the related data, or null, if there aren't any.</returns>
        protected override List<IEntity2> GetDependentRelatedEntities()
        {
            // Many-to-one parents are listed so they are saved before this row and their keys are
            // ready for its foreign key fields.
            List<IEntity2> toReturn = new List<IEntity2>();
            if(_crewRankRnkIdApprover!=null)
            {
                toReturn.Add(_crewRankRnkIdApprover);
            }
            if(_crewRankRnkIdResponsibleRank!=null)
            {
                toReturn.Add(_crewRankRnkIdResponsibleRank);
            }
            if(_defectReportWorkOrder!=null)
            {
                toReturn.Add(_defectReportWorkOrder);
            }
            if(_department!=null)
            {
                toReturn.Add(_department);
            }
            if(_hotelDefectAttributeLookupHdaIdFixedType!=null)
            {
                toReturn.Add(_hotelDefectAttributeLookupHdaIdFixedType);
            }
            if(_hotelDefectAttributeLookupHdaIdStatus!=null)
            {
                toReturn.Add(_hotelDefectAttributeLookupHdaIdStatus);
            }
            if(_hotelDefectReportWorkOrder!=null)
            {
                toReturn.Add(_hotelDefectReportWorkOrder);
            }
            if(_hotelDefectWorkOrder!=null)
            {
                toReturn.Add(_hotelDefectWorkOrder);
            }
            if(_ppmAttributeLookupMlaIdIndicationType!=null)
            {
                toReturn.Add(_ppmAttributeLookupMlaIdIndicationType);
            }
            if(_ppmJobDescription!=null)
            {
                toReturn.Add(_ppmJobDescription);
            }
            if(_ppmJobIntervalType!=null)
            {
                toReturn.Add(_ppmJobIntervalType);
            }
            if(_ppmWorkOrderConditionPwcAfterId!=null)
            {
                toReturn.Add(_ppmWorkOrderConditionPwcAfterId);
            }
            if(_ppmWorkOrderConditionPwcBeforeId!=null)
            {
                toReturn.Add(_ppmWorkOrderConditionPwcBeforeId);
            }
            if(_ppmWorkOrderReason!=null)
            {
                toReturn.Add(_ppmWorkOrderReason);
            }
            if(_vessel!=null)
            {
                toReturn.Add(_vessel);
            }
            return toReturn;
        }
        /// <summary>Gets all related data objects, be it prefetched entities or entity collections, stored inside this entity.
        ///  The lists retrieved are to be used in deep cloning, and therefore only the necessary lists are set.</summary>
        /// <returns>Entity lists containing the related data, or null, if there aren't any</returns>
        protected override List<IEntityCollection2> GetMemberEntityCollections()
        {
            List<IEntityCollection2> toReturn = new List<IEntityCollection2>();
            toReturn.Add(HotelDefectReportWorkOrders);
            toReturn.Add(HotelDefectReportWorkOrderPartsUseds);
            toReturn.Add(HotelDefectReportWorkOrderRanks);
            toReturn.Add(HotelDefectReportWorkOrderSymptoms);
            toReturn.Add(HotelDefectWorkOrderRescheduleds);
            return toReturn;
        }
        
		/// <summary>Adds the data of this entity to the serialization info.</summary>
		/// <param name="info">The info.</param>
        /// <param name="context">The context.</param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected override void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Only non-empty collections are written, and nothing is written when the entity
				// is marked for deletion, which keeps the payload small.
				info.AddValue("_hotelDefectReportWorkOrders", ((!this.MarkedForDeletion && (_hotelDefectReportWorkOrders!=null && _hotelDefectReportWorkOrders.Count>0))?this._hotelDefectReportWorkOrders:null));
				info.AddValue("_hotelDefectReportWorkOrderPartsUseds", ((!this.MarkedForDeletion && (_hotelDefectReportWorkOrderPartsUseds!=null && _hotelDefectReportWorkOrderPartsUseds.Count>0))?this._hotelDefectReportWorkOrderPartsUseds:null));
				info.AddValue("_hotelDefectReportWorkOrderRanks", ((!this.MarkedForDeletion && (_hotelDefectReportWorkOrderRanks!=null && _hotelDefectReportWorkOrderRanks.Count>0))?this._hotelDefectReportWorkOrderRanks:null));
				info.AddValue("_hotelDefectReportWorkOrderSymptoms", ((!this.MarkedForDeletion && (_hotelDefectReportWorkOrderSymptoms!=null && _hotelDefectReportWorkOrderSymptoms.Count>0))?this._hotelDefectReportWorkOrderSymptoms:null));
				info.AddValue("_hotelDefectWorkOrderRescheduleds", ((!this.MarkedForDeletion && (_hotelDefectWorkOrderRescheduleds!=null && _hotelDefectWorkOrderRescheduleds.Count>0))?this._hotelDefectWorkOrderRescheduleds:null));
				info.AddValue("_crewRankRnkIdApprover", (!this.MarkedForDeletion?this._crewRankRnkIdApprover:null));
				info.AddValue("_crewRankRnkIdResponsibleRank", (!this.MarkedForDeletion?this._crewRankRnkIdResponsibleRank:null));
				info.AddValue("_defectReportWorkOrder", (!this.MarkedForDeletion?this._defectReportWorkOrder:null));
				info.AddValue("_department", (!this.MarkedForDeletion?this._department:null));
				info.AddValue("_hotelDefectAttributeLookupHdaIdFixedType", (!this.MarkedForDeletion?this._hotelDefectAttributeLookupHdaIdFixedType:null));
				info.AddValue("_hotelDefectAttributeLookupHdaIdStatus", (!this.MarkedForDeletion?this._hotelDefectAttributeLookupHdaIdStatus:null));
				info.AddValue("_hotelDefectReportWorkOrder", (!this.MarkedForDeletion?this._hotelDefectReportWorkOrder:null));
				info.AddValue("_hotelDefectWorkOrder", (!this.MarkedForDeletion?this._hotelDefectWorkOrder:null));
				info.AddValue("_ppmAttributeLookupMlaIdIndicationType", (!this.MarkedForDeletion?this._ppmAttributeLookupMlaIdIndicationType:null));
				info.AddValue("_ppmJobDescription", (!this.MarkedForDeletion?this._ppmJobDescription:null));
				info.AddValue("_ppmJobIntervalType", (!this.MarkedForDeletion?this._ppmJobIntervalType:null));
				info.AddValue("_ppmWorkOrderConditionPwcAfterId", (!this.MarkedForDeletion?this._ppmWorkOrderConditionPwcAfterId:null));
				info.AddValue("_ppmWorkOrderConditionPwcBeforeId", (!this.MarkedForDeletion?this._ppmWorkOrderConditionPwcBeforeId:null));
				info.AddValue("_ppmWorkOrderReason", (!this.MarkedForDeletion?this._ppmWorkOrderReason:null));
				info.AddValue("_vessel", (!this.MarkedForDeletion?this._vessel:null));
			}
			
			base.GetObjectData(info, context);
		}
		/// <summary>Gets all the informations about all the relations this entity is involved in</summary>
		/// <returns>An enumerable with all the relations this entity has.</returns>
		protected override List<IEntityRelation> GetAllRelations()
		{
			return new HotelDefectReportWorkOrderRelations().GetAllRelations();
		}
		#region HotelDefectReportWorkOrder relations

		/// <summary>Gets the relation information about a 1:n (where EntityCollection is on this side) to HotelDefectReportWorkOrderEntity, via fields defined in this entity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrders()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.WocompletedWithHrwId, null, ComparisonOperator.Equal, this.HrwId));
			return toReturn;
		}
		#endregion
		#region HotelDefectReportWorkOrderPartsUsed relations

		/// <summary>Gets the relation information about a 1:n (where EntityCollection is on this side) to HotelDefectReportWorkOrderPartsUsedEntity, via fields defined in this entity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrderPartsUseds()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderPartsUsedFields.HrwId, null, ComparisonOperator.Equal, this.HrwId));
			return toReturn;
		}
		#endregion
		#region CrewRankEntity relations
		/// <summary>Gets the relation information about a m:1 relation to CrewRankEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankRnkIdApprover()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdApprover));
			return toReturn;
		}
		#endregion
		#region CrewRankEntity relations
		/// <summary>Gets the relation information about a m:1 relation to CrewRankEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoCrewRankRnkIdResponsibleRank()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(CrewRankFields.RnkId, null, ComparisonOperator.Equal, this.RnkIdResponsibleRank));
			return toReturn;
		}
		#endregion
		#region HotelDefectWorkOrderRescheduled relations

		/// <summary>Gets the relation information about a 1:n (where EntityCollection is on this side) to HotelDefectWorkOrderRescheduledEntity, via fields defined in this entity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrderRescheduleds()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderRescheduledFields.HrwId, null, ComparisonOperator.Equal, this.HrwId));
			return toReturn;
		}
		#endregion
		#region DefectReportWorkOrderEntity relations
		/// <summary>Gets the relation information about a m:1 relation to DefectReportWorkOrderEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDefectReportWorkOrder()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DefectReportWorkOrderFields.DrwId, null, ComparisonOperator.Equal, this.DrwId));
			return toReturn;
		}
		#endregion
		#region DepartmentEntity relations
		/// <summary>Gets the relation information about a m:1 relation to DepartmentEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoDepartment()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(DepartmentFields.DepId, null, ComparisonOperator.Equal, this.DepIdResponsibleDepartment));
			return toReturn;
		}
		#endregion
		#region HotelDefectAttributeLookupEntity relations
		/// <summary>Gets the relation information about a m:1 relation to HotelDefectAttributeLookupEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookupHdaIdFixedType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdFixedType));
			return toReturn;
		}
		#endregion
		#region HotelDefectAttributeLookupEntity relations
		/// <summary>Gets the relation information about a m:1 relation to HotelDefectAttributeLookupEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectAttributeLookupHdaIdStatus()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectAttributeLookupFields.HdaId, null, ComparisonOperator.Equal, this.HdaIdStatus));
			return toReturn;
		}
		#endregion
		#region HotelDefectReportWorkOrderSymptom relations

		/// <summary>Gets the relation information about a 1:n (where EntityCollection is on this side) to HotelDefectReportWorkOrderSymptomEntity, via fields defined in this entity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrderSymptoms()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderSymptomFields.HrwId, null, ComparisonOperator.Equal, this.HrwId));
			return toReturn;
		}
		#endregion
		#region HotelDefectReportWorkOrderEntity relations
		/// <summary>Gets the relation information about a m:1 relation to HotelDefectReportWorkOrderEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrder()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderFields.HrwId, null, ComparisonOperator.Equal, this.WocompletedWithHrwId));
			return toReturn;
		}
		#endregion
		#region HotelDefectReportWorkOrderRank relations

		/// <summary>Gets the relation information about a 1:n (where EntityCollection is on this side) to HotelDefectReportWorkOrderRankEntity, via fields defined in this entity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectReportWorkOrderRanks()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectReportWorkOrderRankFields.HrwId, null, ComparisonOperator.Equal, this.HrwId));
			return toReturn;
		}
		#endregion
		#region HotelDefectWorkOrderEntity relations
		/// <summary>Gets the relation information about a m:1 relation to HotelDefectWorkOrderEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoHotelDefectWorkOrder()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(HotelDefectWorkOrderFields.HdwId, null, ComparisonOperator.Equal, this.HdwId));
			return toReturn;
		}
		#endregion
		#region PpmAttributeLookupEntity relations
		/// <summary>Gets the relation information about a m:1 relation to PpmAttributeLookupEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmAttributeLookupMlaIdIndicationType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmAttributeLookupFields.MlaId, null, ComparisonOperator.Equal, this.MlaIdIndicationType));
			return toReturn;
		}
		#endregion
		#region PpmJobDescriptionEntity relations
		/// <summary>Gets the relation information about a m:1 relation to PpmJobDescriptionEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobDescription()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobDescriptionFields.PjdId, null, ComparisonOperator.Equal, this.PjdId));
			return toReturn;
		}
		#endregion
		#region PpmJobIntervalTypeEntity relations
		/// <summary>Gets the relation information about a m:1 relation to PpmJobIntervalTypeEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmJobIntervalType()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmJobIntervalTypeFields.PjiId, null, ComparisonOperator.Equal, this.PjiIdIntervalType));
			return toReturn;
		}
		#endregion
		#region PpmWorkOrderConditionEntity relations
		/// <summary>Gets the relation information about a m:1 relation to PpmWorkOrderConditionEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderConditionPwcAfterId()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderConditionFields.PwcId, null, ComparisonOperator.Equal, this.PwcAfterId));
			return toReturn;
		}
		#endregion
		#region PpmWorkOrderConditionEntity relations
		/// <summary>Gets the relation information about a m:1 relation to PpmWorkOrderConditionEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderConditionPwcBeforeId()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderConditionFields.PwcId, null, ComparisonOperator.Equal, this.PwcBeforeId));
			return toReturn;
		}
		#endregion
		#region PpmWorkOrderReasonEntity relations
		/// <summary>Gets the relation information about a m:1 relation to PpmWorkOrderReasonEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoPpmWorkOrderReason()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(PpmWorkOrderReasonFields.PwrId, null, ComparisonOperator.Equal, this.PwrId));
			return toReturn;
		}
		#endregion
		#region VesselEntity relations
		/// <summary>Gets the relation information about a m:1 relation to VesselEntity</summary>
		/// <returns>IRelationPredicateBucket object</returns>
		public virtual IRelationPredicateBucket GetRelationInfoVessel()
		{
			IRelationPredicateBucket toReturn = new RelationPredicateBucket();
			toReturn.PredicateExpression.Add(new FieldCompareValuePredicate(VesselFields.VesId, null, ComparisonOperator.Equal, this.VesId));
			return toReturn;
		}
		#endregion

		/// <summary>Creates a new IEntityFactory2 object which is the factory for this entity type</summary>
		/// <returns>IEntityFactory2 object</returns>
		/// <remarks>Factory Creation is required by LLBLGen Pro runtime framework</remarks>
		protected override IEntityFactory2 CreateEntityFactory()
		{
			return EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory));
		}

        /// <summary>Adds the member entity collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        /// <param name="requiredQueue">The required queue.</param>
        protected override void CreateMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue, Queue<bool> requiredQueue)
        {
            base.CreateMemberEntityCollectionsQueue(collectionsQueue, requiredQueue);
            // Dequeue order must match the order of the collection fields in
            // AddToMemberEntityCollectionsQueue and GetFromMemberEntityCollectionsQueue;
            // reordering one without the others mismatches the collections.
            collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory))) : null));
            collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderPartsUsedEntityFactory))) : null));
            collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderRankEntityFactory))) : null));
            collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderSymptomEntityFactory))) : null));
            collectionsQueue.Enqueue((requiredQueue.Dequeue() ? new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderRescheduledEntityFactory))) : null));
        }

        /// <summary>Adds the member entity collections to the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void AddToMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.AddToMemberEntityCollectionsQueue(collectionsQueue);
            collectionsQueue.Enqueue(_hotelDefectReportWorkOrders);
            collectionsQueue.Enqueue(_hotelDefectReportWorkOrderPartsUseds);
            collectionsQueue.Enqueue(_hotelDefectReportWorkOrderRanks);
            collectionsQueue.Enqueue(_hotelDefectReportWorkOrderSymptoms);
            collectionsQueue.Enqueue(_hotelDefectWorkOrderRescheduleds);
        }

        /// <summary>Gets from the collections queue.</summary>
        /// <param name="collectionsQueue">The collections queue.</param>
        protected override void GetFromMemberEntityCollectionsQueue(Queue<IEntityCollection2> collectionsQueue)
        {
            base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
            // The casts depend on that same queue order.
            _hotelDefectReportWorkOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>)collectionsQueue.Dequeue();
            _hotelDefectReportWorkOrderPartsUseds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>)collectionsQueue.Dequeue();
            _hotelDefectReportWorkOrderRanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity>)collectionsQueue.Dequeue();
            _hotelDefectReportWorkOrderSymptoms = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>)collectionsQueue.Dequeue();
            _hotelDefectWorkOrderRescheduleds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>)collectionsQueue.Dequeue();
        }

        /// <summary>Determines whether this entity has the populated member entity collections.</summary>
        /// <returns></returns>
        protected override bool HasPopulatedMemberEntityCollections()
        {
            bool toReturn = false;
            // Collections are created lazily, so a non-null field means the collection has been
            // touched, not that it holds items.
            toReturn |= (this._hotelDefectReportWorkOrders != null);
            toReturn |= (this._hotelDefectReportWorkOrderPartsUseds != null);
            toReturn |= (this._hotelDefectReportWorkOrderRanks != null);
            toReturn |= (this._hotelDefectReportWorkOrderSymptoms != null);
            toReturn |= (this._hotelDefectWorkOrderRescheduleds != null);
            toReturn |= base.HasPopulatedMemberEntityCollections();
            return toReturn;
        }

        /// <summary>Gets the related data.</summary>
        /// <returns></returns>
        protected override Dictionary<String, Object> GetRelatedData()
        {
            Dictionary<String, Object> toReturn = new Dictionary<String, Object>();
            toReturn.Add("CrewRankRnkIdApprover", _crewRankRnkIdApprover);
            toReturn.Add("CrewRankRnkIdResponsibleRank", _crewRankRnkIdResponsibleRank);
            toReturn.Add("DefectReportWorkOrder", _defectReportWorkOrder);
            toReturn.Add("Department", _department);
            toReturn.Add("HotelDefectAttributeLookupHdaIdFixedType", _hotelDefectAttributeLookupHdaIdFixedType);
            toReturn.Add("HotelDefectAttributeLookupHdaIdStatus", _hotelDefectAttributeLookupHdaIdStatus);
            toReturn.Add("HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder);
            toReturn.Add("HotelDefectWorkOrder", _hotelDefectWorkOrder);
            toReturn.Add("PpmAttributeLookupMlaIdIndicationType", _ppmAttributeLookupMlaIdIndicationType);
            toReturn.Add("PpmJobDescription", _ppmJobDescription);
            toReturn.Add("PpmJobIntervalType", _ppmJobIntervalType);
            toReturn.Add("PpmWorkOrderConditionPwcAfterId", _ppmWorkOrderConditionPwcAfterId);
            toReturn.Add("PpmWorkOrderConditionPwcBeforeId", _ppmWorkOrderConditionPwcBeforeId);
            toReturn.Add("PpmWorkOrderReason", _ppmWorkOrderReason);
            toReturn.Add("Vessel", _vessel);
            toReturn.Add("HotelDefectReportWorkOrders", _hotelDefectReportWorkOrders);
            toReturn.Add("HotelDefectReportWorkOrderPartsUseds", _hotelDefectReportWorkOrderPartsUseds);
            toReturn.Add("HotelDefectReportWorkOrderRanks", _hotelDefectReportWorkOrderRanks);
            toReturn.Add("HotelDefectReportWorkOrderSymptoms", _hotelDefectReportWorkOrderSymptoms);
            toReturn.Add("HotelDefectWorkOrderRescheduleds", _hotelDefectWorkOrderRescheduleds);
            return toReturn;
        }

        /// <summary>Initializes the class members</summary>
        private void InitClassMembers()
        {
        	this.PerformDependencyInjection();
        	OnInitClassMembersComplete();
        }
        /// <summary>Setups the custom property hashtables.</summary>
        private static void SetupCustomPropertyHashtables()
        {
            _customProperties = new Dictionary<String, String>();
            _fieldsCustomProperties = new Dictionary<String, Dictionary<String, String>>();
            Dictionary<String, String> fieldHashtable;
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("DepIdResponsibleDepartment", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("DrwId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HdaIdFixedType", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HdaIdStatus", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HdwId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HdwWorkDoneDate", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwClosedBy", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwClosedDate", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwCompletedDate", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwCreatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwCreatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwDeleted", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwDueDate", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwDueHours", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwEventReadings", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwHodapprovalBy", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwHodapprovalDate", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwIntervalValue", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwName", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwReason", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwRemark", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwRevolutions", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwRunningHours", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwSpentHour", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwUpdatedBy", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("HrwUpdatedOn", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("MlaIdIndicationType", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("PjcId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("PjdId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("PjiIdIntervalType", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("PjlId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("PwcAfterId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("PwcBeforeId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("PwrId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("RnkIdApprover", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("RnkIdResponsibleRank", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("Rowguid", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("VesId", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("WocompletedWithDescription", fieldHashtable);
            fieldHashtable = new Dictionary<String, String>();
            _fieldsCustomProperties.Add("WocompletedWithHrwId", fieldHashtable);
        }

        /// <summary>Removes the sync logic for member _crewRankRnkIdApprover</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncCrewRankRnkIdApprover(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _crewRankRnkIdApprover, new PropertyChangedEventHandler( OnCrewRankRnkIdApproverPropertyChanged ), "CrewRankRnkIdApprover", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.CrewRankEntityUsingRnkIdApproverStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.RnkIdApprover } );
            _crewRankRnkIdApprover = null;
        }

        /// <summary>setups the sync logic for member _crewRankRnkIdApprover</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncCrewRankRnkIdApprover(IEntityCore relatedEntity)
        {
            // Assigning the current instance again is a no-op, which avoids detaching and
            // reattaching the same entity.
            if(_crewRankRnkIdApprover!=relatedEntity)
            {
                // The old entity is detached and its foreign key reset before the new one is
                // attached.
                DesetupSyncCrewRankRnkIdApprover(true, true);
                _crewRankRnkIdApprover = (CrewRankEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _crewRankRnkIdApprover, new PropertyChangedEventHandler( OnCrewRankRnkIdApproverPropertyChanged ), "CrewRankRnkIdApprover", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.CrewRankEntityUsingRnkIdApproverStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type CrewRankEntity which the property _crewRankRnkIdApprover is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnCrewRankRnkIdApproverPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _crewRankRnkIdResponsibleRank</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncCrewRankRnkIdResponsibleRank(bool signalRelatedEntity, bool resetFKFields)
        {
            // The name with the trailing underscore is the reverse navigator on the rank entity
            // for this second rank relation, separate from the approver one.
            base.PerformDesetupSyncRelatedEntity( _crewRankRnkIdResponsibleRank, new PropertyChangedEventHandler( OnCrewRankRnkIdResponsibleRankPropertyChanged ), "CrewRankRnkIdResponsibleRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders_", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.RnkIdResponsibleRank } );
            _crewRankRnkIdResponsibleRank = null;
        }

        /// <summary>setups the sync logic for member _crewRankRnkIdResponsibleRank</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncCrewRankRnkIdResponsibleRank(IEntityCore relatedEntity)
        {
            if(_crewRankRnkIdResponsibleRank!=relatedEntity)
            {
                DesetupSyncCrewRankRnkIdResponsibleRank(true, true);
                _crewRankRnkIdResponsibleRank = (CrewRankEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _crewRankRnkIdResponsibleRank, new PropertyChangedEventHandler( OnCrewRankRnkIdResponsibleRankPropertyChanged ), "CrewRankRnkIdResponsibleRank", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.CrewRankEntityUsingRnkIdResponsibleRankStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type CrewRankEntity which the property _crewRankRnkIdResponsibleRank is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnCrewRankRnkIdResponsibleRankPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _defectReportWorkOrder</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.DrwId } );
            _defectReportWorkOrder = null;
        }

        /// <summary>setups the sync logic for member _defectReportWorkOrder</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncDefectReportWorkOrder(IEntityCore relatedEntity)
        {
            if(_defectReportWorkOrder!=relatedEntity)
            {
                DesetupSyncDefectReportWorkOrder(true, true);
                _defectReportWorkOrder = (DefectReportWorkOrderEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _defectReportWorkOrder, new PropertyChangedEventHandler( OnDefectReportWorkOrderPropertyChanged ), "DefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.DefectReportWorkOrderEntityUsingDrwIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type DefectReportWorkOrderEntity which the property _defectReportWorkOrder is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnDefectReportWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _department</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncDepartment(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.DepIdResponsibleDepartment } );
            _department = null;
        }

        /// <summary>setups the sync logic for member _department</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncDepartment(IEntityCore relatedEntity)
        {
            if(_department!=relatedEntity)
            {
                DesetupSyncDepartment(true, true);
                _department = (DepartmentEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _department, new PropertyChangedEventHandler( OnDepartmentPropertyChanged ), "Department", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.DepartmentEntityUsingDepIdResponsibleDepartmentStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type DepartmentEntity which the property _department is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnDepartmentPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _hotelDefectAttributeLookupHdaIdFixedType</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncHotelDefectAttributeLookupHdaIdFixedType(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdFixedType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdFixedTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdFixedType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdFixedTypeStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.HdaIdFixedType } );
            _hotelDefectAttributeLookupHdaIdFixedType = null;
        }

        /// <summary>setups the sync logic for member _hotelDefectAttributeLookupHdaIdFixedType</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncHotelDefectAttributeLookupHdaIdFixedType(IEntityCore relatedEntity)
        {
            if(_hotelDefectAttributeLookupHdaIdFixedType!=relatedEntity)
            {
                DesetupSyncHotelDefectAttributeLookupHdaIdFixedType(true, true);
                _hotelDefectAttributeLookupHdaIdFixedType = (HotelDefectAttributeLookupEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdFixedType, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdFixedTypePropertyChanged ), "HotelDefectAttributeLookupHdaIdFixedType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdFixedTypeStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type HotelDefectAttributeLookupEntity which the property _hotelDefectAttributeLookupHdaIdFixedType is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnHotelDefectAttributeLookupHdaIdFixedTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _hotelDefectAttributeLookupHdaIdStatus</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncHotelDefectAttributeLookupHdaIdStatus(bool signalRelatedEntity, bool resetFKFields)
        {
            // The trailing underscore marks the status relation's navigator, separate from the
            // fixed-type relation on the same lookup entity.
            base.PerformDesetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdStatus, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdStatusPropertyChanged ), "HotelDefectAttributeLookupHdaIdStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdStatusStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders_", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.HdaIdStatus } );
            _hotelDefectAttributeLookupHdaIdStatus = null;
        }

        /// <summary>setups the sync logic for member _hotelDefectAttributeLookupHdaIdStatus</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncHotelDefectAttributeLookupHdaIdStatus(IEntityCore relatedEntity)
        {
            if(_hotelDefectAttributeLookupHdaIdStatus!=relatedEntity)
            {
                DesetupSyncHotelDefectAttributeLookupHdaIdStatus(true, true);
                _hotelDefectAttributeLookupHdaIdStatus = (HotelDefectAttributeLookupEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _hotelDefectAttributeLookupHdaIdStatus, new PropertyChangedEventHandler( OnHotelDefectAttributeLookupHdaIdStatusPropertyChanged ), "HotelDefectAttributeLookupHdaIdStatus", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectAttributeLookupEntityUsingHdaIdStatusStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type HotelDefectAttributeLookupEntity which the property _hotelDefectAttributeLookupHdaIdStatus is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnHotelDefectAttributeLookupHdaIdStatusPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _hotelDefectReportWorkOrder</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncHotelDefectReportWorkOrder(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.WocompletedWithHrwId } );
            _hotelDefectReportWorkOrder = null;
        }

        /// <summary>setups the sync logic for member _hotelDefectReportWorkOrder</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncHotelDefectReportWorkOrder(IEntityCore relatedEntity)
        {
            if(_hotelDefectReportWorkOrder!=relatedEntity)
            {
                DesetupSyncHotelDefectReportWorkOrder(true, true);
                _hotelDefectReportWorkOrder = (HotelDefectReportWorkOrderEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _hotelDefectReportWorkOrder, new PropertyChangedEventHandler( OnHotelDefectReportWorkOrderPropertyChanged ), "HotelDefectReportWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectReportWorkOrderEntityUsingHrwIdWocompletedWithHrwIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type HotelDefectReportWorkOrderEntity which the property _hotelDefectReportWorkOrder is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnHotelDefectReportWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _hotelDefectWorkOrder</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncHotelDefectWorkOrder(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.HdwId } );
            _hotelDefectWorkOrder = null;
        }

        /// <summary>setups the sync logic for member _hotelDefectWorkOrder</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncHotelDefectWorkOrder(IEntityCore relatedEntity)
        {
            if(_hotelDefectWorkOrder!=relatedEntity)
            {
                DesetupSyncHotelDefectWorkOrder(true, true);
                _hotelDefectWorkOrder = (HotelDefectWorkOrderEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _hotelDefectWorkOrder, new PropertyChangedEventHandler( OnHotelDefectWorkOrderPropertyChanged ), "HotelDefectWorkOrder", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.HotelDefectWorkOrderEntityUsingHdwIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type HotelDefectWorkOrderEntity which the property _hotelDefectWorkOrder is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnHotelDefectWorkOrderPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _ppmAttributeLookupMlaIdIndicationType</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPpmAttributeLookupMlaIdIndicationType(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _ppmAttributeLookupMlaIdIndicationType, new PropertyChangedEventHandler( OnPpmAttributeLookupMlaIdIndicationTypePropertyChanged ), "PpmAttributeLookupMlaIdIndicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.MlaIdIndicationType } );
            _ppmAttributeLookupMlaIdIndicationType = null;
        }

        /// <summary>setups the sync logic for member _ppmAttributeLookupMlaIdIndicationType</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPpmAttributeLookupMlaIdIndicationType(IEntityCore relatedEntity)
        {
            if(_ppmAttributeLookupMlaIdIndicationType!=relatedEntity)
            {
                DesetupSyncPpmAttributeLookupMlaIdIndicationType(true, true);
                _ppmAttributeLookupMlaIdIndicationType = (PpmAttributeLookupEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _ppmAttributeLookupMlaIdIndicationType, new PropertyChangedEventHandler( OnPpmAttributeLookupMlaIdIndicationTypePropertyChanged ), "PpmAttributeLookupMlaIdIndicationType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmAttributeLookupEntityUsingMlaIdIndicationTypeStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type PpmAttributeLookupEntity which the property _ppmAttributeLookupMlaIdIndicationType is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPpmAttributeLookupMlaIdIndicationTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _ppmJobDescription</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPpmJobDescription(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.PjdId } );
            _ppmJobDescription = null;
        }

        /// <summary>setups the sync logic for member _ppmJobDescription</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPpmJobDescription(IEntityCore relatedEntity)
        {
            if(_ppmJobDescription!=relatedEntity)
            {
                DesetupSyncPpmJobDescription(true, true);
                _ppmJobDescription = (PpmJobDescriptionEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _ppmJobDescription, new PropertyChangedEventHandler( OnPpmJobDescriptionPropertyChanged ), "PpmJobDescription", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmJobDescriptionEntityUsingPjdIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type PpmJobDescriptionEntity which the property _ppmJobDescription is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPpmJobDescriptionPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _ppmJobIntervalType</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPpmJobIntervalType(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.PjiIdIntervalType } );
            _ppmJobIntervalType = null;
        }

        /// <summary>setups the sync logic for member _ppmJobIntervalType</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPpmJobIntervalType(IEntityCore relatedEntity)
        {
            if(_ppmJobIntervalType!=relatedEntity)
            {
                DesetupSyncPpmJobIntervalType(true, true);
                _ppmJobIntervalType = (PpmJobIntervalTypeEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _ppmJobIntervalType, new PropertyChangedEventHandler( OnPpmJobIntervalTypePropertyChanged ), "PpmJobIntervalType", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmJobIntervalTypeEntityUsingPjiIdIntervalTypeStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type PpmJobIntervalTypeEntity which the property _ppmJobIntervalType is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPpmJobIntervalTypePropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _ppmWorkOrderConditionPwcAfterId</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPpmWorkOrderConditionPwcAfterId(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderConditionPwcAfterId, new PropertyChangedEventHandler( OnPpmWorkOrderConditionPwcAfterIdPropertyChanged ), "PpmWorkOrderConditionPwcAfterId", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcAfterIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.PwcAfterId } );
            _ppmWorkOrderConditionPwcAfterId = null;
        }

        /// <summary>setups the sync logic for member _ppmWorkOrderConditionPwcAfterId</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPpmWorkOrderConditionPwcAfterId(IEntityCore relatedEntity)
        {
            if(_ppmWorkOrderConditionPwcAfterId!=relatedEntity)
            {
                DesetupSyncPpmWorkOrderConditionPwcAfterId(true, true);
                _ppmWorkOrderConditionPwcAfterId = (PpmWorkOrderConditionEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _ppmWorkOrderConditionPwcAfterId, new PropertyChangedEventHandler( OnPpmWorkOrderConditionPwcAfterIdPropertyChanged ), "PpmWorkOrderConditionPwcAfterId", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcAfterIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type PpmWorkOrderConditionEntity which the property _ppmWorkOrderConditionPwcAfterId is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPpmWorkOrderConditionPwcAfterIdPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _ppmWorkOrderConditionPwcBeforeId</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPpmWorkOrderConditionPwcBeforeId(bool signalRelatedEntity, bool resetFKFields)
        {
            // The trailing underscore marks the before-condition navigator, separate from the
            // after-condition one on the same entity.
            base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderConditionPwcBeforeId, new PropertyChangedEventHandler( OnPpmWorkOrderConditionPwcBeforeIdPropertyChanged ), "PpmWorkOrderConditionPwcBeforeId", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcBeforeIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders_", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.PwcBeforeId } );
            _ppmWorkOrderConditionPwcBeforeId = null;
        }

        /// <summary>setups the sync logic for member _ppmWorkOrderConditionPwcBeforeId</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPpmWorkOrderConditionPwcBeforeId(IEntityCore relatedEntity)
        {
            if(_ppmWorkOrderConditionPwcBeforeId!=relatedEntity)
            {
                DesetupSyncPpmWorkOrderConditionPwcBeforeId(true, true);
                _ppmWorkOrderConditionPwcBeforeId = (PpmWorkOrderConditionEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _ppmWorkOrderConditionPwcBeforeId, new PropertyChangedEventHandler( OnPpmWorkOrderConditionPwcBeforeIdPropertyChanged ), "PpmWorkOrderConditionPwcBeforeId", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmWorkOrderConditionEntityUsingPwcBeforeIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type PpmWorkOrderConditionEntity which the property _ppmWorkOrderConditionPwcBeforeId is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPpmWorkOrderConditionPwcBeforeIdPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _ppmWorkOrderReason</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncPpmWorkOrderReason(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.PwrId } );
            _ppmWorkOrderReason = null;
        }

        /// <summary>setups the sync logic for member _ppmWorkOrderReason</summary>
        /// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
        private void SetupSyncPpmWorkOrderReason(IEntityCore relatedEntity)
        {
            if(_ppmWorkOrderReason!=relatedEntity)
            {
                DesetupSyncPpmWorkOrderReason(true, true);
                _ppmWorkOrderReason = (PpmWorkOrderReasonEntity)relatedEntity;
                base.PerformSetupSyncRelatedEntity( _ppmWorkOrderReason, new PropertyChangedEventHandler( OnPpmWorkOrderReasonPropertyChanged ), "PpmWorkOrderReason", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.PpmWorkOrderReasonEntityUsingPwrIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type PpmWorkOrderReasonEntity which the property _ppmWorkOrderReason is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnPpmWorkOrderReasonPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Removes the sync logic for member _vessel</summary>
        /// <param name="signalRelatedEntity">If set to true, it will call the related entity's UnsetRelatedEntity method</param>
        /// <param name="resetFKFields">if set to true it will also reset the FK fields pointing to the related entity</param>
        private void DesetupSyncVessel(bool signalRelatedEntity, bool resetFKFields)
        {
            base.PerformDesetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.VesselEntityUsingVesIdStatic, true, signalRelatedEntity, "HotelDefectReportWorkOrders", resetFKFields, new int[] { (int)HotelDefectReportWorkOrderFieldIndex.VesId } );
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
                base.PerformSetupSyncRelatedEntity( _vessel, new PropertyChangedEventHandler( OnVesselPropertyChanged ), "Vessel", EvraTo.DataServices.ShipSure.DAL.RelationClasses.StaticHotelDefectReportWorkOrderRelations.VesselEntityUsingVesIdStatic, true, new string[] {  } );
            }
        }


        /// <summary>Handles property change events on the object of type VesselEntity which the property _vessel is set to. Used to notify the UI of possible changes made during validation of an action</summary>
        /// <param name="sender">The sender.</param>
        /// <param name="e">The <see cref="System.ComponentModel.PropertyChangedEventArgs"/> instance containing the event data.</param>
        private void OnVesselPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            switch(e.PropertyName)
            {
                default:
                    break;
            }
        }

        /// <summary>Initializes the class with empty data, as if it is a new Entity.</summary>
        /// <param name="validator">The validator object for this HotelDefectReportWorkOrderEntity</param>
        /// <param name="fields">Fields of this entity</param>
        private void InitClassEmpty(IValidator validator, IEntityFields2 fields)
        {
            OnInitializing();
            // Supplied fields are used as they are; otherwise a fresh field set is created for a
            // new entity.
            base.Fields = fields ?? CreateFields();
            base.Validator = validator;
        	InitClassMembers();

            OnInitialized();
        }
        /// <summary>Collection containing all relations of this IEntity implementing type</summary>
        public static EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderRelations Relations
        {
            // A new relations object is created on every access; cache it locally in loops.
            get	{ return new EvraTo.DataServices.ShipSure.DAL.RelationClasses.HotelDefectReportWorkOrderRelations(); }
        }
        /// <summary>Dictionary with custom properties for the type of this entity.</summary>
        public static Dictionary<string, string> CustomProperties
        {
			get { return _customProperties;}
        }
        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrders
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory)));
                // Index 0 holds because GetRelationsForField adds exactly one relation for each
                // known name.
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectReportWorkOrders")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrders", RelationType.OneToMany);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrderPartsUseds
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderPartsUsedEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectReportWorkOrderPartsUseds")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderPartsUsedEntity, 0, null, null, null, null, "HotelDefectReportWorkOrderPartsUseds", RelationType.OneToMany);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrderRanks
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderRankEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectReportWorkOrderRanks")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderRankEntity, 0, null, null, null, null, "HotelDefectReportWorkOrderRanks", RelationType.OneToMany);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrderSymptoms
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderSymptomEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectReportWorkOrderSymptoms")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderSymptomEntity, 0, null, null, null, null, "HotelDefectReportWorkOrderSymptoms", RelationType.OneToMany);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrderRescheduleds
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity>(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderRescheduledEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectWorkOrderRescheduleds")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderRescheduledEntity, 0, null, null, null, null, "HotelDefectWorkOrderRescheduleds", RelationType.OneToMany);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewRankRnkIdApprover
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("CrewRankRnkIdApprover")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankRnkIdApprover", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathCrewRankRnkIdResponsibleRank
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(CrewRankEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("CrewRankRnkIdResponsibleRank")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.CrewRankEntity, 0, null, null, null, null, "CrewRankRnkIdResponsibleRank", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathDefectReportWorkOrder
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DefectReportWorkOrderEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("DefectReportWorkOrder")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DefectReportWorkOrderEntity, 0, null, null, null, null, "DefectReportWorkOrder", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathDepartment
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(DepartmentEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("Department")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.DepartmentEntity, 0, null, null, null, null, "Department", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookupHdaIdFixedType
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectAttributeLookupHdaIdFixedType")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookupHdaIdFixedType", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectAttributeLookupHdaIdStatus
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectAttributeLookupEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectAttributeLookupHdaIdStatus")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectAttributeLookupEntity, 0, null, null, null, null, "HotelDefectAttributeLookupHdaIdStatus", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectReportWorkOrder
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectReportWorkOrderEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectReportWorkOrder")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, 0, null, null, null, null, "HotelDefectReportWorkOrder", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathHotelDefectWorkOrder
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(HotelDefectWorkOrderEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("HotelDefectWorkOrder")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectWorkOrderEntity, 0, null, null, null, null, "HotelDefectWorkOrder", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmAttributeLookupMlaIdIndicationType
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmAttributeLookupEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("PpmAttributeLookupMlaIdIndicationType")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmAttributeLookupEntity, 0, null, null, null, null, "PpmAttributeLookupMlaIdIndicationType", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmJobDescription
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobDescriptionEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("PpmJobDescription")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobDescriptionEntity, 0, null, null, null, null, "PpmJobDescription", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmJobIntervalType
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmJobIntervalTypeEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("PpmJobIntervalType")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmJobIntervalTypeEntity, 0, null, null, null, null, "PpmJobIntervalType", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderConditionPwcAfterId
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderConditionEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("PpmWorkOrderConditionPwcAfterId")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, 0, null, null, null, null, "PpmWorkOrderConditionPwcAfterId", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderConditionPwcBeforeId
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderConditionEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("PpmWorkOrderConditionPwcBeforeId")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderConditionEntity, 0, null, null, null, null, "PpmWorkOrderConditionPwcBeforeId", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathPpmWorkOrderReason
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(PpmWorkOrderReasonEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("PpmWorkOrderReason")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.PpmWorkOrderReasonEntity, 0, null, null, null, null, "PpmWorkOrderReason", RelationType.ManyToOne);
            }
        }

        /// <summary>Returns a prefetch path element which will prefetch the related entities of the entity that was queried right after the query for it was executed.</summary>
        /// <remarks>Supply this object when executing a query (LLBLGenProDataAccessAdapter.FetchEntity or LLBLGenProDataAccessAdapter.FetchQuery)</remarks>
        public static IPrefetchPathElement2 PrefetchPathVessel
        {
            get
            {
                IEntityCollection2 collection = new EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection(EntityFactoryCache2.GetEntityFactory(typeof(VesselEntityFactory)));
                IEntityRelation relation = (IEntityRelation)HotelDefectReportWorkOrderEntity.GetRelationsForField("Vessel")[0];
				return new PrefetchPathElement2(collection, relation, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity, (int)EvraTo.DataServices.ShipSure.DAL.EntityType.VesselEntity, 0, null, null, null, null, "Vessel", RelationType.ManyToOne);
            }
        }

		/// <summary>Gets the custom properties for this entity type</summary>
		/// <remarks>Used by dataaccess logic</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, string> CustomPropertiesOfType { get { return CustomProperties; } }
		/// <summary>Gets the fields custom properties for this entity type</summary>
		/// <remarks>Used by dataaccess logic</remarks>
		public static Dictionary<string, Dictionary<string, string>> FieldsCustomProperties { get { return _fieldsCustomProperties;}}
		/// <summary>Gets the fields custom properties for this entity type</summary>
		/// <remarks>Used by dataaccess logic</remarks>
		[Browsable(false), XmlIgnore]
		protected override Dictionary<string, Dictionary<string, string>> FieldsCustomPropertiesOfType{get {return FieldsCustomProperties;}}
		/// <summary>The DepIdResponsibleDepartment property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."DepIdResponsibleDepartment".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String DepIdResponsibleDepartment
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.DepIdResponsibleDepartment, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.DepIdResponsibleDepartment, value); }
		}
		/// <summary>The DrwId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."DrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String DrwId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.DrwId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.DrwId, value); }
		}
		/// <summary>The HdaIdFixedType property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HdaIdFixedType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String HdaIdFixedType
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HdaIdFixedType, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HdaIdFixedType, value); }
		}
		/// <summary>The HdaIdStatus property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HdaIdStatus".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String HdaIdStatus
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HdaIdStatus, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HdaIdStatus, value); }
		}
		/// <summary>The HdwId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HdwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String HdwId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HdwId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HdwId, value); }
		}
		/// <summary>The HdwWorkDoneDate property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HdwWorkDoneDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> HdwWorkDoneDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HdwWorkDoneDate, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HdwWorkDoneDate, value); }
		}
		/// <summary>The HrwClosedBy property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwClosedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String HrwClosedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwClosedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwClosedBy, value); }
		}
		/// <summary>The HrwClosedDate property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwClosedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> HrwClosedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwClosedDate, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwClosedDate, value); }
		}
		/// <summary>The HrwCompletedDate property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwCompletedDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> HrwCompletedDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwCompletedDate, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwCompletedDate, value); }
		}
		/// <summary>The HrwCreatedBy property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwCreatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String HrwCreatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwCreatedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwCreatedBy, value); }
		}
		/// <summary>The HrwCreatedOn property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwCreatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime HrwCreatedOn
		{
			// Non-nullable, and it is filled on save by the audit stamping unless that is
			// bypassed.
			get { return (System.DateTime)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwCreatedOn, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwCreatedOn, value); }
		}
		/// <summary>The HrwDeleted property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwDeleted".<br/>Table field type characteristics (type, precision, scale, length): Bit, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Boolean> HrwDeleted
		{
			get { return (System.Nullable<System.Boolean>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwDeleted, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwDeleted, value); }
		}
		/// <summary>The HrwDueDate property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwDueDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> HrwDueDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwDueDate, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwDueDate, value); }
		}
		/// <summary>The HrwDueHours property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwDueHours".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> HrwDueHours
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwDueHours, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwDueHours, value); }
		}
		/// <summary>The HrwEventReadings property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwEventReadings".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> HrwEventReadings
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwEventReadings, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwEventReadings, value); }
		}
		/// <summary>The HrwHodapprovalBy property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwHODApprovalBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String HrwHodapprovalBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalBy, value); }
		}
		/// <summary>The HrwHodapprovalDate property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwHODApprovalDate".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.DateTime> HrwHodapprovalDate
		{
			get { return (System.Nullable<System.DateTime>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalDate, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwHodapprovalDate, value); }
		}
		/// <summary>The HrwId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String HrwId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwId, value); }
		}
		/// <summary>The HrwIntervalValue property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwIntervalValue".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> HrwIntervalValue
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwIntervalValue, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwIntervalValue, value); }
		}
		/// <summary>The HrwName property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwName".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 100.<br/></remarks>
		public virtual System.String HrwName
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwName, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwName, value); }
		}
		/// <summary>The HrwReason property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwReason".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 500.<br/></remarks>
		public virtual System.String HrwReason
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwReason, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwReason, value); }
		}
		/// <summary>The HrwRemark property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwRemark".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 1000.<br/></remarks>
		public virtual System.String HrwRemark
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwRemark, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwRemark, value); }
		}
		/// <summary>The HrwRevolutions property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwRevolutions".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> HrwRevolutions
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwRevolutions, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwRevolutions, value); }
		}
		/// <summary>The HrwRunningHours property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwRunningHours".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> HrwRunningHours
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwRunningHours, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwRunningHours, value); }
		}
		/// <summary>The HrwSpentHour property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwSpentHour".<br/>Table field type characteristics (type, precision, scale, length): Int, 10, 0, 0.<br/></remarks>
		public virtual System.Nullable<System.Int32> HrwSpentHour
		{
			get { return (System.Nullable<System.Int32>)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwSpentHour, false); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwSpentHour, value); }
		}
		/// <summary>The HrwUpdatedBy property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwUpdatedBy".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String HrwUpdatedBy
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwUpdatedBy, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwUpdatedBy, value); }
		}
		/// <summary>The HrwUpdatedOn property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."HrwUpdatedOn".<br/>Table field type characteristics (type, precision, scale, length): DateTime, 0, 0, 0.<br/></remarks>
		public virtual System.DateTime HrwUpdatedOn
		{
			get { return (System.DateTime)GetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwUpdatedOn, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.HrwUpdatedOn, value); }
		}
		/// <summary>The MlaIdIndicationType property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."MlaIdIndicationType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String MlaIdIndicationType
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.MlaIdIndicationType, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.MlaIdIndicationType, value); }
		}
		/// <summary>The PjcId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."PjcId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String PjcId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.PjcId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.PjcId, value); }
		}
		/// <summary>The PjdId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."PjdId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String PjdId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.PjdId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.PjdId, value); }
		}
		/// <summary>The PjiIdIntervalType property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."PjiIdIntervalType".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String PjiIdIntervalType
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.PjiIdIntervalType, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.PjiIdIntervalType, value); }
		}
		/// <summary>The PjlId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."PjlId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String PjlId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.PjlId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.PjlId, value); }
		}
		/// <summary>The PwcAfterId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."PwcAfterId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String PwcAfterId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.PwcAfterId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.PwcAfterId, value); }
		}
		/// <summary>The PwcBeforeId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."PwcBeforeId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String PwcBeforeId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.PwcBeforeId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.PwcBeforeId, value); }
		}
		/// <summary>The PwrId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."PwrId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 10.<br/></remarks>
		public virtual System.String PwrId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.PwrId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.PwrId, value); }
		}
		/// <summary>The RnkIdApprover property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."RnkIdApprover".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/></remarks>
		public virtual System.String RnkIdApprover
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.RnkIdApprover, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.RnkIdApprover, value); }
		}
		/// <summary>The RnkIdResponsibleRank property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."RnkIdResponsibleRank".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 5.<br/></remarks>
		public virtual System.String RnkIdResponsibleRank
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.RnkIdResponsibleRank, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.RnkIdResponsibleRank, value); }
		}
		/// <summary>The Rowguid property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."RowGUID".<br/>Table field type characteristics (type, precision, scale, length): UniqueIdentifier, 0, 0, 0.<br/></remarks>
		public virtual System.Guid Rowguid
		{
			// Non-nullable Guid; nothing in this class assigns it.
			get { return (System.Guid)GetValue((int)HotelDefectReportWorkOrderFieldIndex.Rowguid, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.Rowguid, value); }
		}
		/// <summary>The VesId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."VesId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 40.<br/></remarks>
		public virtual System.String VesId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.VesId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.VesId, value); }
		}
		/// <summary>The WocompletedWithDescription property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."WOCompletedWithDescription".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 800.<br/></remarks>
		public virtual System.String WocompletedWithDescription
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.WocompletedWithDescription, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.WocompletedWithDescription, value); }
		}
		/// <summary>The WocompletedWithHrwId property of the Entity HotelDefectReportWorkOrder<br/><br/></summary>
		/// <remarks>Mapped on  table field: "HotelDefectReportWorkOrder"."WOCompletedWithHrwId".<br/>Table field type characteristics (type, precision, scale, length): NVarChar, 0, 0, 20.<br/></remarks>
		public virtual System.String WocompletedWithHrwId
		{
			get { return (System.String)GetValue((int)HotelDefectReportWorkOrderFieldIndex.WocompletedWithHrwId, true); }
			set	{ SetValue((int)HotelDefectReportWorkOrderFieldIndex.WocompletedWithHrwId, value); }
		}
		/// <summary>Gets the related entities of type 'HotelDefectReportWorkOrderEntity' which are handled as a 1:n relation, where this is the 1 side: 'HotelDefectReportWorkOrders'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectReportWorkOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderEntity> HotelDefectReportWorkOrders { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderEntity, HotelDefectReportWorkOrderEntityFactory>("HotelDefectReportWorkOrder", true, false, ref _hotelDefectReportWorkOrders); } }

		/// <summary>Gets the related entities of type 'HotelDefectReportWorkOrderPartsUsedEntity' which are handled as a 1:n relation, where this is the 1 side: 'HotelDefectReportWorkOrderPartsUseds'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectReportWorkOrderPartsUsedEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderPartsUsedEntity> HotelDefectReportWorkOrderPartsUseds { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderPartsUsedEntity, HotelDefectReportWorkOrderPartsUsedEntityFactory>("HotelDefectReportWorkOrder", true, false, ref _hotelDefectReportWorkOrderPartsUseds); } }

		/// <summary>Gets / sets related entity of type 'HotelDefectReportWorkOrderRankEntity' which has to be handled as a 1:n relation, where this is the 1 side: 'HotelDefectReportWorkOrderRanks'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectReportWorkOrderRankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderRankEntity> HotelDefectReportWorkOrderRanks { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderRankEntity, HotelDefectReportWorkOrderRankEntityFactory>("HotelDefectReportWorkOrder", true, false, ref _hotelDefectReportWorkOrderRanks); } }

		/// <summary>Gets / sets related entity of type 'HotelDefectReportWorkOrderSymptomEntity' which has to be handled as a 1:n relation, where this is the 1 side: 'HotelDefectReportWorkOrderSymptoms'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectReportWorkOrderSymptomEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectReportWorkOrderSymptomEntity> HotelDefectReportWorkOrderSymptoms { get { return GetOrCreateEntityCollection<HotelDefectReportWorkOrderSymptomEntity, HotelDefectReportWorkOrderSymptomEntityFactory>("HotelDefectReportWorkOrder", true, false, ref _hotelDefectReportWorkOrderSymptoms); } }

		/// <summary>Gets / sets related entity of type 'HotelDefectWorkOrderRescheduledEntity' which has to be handled as a 1:n relation, where this is the 1 side: 'HotelDefectWorkOrderRescheduleds'.<br/><br/></summary>
		[SD.LLBLGen.Pro.ORMSupportClasses.TypeContainedAttribute(typeof(HotelDefectWorkOrderRescheduledEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<HotelDefectWorkOrderRescheduledEntity> HotelDefectWorkOrderRescheduleds { get { return GetOrCreateEntityCollection<HotelDefectWorkOrderRescheduledEntity, HotelDefectWorkOrderRescheduledEntityFactory>("HotelDefectReportWorkOrder", true, false, ref _hotelDefectWorkOrderRescheduleds); } }



		/// <summary>Gets / sets related entity of type 'CrewRankEntity'. This property/'CrewRankEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRankRnkIdApprover
		{
			get	{ return _crewRankRnkIdApprover; }
			// During deserialization only the local sync is rebuilt, because the other side is
			// restored separately and must not be signalled.
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewRankRnkIdApprover(value);
				}
				else
				{
					// Outside deserialization the base class updates both sides and the foreign
					// key field.
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "CrewRankRnkIdApprover", _crewRankRnkIdApprover, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'CrewRankEntity'. This property/'CrewRankEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual CrewRankEntity CrewRankRnkIdResponsibleRank
		{
			get	{ return _crewRankRnkIdResponsibleRank; }
			set { if(base.IsDeserializing)
				{
					SetupSyncCrewRankRnkIdResponsibleRank(value);
				}
				else
				{
					// This must match the underscored reverse navigator used in
					// DesetupSyncCrewRankRnkIdResponsibleRank.
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders_", "CrewRankRnkIdResponsibleRank", _crewRankRnkIdResponsibleRank, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DefectReportWorkOrderEntity'. This property/'DefectReportWorkOrderEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual DefectReportWorkOrderEntity DefectReportWorkOrder
		{
			get	{ return _defectReportWorkOrder; }
			set { if(base.IsDeserializing)
				{
					SetupSyncDefectReportWorkOrder(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "DefectReportWorkOrder", _defectReportWorkOrder, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'DepartmentEntity'. This property/'DepartmentEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual DepartmentEntity Department
		{
			get	{ return _department; }
			set { if(base.IsDeserializing)
				{
					SetupSyncDepartment(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "Department", _department, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity'. This property/'HotelDefectAttributeLookupEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookupHdaIdFixedType
		{
			get	{ return _hotelDefectAttributeLookupHdaIdFixedType; }
			set { if(base.IsDeserializing)
				{
					SetupSyncHotelDefectAttributeLookupHdaIdFixedType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "HotelDefectAttributeLookupHdaIdFixedType", _hotelDefectAttributeLookupHdaIdFixedType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectAttributeLookupEntity'. This property/'HotelDefectAttributeLookupEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectAttributeLookupEntity HotelDefectAttributeLookupHdaIdStatus
		{
			get	{ return _hotelDefectAttributeLookupHdaIdStatus; }
			set { if(base.IsDeserializing)
				{
					SetupSyncHotelDefectAttributeLookupHdaIdStatus(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders_", "HotelDefectAttributeLookupHdaIdStatus", _hotelDefectAttributeLookupHdaIdStatus, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectReportWorkOrderEntity'. This property/'HotelDefectReportWorkOrderEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectReportWorkOrderEntity HotelDefectReportWorkOrder
		{
			get	{ return _hotelDefectReportWorkOrder; }
			set { if(base.IsDeserializing)
				{
					SetupSyncHotelDefectReportWorkOrder(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "HotelDefectReportWorkOrder", _hotelDefectReportWorkOrder, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'HotelDefectWorkOrderEntity'. This property/'HotelDefectWorkOrderEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual HotelDefectWorkOrderEntity HotelDefectWorkOrder
		{
			get	{ return _hotelDefectWorkOrder; }
			set { if(base.IsDeserializing)
				{
					SetupSyncHotelDefectWorkOrder(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "HotelDefectWorkOrder", _hotelDefectWorkOrder, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmAttributeLookupEntity'. This property/'PpmAttributeLookupEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmAttributeLookupEntity PpmAttributeLookupMlaIdIndicationType
		{
			get	{ return _ppmAttributeLookupMlaIdIndicationType; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmAttributeLookupMlaIdIndicationType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "PpmAttributeLookupMlaIdIndicationType", _ppmAttributeLookupMlaIdIndicationType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobDescriptionEntity'. This property/'PpmJobDescriptionEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobDescriptionEntity PpmJobDescription
		{
			get	{ return _ppmJobDescription; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmJobDescription(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "PpmJobDescription", _ppmJobDescription, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmJobIntervalTypeEntity'. This property/'PpmJobIntervalTypeEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmJobIntervalTypeEntity PpmJobIntervalType
		{
			get	{ return _ppmJobIntervalType; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmJobIntervalType(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "PpmJobIntervalType", _ppmJobIntervalType, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmWorkOrderConditionEntity'. This property/'PpmWorkOrderConditionEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderConditionEntity PpmWorkOrderConditionPwcAfterId
		{
			get	{ return _ppmWorkOrderConditionPwcAfterId; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmWorkOrderConditionPwcAfterId(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "PpmWorkOrderConditionPwcAfterId", _ppmWorkOrderConditionPwcAfterId, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmWorkOrderConditionEntity'. This property/'PpmWorkOrderConditionEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderConditionEntity PpmWorkOrderConditionPwcBeforeId
		{
			get	{ return _ppmWorkOrderConditionPwcBeforeId; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmWorkOrderConditionPwcBeforeId(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders_", "PpmWorkOrderConditionPwcBeforeId", _ppmWorkOrderConditionPwcBeforeId, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'PpmWorkOrderReasonEntity'. This property/'PpmWorkOrderReasonEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual PpmWorkOrderReasonEntity PpmWorkOrderReason
		{
			get	{ return _ppmWorkOrderReason; }
			set { if(base.IsDeserializing)
				{
					SetupSyncPpmWorkOrderReason(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "PpmWorkOrderReason", _ppmWorkOrderReason, true);
				}
			}
		}

		/// <summary>Gets / sets related entity of type 'VesselEntity'. This property/'VesselEntity' field is used for an optional relation and can be used for eager loading related entities. The entity is fetched when the Entity of this type is fetched and prefetch path indicates to load this related entity.<br/><br/></summary>
		[Browsable(false)]
		public virtual VesselEntity Vessel
		{
			get	{ return _vessel; }
			set { if(base.IsDeserializing)
				{
					SetupSyncVessel(value);
				}
				else
				{
					base.SetSingleRelatedEntityNavigator(value, "HotelDefectReportWorkOrders", "Vessel", _vessel, true);
				}
			}
		}
		
		/// <summary>Gets the inheritance hierarchy type this entity belongs to.</summary>
		protected override InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return InheritanceHierarchyType.None;}}
		/// <summary>Returns true if this entity is a subtype, false otherwise.</summary>
		protected override bool LLBLGenProIsSubType { get { return false; } }
		/// <summary>Gets the type of the Entity as a int, for database storage in the hierarchy type field. </summary>
		/// <remarks>Used by dataaccess logic.</remarks>
		[Browsable(false), XmlIgnore]
		protected override int LLBLGenProEntityTypeValue
		{ 
			get { return (int)EvraTo.DataServices.ShipSure.DAL.EntityType.HotelDefectReportWorkOrderEntity; }
		}
        /// <summary>Initializes custom properties</summary>
        protected override void OnInitialized()
        {
            base.OnInitialized();
        }

        /// <summary>Validation changed event handler</summary>
        public event EventHandler ValidationChanged;

        /// <summary>Indicates whether the entity validate successfully.</summary>
        public bool IsValidEntity
        {
            get
            {
                return _isValid;
            }
            set
            {
                // The event fires only on a real change, so repeated validations with the same
                // outcome raise nothing.
                if (_isValid != value)
                {
                    _isValid = value;
                    if (ValidationChanged != null)
                        ValidationChanged(this, EventArgs.Empty);
                }
            }
        }

        /// <summary>Validates the entity and returns whether it is valid.</summary>
        /// <returns>True if the entity has no field errors, otherwise false</returns>
        public bool ValidateThis()
        {
            // Rules only add errors; an error left from an earlier run is not cleared here, so the
            // entity stays invalid until that error is removed elsewhere.
            foreach (var rule in _validationRules)
            {
                var result = rule.Value();
                if (!string.IsNullOrEmpty(result))
                {
                    this.SetEntityFieldError(rule.Key, result, false);
                    // Raises a property change so bound views pick up the new field error.
                    OnPropertyChanged(rule.Key);
                }
            }

            // Validity reflects every recorded field error, not only those from this run.
            IsValidEntity = (DataErrorInfoErrorsPerField == null || DataErrorInfoErrorsPerField.Count == 0);
            return IsValidEntity;
        }

        /// <summary>
        /// Stamps audit fields by name suffix, so any field ending in CreatedBy, CreatedOn,
        /// UpdatedBy or UpdatedOn is filled, whatever its prefix.
        /// </summary>
        private void SetAuditFields()
        {
            var userService = ServiceLocator.Current.GetInstance<IContextUserService>();

            foreach (var fieldName in Fields.GetFieldNames())
            {
                // Created fields are written only while the entity is new, so later saves never
                // overwrite the original creator or creation time.
                if (IsNew)
                {
                    // first time creation
                    if (fieldName.EndsWith("CreatedBy"))
                    {
                        // A null user id leaves the By field unchanged rather than clearing it.
                        if (userService.GetCurrentUser().UserId != null)
                        {
                            Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                        }
                    }
                    if (fieldName.EndsWith("CreatedOn"))
                    {
                        // Local time rather than UTC; the Updated stamp below uses the same clock.
                        Fields[fieldName].CurrentValue = DateTime.Now;
                    }
                }

                // creation / update
                if (fieldName.EndsWith("UpdatedBy"))
                {
                    if (userService.GetCurrentUser().UserId != null)
                    {
                        Fields[fieldName].CurrentValue = userService.GetCurrentUser().UserId;
                    }
                }
                if (fieldName.EndsWith("UpdatedOn"))
                {
                    Fields[fieldName].CurrentValue = DateTime.Now;
                }
            }
        }

        /// <summary>
        /// This flag is used for testing purposes.
        /// You can set this to True (in Unit Test for example) to prevent automatic updating of audit fields e.g. [ABCCreatedBy, ABCCreatedOn, ABCUpdatedBy, ABCUpdateOn]
        /// </summary>
        public bool ByPassAutoAuditing { get; set; }

        /// <summary>Perform before save operations</summary>
        protected override void OnBeforeEntitySave()
        {
            // Save pipeline order matters: audit stamping runs before validation so rules see the
            // stamped values, and key generation runs last so a rejected entity never takes a key.
            base.OnBeforeEntitySave();

            // Auto-Generate Audit Fields in Entity
            if (!ByPassAutoAuditing) SetAuditFields();

            // An invalid entity aborts the save by throwing; nothing below runs and no key is
            // generated.
            if (!ValidateThis())
            {
                var strBuilder = new StringBuilder();
                // Field errors can also come from SetRelatedEntityFieldError, so the message lists
                // every recorded error, not only those from the rules run here.
                if (DataErrorInfoErrorsPerField != null)
                {
                    foreach (var errorMessage in DataErrorInfoErrorsPerField)
                    {
                        strBuilder.Append(Environment.NewLine);
                        strBuilder.Append(errorMessage.Value);
                    }
                }
                // Each error sits on its own line after the fixed header, so two field errors give
                // the header followed by two lines.
                throw new ORMEntityValidationException("An attempt to save invalid data was identified. Please review the following errors - " + Environment.NewLine + strBuilder, this);
            }

            #region Primary Key Generator Check

            // A key is generated only for a new entity with a single string key whose value is
            // still null; a caller-supplied HrwId is kept, and an empty string counts as supplied.
            if (this.IsNew)
            {
                if (this.PrimaryKeyFields.Count == 1)
                {
                    if (this.PrimaryKeyFields[0].DataType == typeof(string))
                    {
                        if (this.PrimaryKeyFields[0].CurrentValue == null)
                        {
                            IPrimaryKeyGenerator primaryKeyGenerator = ServiceLocator.Current.GetInstance<IPrimaryKeyGenerator>();
                            // The generator decides whether this entity follows the standard
                            // identifier scheme; if it does not, the key stays null and the save
                            // goes ahead without one.
                            if (primaryKeyGenerator.IsEvraToStandardIdentifier(this))
                            {
                                string newKey = primaryKeyGenerator.GeneratePrimaryKey(this);
                                this.PrimaryKeyFields[0].CurrentValue = newKey;
                            }
                        }
                    }
                }
            }

            #endregion
        }

        /// <summary>
        ///  Sets the specified error result to the field name.
        ///  </summary>
        /// <param name="fieldname">The name of the field to set the error to.</param>
        /// <param name="result">The string error message for result.</param>
        public void SetRelatedEntityFieldError(string fieldname, string result)
        {
            // Lets callers record an error against any field name; ValidateThis then reports the
            // entity as invalid.
            this.SetEntityFieldError(fieldname, result, false);
            OnPropertyChanged(fieldname);
        }


		/// <summary>Member names class which is used by holding the member names of this entity.</summary>
		public static class MemberNames
		{
			/// <summary>Member name CrewRankRnkIdApprover.</summary>
			public static readonly string CrewRankRnkIdApprover = "CrewRankRnkIdApprover";
			/// <summary>Member name CrewRankRnkIdResponsibleRank.</summary>
			public static readonly string CrewRankRnkIdResponsibleRank = "CrewRankRnkIdResponsibleRank";
			/// <summary>Member name DefectReportWorkOrder.</summary>
			public static readonly string DefectReportWorkOrder = "DefectReportWorkOrder";
			/// <summary>Member name Department.</summary>
			public static readonly string Department = "Department";
			/// <summary>Member name HotelDefectAttributeLookupHdaIdFixedType.</summary>
			public static readonly string HotelDefectAttributeLookupHdaIdFixedType = "HotelDefectAttributeLookupHdaIdFixedType";
			/// <summary>Member name HotelDefectAttributeLookupHdaIdStatus.</summary>
			public static readonly string HotelDefectAttributeLookupHdaIdStatus = "HotelDefectAttributeLookupHdaIdStatus";
			/// <summary>Member name HotelDefectReportWorkOrder.</summary>
			public static readonly string HotelDefectReportWorkOrder = "HotelDefectReportWorkOrder";
			/// <summary>Member name HotelDefectWorkOrder.</summary>
			public static readonly string HotelDefectWorkOrder = "HotelDefectWorkOrder";
			/// <summary>Member name PpmAttributeLookupMlaIdIndicationType.</summary>
			public static readonly string PpmAttributeLookupMlaIdIndicationType = "PpmAttributeLookupMlaIdIndicationType";
			/// <summary>Member name PpmJobDescription.</summary>
			public static readonly string PpmJobDescription = "PpmJobDescription";
			/// <summary>Member name PpmJobIntervalType.</summary>
			public static readonly string PpmJobIntervalType = "PpmJobIntervalType";
			/// <summary>Member name PpmWorkOrderConditionPwcAfterId.</summary>
			public static readonly string PpmWorkOrderConditionPwcAfterId = "PpmWorkOrderConditionPwcAfterId";
			/// <summary>Member name PpmWorkOrderConditionPwcBeforeId.</summary>
			public static readonly string PpmWorkOrderConditionPwcBeforeId = "PpmWorkOrderConditionPwcBeforeId";
			/// <summary>Member name PpmWorkOrderReason.</summary>
			public static readonly string PpmWorkOrderReason = "PpmWorkOrderReason";
			/// <summary>Member name Vessel.</summary>
			public static readonly string Vessel = "Vessel";
			/// <summary>Member name HotelDefectReportWorkOrders.</summary>
			public static readonly string HotelDefectReportWorkOrders = "HotelDefectReportWorkOrders";
			/// <summary>Member name HotelDefectReportWorkOrderPartsUseds.</summary>
			public static readonly string HotelDefectReportWorkOrderPartsUseds = "HotelDefectReportWorkOrderPartsUseds";
			/// <summary>Member name HotelDefectReportWorkOrderRanks.</summary>
			public static readonly string HotelDefectReportWorkOrderRanks = "HotelDefectReportWorkOrderRanks";
			/// <summary>Member name HotelDefectReportWorkOrderSymptoms.</summary>
			public static readonly string HotelDefectReportWorkOrderSymptoms = "HotelDefectReportWorkOrderSymptoms";
			/// <summary>Member name HotelDefectWorkOrderRescheduleds.</summary>
			public static readonly string HotelDefectWorkOrderRescheduleds = "HotelDefectWorkOrderRescheduleds";
		}
	}
}
