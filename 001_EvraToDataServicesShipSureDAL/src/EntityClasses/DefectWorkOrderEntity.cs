/*
 * Represents one defect work order row as an LLBLGen Pro entity and holds its related entities,
 * both collections of child rows and single referenced rows. Every public constructor sets the
 * entity up through InitClassEmpty, and two of them then assign the DwoId key. The deserialization
 * constructor restores the related objects and subscribes to their save events. After
 * construction, the LLBLGen Pro sync logic calls two overrides: PerformDesyncSetupFKFieldChange
 * drops the matching reference when a foreign key field changes, and SetRelatedEntityProperty
 * assigns a related entity by its property name. The two static custom-property dictionaries are
 * shared by every instance and are filled once by the static constructor.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'DefectWorkOrder'.<br /><br /></summary>
	public partial class DefectWorkOrderEntity : CommonEntityBase
	{
		/// <summary>
		/// Collections of related child entities, one per relation. SetRelatedEntityProperty adds
		/// to them through their public properties rather than these fields. The deserialization
		/// constructor restores them only when serialization optimization is not Fast.
		/// </summary>
		private EntityCollection<DefectActionTakenEntity> _defectActionTakens;
		private EntityCollection<DefectAuditLogEntity> _defectAuditLogs;
		private EntityCollection<DefectTaskWorkOrderEntity> _defectTaskWorkOrders;
		private EntityCollection<DefectWorkOrderAccessoryWorkEntity> _defectWorkOrderAccessoryWorks;
		private EntityCollection<DefectWorkOrderCocDetailEntity> _defectWorkOrderCocDetails;
		private EntityCollection<DefectWorkOrderDocumentEntity> _defectWorkOrderDocuments;
		private EntityCollection<DefectWorkOrderRelatedJobEntity> _defectWorkOrderRelatedJobs;
		private EntityCollection<DefectWorkOrderRequisitionEntity> _defectWorkOrderRequisitions;
		private EntityCollection<DefectWorkOrderRescheduledEntity> _defectWorkOrderRescheduleds;
		private EntityCollection<DefectWorkOrderSpecificationDetailEntity> _defectWorkOrderSpecificationDetails;
		private EntityCollection<HotelDefectWorkOrderEntity> _hotelDefectWorkOrders;
		private EntityCollection<FindingActionEntity> _findingActions;
		private EntityCollection<InspectionActionLogEntity> _inspectionActionLogs;
		private EntityCollection<InspectionFindingEntity> _inspectionFindings;
		/// <summary>
		/// Single related entities. After deserialization, each non-null one has OnEntityAfterSave
		/// subscribed to its AfterSave event.
		/// </summary>
		private AccountMasterEntity _accountMaster;
		private CrewRankEntity _crewRank;
		private CurrencyEntity _currency;
		private DefectAttributeLookupEntity _defectAttributeLookup;
		/// <summary>
		/// The seven DefectAttributeLookupEntity fields share one type and differ only by suffix.
		/// PerformDesyncSetupFKFieldChange maps them as follows: DalIdCategory to the unsuffixed
		/// field, DalIdImpactOfDefect to the single underscore, DalIdOffhirePeriod to the double
		/// underscore, and DalIdPriority, DalIdSiteType, DalIdStaffType and DalIdStatus to 1, 2, 3
		/// and 4.
		/// </summary>
		private DefectAttributeLookupEntity _defectAttributeLookup_;
		private DefectAttributeLookupEntity _defectAttributeLookup__;
		private DefectAttributeLookupEntity _defectAttributeLookup1;
		private DefectAttributeLookupEntity _defectAttributeLookup2;
		private DefectAttributeLookupEntity _defectAttributeLookup3;
		private DefectAttributeLookupEntity _defectAttributeLookup4;
		private PpmJobLayoutEntity _ppmJobLayout;
		private ProjectEntity _project;
		private RiskAssessmentAreaEntity _riskAssessmentArea;
		private PosAttributeLookupEntity _posAttributeLookup;
		private SystemAreaSubCategoryEntity _systemAreaSubCategory;
		private VesparticularEntity _vesparticular;
		private VesselEntity _vessel;
		private VesselComponentEntity _vesselComponent;
		/// <summary>
		/// Holds one entity, not a collection, and SetRelatedEntityProperty assigns it rather than
		/// adding to it. No case in PerformDesyncSetupFKFieldChange leads to it, so changing a
		/// field of this entity does not clear it there.
		/// </summary>
		private DefectReportWorkOrderEntity _defectReportWorkOrders;
		private WorkOrderEntity _workOrder;
		/// <summary>
		/// Both dictionaries are static, so all instances read the same tables. They are filled
		/// once by the static constructor before any instance exists.
		/// </summary>
		private static Dictionary<string, string> _customProperties;
		private static Dictionary<string, Dictionary<string, string>> _fieldsCustomProperties;
		private bool _isValid;
		/// <summary>
		/// Maps a string key to a function that returns a string. It is created fresh for each
		/// instance and is never carried through serialization.
		/// </summary>
		private readonly Dictionary<string, Func<string>> _validationRules = new Dictionary<string, Func<string>>();

		/// <summary>Statics CTor</summary>
		static DefectWorkOrderEntity()
		{
			// The runtime runs this once per application domain, before the first instance is
			// created or any static member is used. That guarantees the custom property tables
			// exist before any entity reads them.
			SetupCustomPropertyHashtables();
		}

		/// <summary>Creates a new DefectWorkOrderEntity object.</summary>
		public DefectWorkOrderEntity() : base("DefectWorkOrderEntity")
		{
			// Each public constructor funnels through InitClassEmpty, validator first and fields
			// second. Here both are null.
			InitClassEmpty(null, null);
		}

		/// <summary>Creates a new DefectWorkOrderEntity object using the DefectWorkOrderEntityFactory.</summary>
		/// <param name="fields">Fields object to set as the fields for this entity.</param>
		public DefectWorkOrderEntity(IEntityFields2 fields) : base("DefectWorkOrderEntity")
		{
			// Uses the given fields object and no validator.
			InitClassEmpty(null, fields);
		}

		/// <summary>Creates a new DefectWorkOrderEntity object using the DefectWorkOrderEntityFactory.</summary>
		/// <param name="validator">The custom validator object for this DefectWorkOrderEntity</param>
		public DefectWorkOrderEntity(IValidator validator) : base("DefectWorkOrderEntity")
		{
			// Uses the given validator with no fields object.
			InitClassEmpty(validator, null);
		}

		/// <summary>Creates a new DefectWorkOrderEntity object for an existing entity</summary>
		/// <param name="dwoId"></param>
		public DefectWorkOrderEntity(System.String dwoId) : base("DefectWorkOrderEntity")
		{
			InitClassEmpty(null, null);
			// Assigned only after InitClassEmpty has run. Nothing in this constructor loads the
			// row from the database; it only sets the DwoId value.
			this.DwoId = dwoId;
		}

		/// <summary>Creates a new DefectWorkOrderEntity object for an existing entity</summary>
		/// <param name="dwoId"></param>
		/// <param name="validator">The custom validator object for this DefectWorkOrderEntity</param>
		public DefectWorkOrderEntity(System.String dwoId, IValidator validator) : base("DefectWorkOrderEntity")
		{
			InitClassEmpty(validator, null);
			// Same as the single-key constructor, except the validator is passed into
			// InitClassEmpty first.
			this.DwoId = dwoId;
		}

		/// <summary>Protected CTor for deserialization</summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected DefectWorkOrderEntity(SerializationInfo info, StreamingContext context) : base(info, context)
		{
			// The validation rule delegates are not read from the SerializationInfo, so a
			// deserialized entity starts with no rules.
			_validationRules = new Dictionary<string, Func<string>>();
			// When SerializationHelper.Optimization is Fast, this whole block is skipped. The
			// related collections and entities are then left unset by this constructor, and
			// FixupDeserialization is not called from here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key string must equal the name the value was stored under.
				// SerializationInfo.GetValue throws a SerializationException when the key is
				// absent, so renaming a field without matching the key breaks deserialization.
				_defectActionTakens = (EntityCollection<DefectActionTakenEntity>)info.GetValue("_defectActionTakens", typeof(EntityCollection<DefectActionTakenEntity>));
				_defectAuditLogs = (EntityCollection<DefectAuditLogEntity>)info.GetValue("_defectAuditLogs", typeof(EntityCollection<DefectAuditLogEntity>));
				_defectTaskWorkOrders = (EntityCollection<DefectTaskWorkOrderEntity>)info.GetValue("_defectTaskWorkOrders", typeof(EntityCollection<DefectTaskWorkOrderEntity>));
				_defectWorkOrderAccessoryWorks = (EntityCollection<DefectWorkOrderAccessoryWorkEntity>)info.GetValue("_defectWorkOrderAccessoryWorks", typeof(EntityCollection<DefectWorkOrderAccessoryWorkEntity>));
				_defectWorkOrderCocDetails = (EntityCollection<DefectWorkOrderCocDetailEntity>)info.GetValue("_defectWorkOrderCocDetails", typeof(EntityCollection<DefectWorkOrderCocDetailEntity>));
				_defectWorkOrderDocuments = (EntityCollection<DefectWorkOrderDocumentEntity>)info.GetValue("_defectWorkOrderDocuments", typeof(EntityCollection<DefectWorkOrderDocumentEntity>));
				_defectWorkOrderRelatedJobs = (EntityCollection<DefectWorkOrderRelatedJobEntity>)info.GetValue("_defectWorkOrderRelatedJobs", typeof(EntityCollection<DefectWorkOrderRelatedJobEntity>));
				_defectWorkOrderRequisitions = (EntityCollection<DefectWorkOrderRequisitionEntity>)info.GetValue("_defectWorkOrderRequisitions", typeof(EntityCollection<DefectWorkOrderRequisitionEntity>));
				_defectWorkOrderRescheduleds = (EntityCollection<DefectWorkOrderRescheduledEntity>)info.GetValue("_defectWorkOrderRescheduleds", typeof(EntityCollection<DefectWorkOrderRescheduledEntity>));
				_defectWorkOrderSpecificationDetails = (EntityCollection<DefectWorkOrderSpecificationDetailEntity>)info.GetValue("_defectWorkOrderSpecificationDetails", typeof(EntityCollection<DefectWorkOrderSpecificationDetailEntity>));
				_hotelDefectWorkOrders = (EntityCollection<HotelDefectWorkOrderEntity>)info.GetValue("_hotelDefectWorkOrders", typeof(EntityCollection<HotelDefectWorkOrderEntity>));
				_findingActions = (EntityCollection<FindingActionEntity>)info.GetValue("_findingActions", typeof(EntityCollection<FindingActionEntity>));
				_inspectionActionLogs = (EntityCollection<InspectionActionLogEntity>)info.GetValue("_inspectionActionLogs", typeof(EntityCollection<InspectionActionLogEntity>));
				_inspectionFindings = (EntityCollection<InspectionFindingEntity>)info.GetValue("_inspectionFindings", typeof(EntityCollection<InspectionFindingEntity>));
				// Every non-null single reference gets OnEntityAfterSave attached so this entity
				// reacts when that related entity is saved. The null check skips references that
				// were not set when the object was serialized. The collections above get no such
				// subscription.
				_accountMaster = (AccountMasterEntity)info.GetValue("_accountMaster", typeof(AccountMasterEntity));
				if(_accountMaster!=null)
				{
					_accountMaster.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_crewRank = (CrewRankEntity)info.GetValue("_crewRank", typeof(CrewRankEntity));
				if(_crewRank!=null)
				{
					_crewRank.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_currency = (CurrencyEntity)info.GetValue("_currency", typeof(CurrencyEntity));
				if(_currency!=null)
				{
					_currency.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup!=null)
				{
					_defectAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup_ = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup_", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup_!=null)
				{
					_defectAttributeLookup_.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup__ = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup__", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup__!=null)
				{
					_defectAttributeLookup__.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup1 = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup1", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup1!=null)
				{
					_defectAttributeLookup1.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup2 = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup2", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup2!=null)
				{
					_defectAttributeLookup2.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup3 = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup3", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup3!=null)
				{
					_defectAttributeLookup3.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_defectAttributeLookup4 = (DefectAttributeLookupEntity)info.GetValue("_defectAttributeLookup4", typeof(DefectAttributeLookupEntity));
				if(_defectAttributeLookup4!=null)
				{
					_defectAttributeLookup4.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_ppmJobLayout = (PpmJobLayoutEntity)info.GetValue("_ppmJobLayout", typeof(PpmJobLayoutEntity));
				if(_ppmJobLayout!=null)
				{
					_ppmJobLayout.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_project = (ProjectEntity)info.GetValue("_project", typeof(ProjectEntity));
				if(_project!=null)
				{
					_project.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_riskAssessmentArea = (RiskAssessmentAreaEntity)info.GetValue("_riskAssessmentArea", typeof(RiskAssessmentAreaEntity));
				if(_riskAssessmentArea!=null)
				{
					_riskAssessmentArea.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_posAttributeLookup = (PosAttributeLookupEntity)info.GetValue("_posAttributeLookup", typeof(PosAttributeLookupEntity));
				if(_posAttributeLookup!=null)
				{
					_posAttributeLookup.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_systemAreaSubCategory = (SystemAreaSubCategoryEntity)info.GetValue("_systemAreaSubCategory", typeof(SystemAreaSubCategoryEntity));
				if(_systemAreaSubCategory!=null)
				{
					_systemAreaSubCategory.AfterSave+=new EventHandler(OnEntityAfterSave);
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
				_defectReportWorkOrders = (DefectReportWorkOrderEntity)info.GetValue("_defectReportWorkOrders", typeof(DefectReportWorkOrderEntity));
				if(_defectReportWorkOrders!=null)
				{
					_defectReportWorkOrders.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				_workOrder = (WorkOrderEntity)info.GetValue("_workOrder", typeof(WorkOrderEntity));
				if(_workOrder!=null)
				{
					_workOrder.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
			
				// Called last, after all related objects have been read and wired. It runs only
				// inside the non-Fast branch.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}

		/// <summary>Performs the desync setup when a FK field has been set. For example: setting a field to a new value could result in clearing an EntityReference because a new related Entity has to be fetched using the new value of the field.</summary>
		/// <param name="fieldIndex">Index of the FK field which is set.</param>
		protected override void PerformDesyncSetupFKFieldChange(int fieldIndex)
		{
			// Casts the raw index to DefectWorkOrderFieldIndex and calls the one desync method
			// tied to that foreign key field, which releases the reference it no longer matches.
			// For example, setting DalIdStatus calls DesetupSyncDefectAttributeLookup4, and
			// setting PgrId calls DesetupSyncVesselComponent. Every case passes the same
			// arguments, true and false.
			switch((DefectWorkOrderFieldIndex)fieldIndex)
			{
				case DefectWorkOrderFieldIndex.AccId:
					DesetupSyncAccountMaster(true, false);
					break;
				case DefectWorkOrderFieldIndex.CurId:
					DesetupSyncCurrency(true, false);
					break;
				case DefectWorkOrderFieldIndex.DalIdCategory:
					DesetupSyncDefectAttributeLookup(true, false);
					break;
				case DefectWorkOrderFieldIndex.DalIdImpactOfDefect:
					DesetupSyncDefectAttributeLookup_(true, false);
					break;
				case DefectWorkOrderFieldIndex.DalIdOffhirePeriod:
					DesetupSyncDefectAttributeLookup__(true, false);
					break;
				case DefectWorkOrderFieldIndex.DalIdPriority:
					DesetupSyncDefectAttributeLookup1(true, false);
					break;
				case DefectWorkOrderFieldIndex.DalIdSiteType:
					DesetupSyncDefectAttributeLookup2(true, false);
					break;
				case DefectWorkOrderFieldIndex.DalIdStaffType:
					DesetupSyncDefectAttributeLookup3(true, false);
					break;
				case DefectWorkOrderFieldIndex.DalIdStatus:
					DesetupSyncDefectAttributeLookup4(true, false);
					break;
				// The field names and the references they clear do not share names here (NtyId
				// clears RiskAssessmentArea, PgrId clears VesselComponent, PtrId clears
				// Vesparticular). Keep this mapping in step with the relations when adding a
				// foreign key.
				case DefectWorkOrderFieldIndex.NtyId:
					DesetupSyncRiskAssessmentArea(true, false);
					break;
				case DefectWorkOrderFieldIndex.PgrId:
					DesetupSyncVesselComponent(true, false);
					break;
				case DefectWorkOrderFieldIndex.PjlId:
					DesetupSyncPpmJobLayout(true, false);
					break;
				case DefectWorkOrderFieldIndex.PlkIdOffHireType:
					DesetupSyncPosAttributeLookup(true, false);
					break;
				case DefectWorkOrderFieldIndex.PrjId:
					DesetupSyncProject(true, false);
					break;
				case DefectWorkOrderFieldIndex.PtrId:
					DesetupSyncVesparticular(true, false);
					break;
				case DefectWorkOrderFieldIndex.PwoId:
					DesetupSyncWorkOrder(true, false);
					break;
				case DefectWorkOrderFieldIndex.RnkId:
					DesetupSyncCrewRank(true, false);
					break;
				case DefectWorkOrderFieldIndex.VesId:
					DesetupSyncVessel(true, false);
					break;
				case DefectWorkOrderFieldIndex.VsaId:
					DesetupSyncSystemAreaSubCategory(true, false);
					break;
				// Any field index without a case here, including non-foreign-key fields, goes to
				// the base implementation.
				default:
					base.PerformDesyncSetupFKFieldChange(fieldIndex);
					break;
			}
		}

		/// <summary>Sets a single related Entity property to the value specified by entity. Used by sync logic. </summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity, which get's assigned to the property specified</param>
		protected override void SetRelatedEntityProperty(string propertyName, IEntityCore entity)
		{
			// The switch on the property name is exact and case-sensitive. Single-valued relations
			// are assigned through their property setters, collection relations get the entity
			// added, and any other name falls through to OnSetRelatedEntityProperty. A non-null
			// entity of the wrong type makes the cast throw InvalidCastException.
			switch(propertyName)
			{
				case "AccountMaster":
					// Goes through the AccountMaster property, not the _accountMaster field, so
					// whatever the setter does also runs for sync-driven assignments.
					AccountMaster = (AccountMasterEntity) entity;
					break;
				case "CrewRank":
					CrewRank = (CrewRankEntity) entity;
					break;
				case "Currency":
					Currency = (CurrencyEntity) entity;
					break;
				case "DefectAttributeLookup":
					DefectAttributeLookup = (DefectAttributeLookupEntity) entity;
					break;
				case "DefectAttributeLookup_":
					DefectAttributeLookup_ = (DefectAttributeLookupEntity) entity;
					break;
				case "DefectAttributeLookup__":
					DefectAttributeLookup__ = (DefectAttributeLookupEntity) entity;
					break;
				case "DefectAttributeLookup1":
					DefectAttributeLookup1 = (DefectAttributeLookupEntity) entity;
					break;
				case "DefectAttributeLookup2":
					DefectAttributeLookup2 = (DefectAttributeLookupEntity) entity;
					break;
				case "DefectAttributeLookup3":
					DefectAttributeLookup3 = (DefectAttributeLookupEntity) entity;
					break;
				case "DefectAttributeLookup4":
					DefectAttributeLookup4 = (DefectAttributeLookupEntity) entity;
					break;
				case "PpmJobLayout":
					PpmJobLayout = (PpmJobLayoutEntity) entity;
					break;
				case "Project":
					Project = (ProjectEntity) entity;
					break;
				case "RiskAssessmentArea":
					RiskAssessmentArea = (RiskAssessmentAreaEntity) entity;
					break;
				case "PosAttributeLookup":
					PosAttributeLookup = (PosAttributeLookupEntity) entity;
					break;
				case "SystemAreaSubCategory":
					SystemAreaSubCategory = (SystemAreaSubCategoryEntity) entity;
					break;
				case "Vesparticular":
					Vesparticular = (VesparticularEntity) entity;
					break;
				case "Vessel":
					Vessel = (VesselEntity) entity;
					break;
				case "VesselComponent":
					VesselComponent = (VesselComponentEntity) entity;
					break;
				case "DefectActionTakens":
					// Adds through the DefectActionTakens property rather than
					// _defectActionTakens, so the collection is read through its getter each time.
					this.DefectActionTakens.Add((DefectActionTakenEntity)entity);
					break;
				case "DefectAuditLogs":
					this.DefectAuditLogs.Add((DefectAuditLogEntity)entity);
					break;
				case "DefectTaskWorkOrders":
					this.DefectTaskWorkOrders.Add((DefectTaskWorkOrderEntity)entity);
					break;
				case "DefectWorkOrderAccessoryWorks":
					this.DefectWorkOrderAccessoryWorks.Add((DefectWorkOrderAccessoryWorkEntity)entity);
					break;
				case "DefectWorkOrderCocDetails":
					this.DefectWorkOrderCocDetails.Add((DefectWorkOrderCocDetailEntity)entity);
					break;
				case "DefectWorkOrderDocuments":
					this.DefectWorkOrderDocuments.Add((DefectWorkOrderDocumentEntity)entity);
					break;
				case "DefectWorkOrderRelatedJobs":
					this.DefectWorkOrderRelatedJobs.Add((DefectWorkOrderRelatedJobEntity)entity);
					break;
				case "DefectWorkOrderRequisitions":
					this.DefectWorkOrderRequisitions.Add((DefectWorkOrderRequisitionEntity)entity);
					break;
				case "DefectWorkOrderRescheduleds":
					this.DefectWorkOrderRescheduleds.Add((DefectWorkOrderRescheduledEntity)entity);
					break;
				case "DefectWorkOrderSpecificationDetails":
					this.DefectWorkOrderSpecificationDetails.Add((DefectWorkOrderSpecificationDetailEntity)entity);
					break;
				case "HotelDefectWorkOrders":
					this.HotelDefectWorkOrders.Add((HotelDefectWorkOrderEntity)entity);
					break;
				case "FindingActions":
					this.FindingActions.Add((FindingActionEntity)entity);
					break;
				case "InspectionActionLogs":
					this.InspectionActionLogs.Add((InspectionActionLogEntity)entity);
					break;
				case "InspectionFindings":
					this.InspectionFindings.Add((InspectionFindingEntity)entity);
					break;
				// Although the name is plural, this relation is single-valued, so it is assigned
				// like WorkOrder rather than added to a collection.
				case "DefectReportWorkOrders":
					DefectReportWorkOrders = (DefectReportWorkOrderEntity) entity;
					break;
				case "WorkOrder":
					WorkOrder = (WorkOrderEntity) entity;
					break;
				default:
					// Names not handled above are handed to this hook, which lets the partial
					// class handle extra relations without touching this switch.
					this.OnSetRelatedEntityProperty(propertyName, entity);
					break;
			}
		}

		/// <summary>Gets the relations of this entity with a particular fieldname. Used for Prefetch path logic.</summary>
		/// <param name="fieldName">Name of the field.</param>
		/// <returns>RelationCollection with the relations belonging to the field</returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Passes the name straight through, so prefetch path resolution for this entity
			// depends entirely on GetRelationsForField.
			return GetRelationsForField(fieldName);
		}
	}
}
