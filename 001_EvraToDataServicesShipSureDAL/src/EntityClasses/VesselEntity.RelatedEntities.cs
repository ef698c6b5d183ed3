/*
 * Exposes a vessel's related records as navigation properties built on LLBLGen Pro's entity base
 * class. One-to-many relations appear as read-only collection properties, which the base class
 * fills into their backing fields on first read. Many-to-one references, mostly companies and
 * lookup types, route every assignment through SetSingleRelatedEntityNavigator. Each of those
 * calls passes the reverse navigator's name on the related entity, so both ends of the relation
 * are updated together. The one-to-one references below Vesstatu and Vestype are wired by hand:
 * the related entity is told to point back under "Vessel", then the local field is synced. Every
 * setter has a separate branch that runs while the entity is being deserialized, and that branch
 * takes a shorter path than normal assignment.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>
		/// Each collection getter passes its backing field by ref, so GetOrCreateEntityCollection
		/// can create and store the collection on the first read, and later reads get that same
		/// instance back. "Vessel" is the navigator on the child entity that points back to this
		/// vessel. The same two flags follow it in every collection property in this file.
		/// </summary>
		[TypeContained(typeof(VesselTankSludgeOilEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselTankSludgeOilEntity> VesselTankSludgeOils { get {return GetOrCreateEntityCollection<VesselTankSludgeOilEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesselTankSludgeOilEntityFactory>("Vessel", true, false, ref _vesselTankSludgeOils);} }
		[TypeContained(typeof(VesSewageHoldingTankEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesSewageHoldingTankEntity> VesSewageHoldingTanks { get {return GetOrCreateEntityCollection<VesSewageHoldingTankEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VesSewageHoldingTankEntityFactory>("Vessel", true, false, ref _vesSewageHoldingTanks);} }
		/// <summary>
		/// The property and field names keep the entity's casing as they stand, for example
		/// VESSpecificAttributes backed by _vESSpecificAttributes. The ref argument must name the
		/// field that belongs to this property.
		/// </summary>
		[TypeContained(typeof(VESSpecificAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESSpecificAttributeEntity> VESSpecificAttributes { get {return GetOrCreateEntityCollection<VESSpecificAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESSpecificAttributeEntityFactory>("Vessel", true, false, ref _vESSpecificAttributes);} }
		[TypeContained(typeof(VoyageEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VoyageEntity> Voyages { get {return GetOrCreateEntityCollection<VoyageEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VoyageEntityFactory>("Vessel", true, false, ref _voyages);} }
		[TypeContained(typeof(VESDatabaseAuditLogDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseAuditLogDetailEntity> VESDatabaseAuditLogDetails { get {return GetOrCreateEntityCollection<VESDatabaseAuditLogDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDatabaseAuditLogDetailEntityFactory>("Vessel", true, false, ref _vESDatabaseAuditLogDetails);} }
		[TypeContained(typeof(VESDatabaseDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VESDatabaseDetailEntity> VESDatabaseDetails { get {return GetOrCreateEntityCollection<VESDatabaseDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.VESDatabaseDetailEntityFactory>("Vessel", true, false, ref _vESDatabaseDetails);} }
		/// <summary>
		/// The POS-prefixed collections follow the same pattern with their own factories. The
		/// factory type argument must match the element type, or the base would build the wrong
		/// entity type for the collection.
		/// </summary>
		[TypeContained(typeof(POSCargoDischargeLoadDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCargoDischargeLoadDetailEntity> POSCargoDischargeLoadDetails { get {return GetOrCreateEntityCollection<POSCargoDischargeLoadDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCargoDischargeLoadDetailEntityFactory>("Vessel", true, false, ref _pOSCargoDischargeLoadDetails);} }
		[TypeContained(typeof(POSCharterConsumptionHistoryEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCharterConsumptionHistoryEntity> POSCharterConsumptionHistories { get {return GetOrCreateEntityCollection<POSCharterConsumptionHistoryEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCharterConsumptionHistoryEntityFactory>("Vessel", true, false, ref _pOSCharterConsumptionHistories);} }
		[TypeContained(typeof(POSCorrectionCargoDischargeSetupEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupEntity> POSCorrectionCargoDischargeSetups { get {return GetOrCreateEntityCollection<POSCorrectionCargoDischargeSetupEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupEntityFactory>("Vessel", true, false, ref _pOSCorrectionCargoDischargeSetups);} }
		[TypeContained(typeof(POSCorrectionCargoDischargeSetupAttributeEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity> POSCorrectionCargoDischargeSetupAttributes { get {return GetOrCreateEntityCollection<POSCorrectionCargoDischargeSetupAttributeEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSCorrectionCargoDischargeSetupAttributeEntityFactory>("Vessel", true, false, ref _pOSCorrectionCargoDischargeSetupAttributes);} }
		[TypeContained(typeof(POSDigitalNoonVerificationResponseEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSDigitalNoonVerificationResponseEntity> POSDigitalNoonVerificationResponses { get {return GetOrCreateEntityCollection<POSDigitalNoonVerificationResponseEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSDigitalNoonVerificationResponseEntityFactory>("Vessel", true, false, ref _pOSDigitalNoonVerificationResponses);} }
		[TypeContained(typeof(POSEventFuelCorrectionDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSEventFuelCorrectionDataEntity> POSEventFuelCorrectionDatas { get {return GetOrCreateEntityCollection<POSEventFuelCorrectionDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSEventFuelCorrectionDataEntityFactory>("Vessel", true, false, ref _pOSEventFuelCorrectionDatas);} }
		[TypeContained(typeof(POSPortSTSVesselDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortSTSVesselDetailEntity> POSPortSTSVesselDetails { get {return GetOrCreateEntityCollection<POSPortSTSVesselDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSPortSTSVesselDetailEntityFactory>("Vessel", true, false, ref _pOSPortSTSVesselDetails);} }
		[TypeContained(typeof(POSSeaBreakAttributeDataEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSSeaBreakAttributeDataEntity> POSSeaBreakAttributeDatas { get {return GetOrCreateEntityCollection<POSSeaBreakAttributeDataEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSSeaBreakAttributeDataEntityFactory>("Vessel", true, false, ref _pOSSeaBreakAttributeDatas);} }
		[TypeContained(typeof(POSVesselFuelCorrectionTypeMappingEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselFuelCorrectionTypeMappingEntity> POSVesselFuelCorrectionTypeMappings { get {return GetOrCreateEntityCollection<POSVesselFuelCorrectionTypeMappingEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVesselFuelCorrectionTypeMappingEntityFactory>("Vessel", true, false, ref _pOSVesselFuelCorrectionTypeMappings);} }
		[TypeContained(typeof(POSVesselPrimaryCharterDetailEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity> POSVesselPrimaryCharterDetails { get {return GetOrCreateEntityCollection<POSVesselPrimaryCharterDetailEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVesselPrimaryCharterDetailEntityFactory>("Vessel", true, false, ref _pOSVesselPrimaryCharterDetails);} }
		[TypeContained(typeof(POSVoyageOrderEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderEntity> POSVoyageOrders { get {return GetOrCreateEntityCollection<POSVoyageOrderEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderEntityFactory>("Vessel", true, false, ref _pOSVoyageOrders);} }
		[TypeContained(typeof(POSVoyageOrderConsumptionEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVoyageOrderConsumptionEntity> POSVoyageOrderConsumptions { get {return GetOrCreateEntityCollection<POSVoyageOrderConsumptionEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.POSVoyageOrderConsumptionEntityFactory>("Vessel", true, false, ref _pOSVoyageOrderConsumptions);} }
		/// <summary>
		/// WeeklyMinutes and WeeklyMinuteAuditEventLogs are separate relations with separate
		/// backing fields, even though their entity names share a prefix.
		/// </summary>
		[TypeContained(typeof(WeeklyMinuteEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteEntity> WeeklyMinutes { get {return GetOrCreateEntityCollection<WeeklyMinuteEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WeeklyMinuteEntityFactory>("Vessel", true, false, ref _weeklyMinutes);} }
		[TypeContained(typeof(WeeklyMinuteAuditEventLogEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WeeklyMinuteAuditEventLogEntity> WeeklyMinuteAuditEventLogs { get {return GetOrCreateEntityCollection<WeeklyMinuteAuditEventLogEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WeeklyMinuteAuditEventLogEntityFactory>("Vessel", true, false, ref _weeklyMinuteAuditEventLogs);} }
		[TypeContained(typeof(WkrRankDefaultHourEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WkrRankDefaultHourEntity> WkrRankDefaultHours { get {return GetOrCreateEntityCollection<WkrRankDefaultHourEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WkrRankDefaultHourEntityFactory>("Vessel", true, false, ref _wkrRankDefaultHours);} }
		[TypeContained(typeof(WorkAndRestMasterListEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestMasterListEntity> WorkAndRestMasterLists { get {return GetOrCreateEntityCollection<WorkAndRestMasterListEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestMasterListEntityFactory>("Vessel", true, false, ref _workAndRestMasterLists);} }
		[TypeContained(typeof(WorkAndRestRegimeDatesEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestRegimeDatesEntity> WorkAndRestRegimeDates { get {return GetOrCreateEntityCollection<WorkAndRestRegimeDatesEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestRegimeDatesEntityFactory>("Vessel", true, false, ref _workAndRestRegimeDates);} }
		[TypeContained(typeof(WorkAndRestTransactionsEntity))]
		public virtual EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WorkAndRestTransactionsEntity> WorkAndRestTransactions { get {return GetOrCreateEntityCollection<WorkAndRestTransactionsEntity, EvraTo.DataServices.ShipSure.DAL.FactoryClasses.WorkAndRestTransactionsEntityFactory>("Vessel", true, false, ref _workAndRestTransactions);} }

		/// <summary>
		/// Browsable(false) keeps this navigator out of property grids and designers. Every
		/// single-entity navigator below carries the same attribute.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity CompanyResponsible
		{
			// Returns the backing field as it is, without any fetch. The result is whatever the
			// last setup stored, or null if no company has been linked.
			get { return _companyResponsible; }
			set
			{
				// During deserialization only SetupSyncCompanyResponsible runs, and the two-sided
				// assignment in the else branch is skipped.
				if(base.IsDeserializing)
				{
					SetupSyncCompanyResponsible(value);
				}
				else
				{
					// The first name is the navigator on CompanyEntity that lists this vessel, and
					// the second is this property's own name. The current field value is passed as
					// the entity being replaced.
					SetSingleRelatedEntityNavigator(value, "VesselsResponsibleFor", "CompanyResponsible", _companyResponsible, true);
				}
			}
		}
		/// <summary>
		/// Same flow as CompanyResponsible. The reverse navigator differs per property,
		/// ClassSocietyVessels here, so a single company can be linked to a vessel through several
		/// distinct relations at the same time.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity ClassSocietyCompany
		{
			get { return _classSocietyCompany; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncClassSocietyCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "ClassSocietyVessels", "ClassSocietyCompany", _classSocietyCompany, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity CompanySecondClassSociety
		{
			get { return _companySecondClassSociety; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCompanySecondClassSociety(value);
				}
				else
				{
					// "VesselSecondClassSociety" is the reverse navigator name on CompanyEntity,
					// and it must match that navigator exactly as written.
					SetSingleRelatedEntityNavigator(value, "VesselSecondClassSociety", "CompanySecondClassSociety", _companySecondClassSociety, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity InsuranceCompany
		{
			get { return _insuranceCompany; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncInsuranceCompany(value);
				}
				else
				{
					// InsuredVessels is the reverse side on CompanyEntity for this relation.
					// Setting a different insurer goes through the same navigator call, with the
					// old _insuranceCompany passed as the entity being replaced.
					SetSingleRelatedEntityNavigator(value, "InsuredVessels", "InsuranceCompany", _insuranceCompany, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity OwnerGroupCompany
		{
			get { return _ownerGroupCompany; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncOwnerGroupCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselsInOwnership", "OwnerGroupCompany", _ownerGroupCompany, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity RegisterOwnerCompany
		{
			get { return _registerOwnerCompany; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncRegisterOwnerCompany(value);
				}
				else
				{
					// RegisterOwnerCompany and OwnerGroupCompany both point to CompanyEntity but
					// use different reverse names, VesselsInOwnership and RegisteredOwnedVessels,
					// so each is tracked as its own relation.
					SetSingleRelatedEntityNavigator(value, "RegisteredOwnedVessels", "RegisterOwnerCompany", _registerOwnerCompany, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual CompanyEntity YardBuiltCompany
		{
			get { return _yardBuiltCompany; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncYardBuiltCompany(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "VesselsBuilt", "YardBuiltCompany", _yardBuiltCompany, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual CountryEntity Country
		{
			get { return _country; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncCountry(value);
				}
				else
				{
					// Country, OilGradeType, Port, Veshulltype, Vesmetype, VesselOfficeGroup and
					// VesselTypeDimensionGroup all use "Vessels" as the reverse name. Each of them
					// is a different entity type, so the shared name refers to a different
					// navigator in each case.
					SetSingleRelatedEntityNavigator(value, "Vessels", "Country", _country, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType
		{
			get { return _oilGradeType; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncOilGradeType(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vessels", "OilGradeType", _oilGradeType, true);
				}
			}
		}
		/// <summary>
		/// This is a second relation to OilGradeTypeEntity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual OilGradeTypeEntity OilGradeType1
		{
			get { return _oilGradeType1; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncOilGradeType1(value);
				}
				else
				{
					// Its reverse navigator is Vessels1 rather than Vessels, so the two oil grade
					// references stay separate relations even when both point to the same grade.
					SetSingleRelatedEntityNavigator(value, "Vessels1", "OilGradeType1", _oilGradeType1, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual UserDetailEntity PurchasingContact
		{
			get { return _purchasingContact; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPurchasingContact(value);
				}
				else
				{
					// PurchasingContact links to a UserDetailEntity, and
					// ContactForVesselPurchasing is the reverse navigator on that entity.
					SetSingleRelatedEntityNavigator(value, "ContactForVesselPurchasing", "PurchasingContact", _purchasingContact, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual PortEntity Port
		{
			get { return _port; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPort(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vessels", "Port", _port, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VeshulltypeEntity Veshulltype
		{
			get { return _veshulltype; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVeshulltype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vessels", "Veshulltype", _veshulltype, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesmetypeEntity Vesmetype
		{
			get { return _vesmetype; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesmetype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vessels", "Vesmetype", _vesmetype, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesselOfficeGroupEntity VesselOfficeGroup
		{
			get { return _vesselOfficeGroup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselOfficeGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vessels", "VesselOfficeGroup", _vesselOfficeGroup, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesselTypeDimensionGroupEntity VesselTypeDimensionGroup
		{
			get { return _vesselTypeDimensionGroup; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesselTypeDimensionGroup(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vessels", "VesselTypeDimensionGroup", _vesselTypeDimensionGroup, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesstatusEntity Vesstatu
		{
			get { return _vesstatu; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVesstatu(value);
				}
				else
				{
					// Vesstatu and Vestype use the singular "Vessel" as the reverse name, unlike
					// the "Vessels" used by the lookups above. The string must match the name
					// declared on the related entity.
					SetSingleRelatedEntityNavigator(value, "Vessel", "Vesstatu", _vesstatu, true);
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VestypeEntity Vestype
		{
			get { return _vestype; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncVestype(value);
				}
				else
				{
					SetSingleRelatedEntityNavigator(value, "Vessel", "Vestype", _vestype, true);
				}
			}
		}
		/// <summary>
		/// This setter and the six after it do not use SetSingleRelatedEntityNavigator. Each links
		/// the related entity back through its single "Vessel" navigator by hand, and then syncs
		/// the local field.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public virtual PpmjobEntity Ppmjobs
		{
			get { return _ppmjobs; }
			set
			{
				if(base.IsDeserializing)
				{
					SetupSyncPpmjobs(value);
					// After the local field is synced, the related entity is linked back under
					// "Vessel" through the deserialization-specific call. This restores the pair
					// in both directions.
					CallSetRelatedEntityDuringDeserialization(value, "Vessel");
				}
				else
				{
					// Assigning null detaches the current job. Assigning null when no job is held
					// is allowed and raises no event.
					if(value==null)
					{
						// This is read before DesetupSyncPpmjobs runs, so it shows whether a job
						// was attached before the detach. For example, null followed by null
						// raises nothing, while job followed by null raises one PropertyChanged
						// for "Ppmjobs".
						bool f = _ppmjobs != null;
						DesetupSyncPpmjobs(true, true);
						if(f)
						{
							OnPropertyChanged("Ppmjobs");
						}
					}
					else
					{
						// Assigning the value already held does nothing, so repeated assignment of
						// the same job does not re-link it.
						if(_ppmjobs != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Vessel");
							// The related entity's "Vessel" side is set first, then
							// SetupSyncPpmjobs updates the local field.
							SetupSyncPpmjobs(value);
						}
					}
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual FindingActionEntity FindingAction
		{
			get { return _findingAction; }
			set
			{
				if(base.IsDeserializing)
				{
					// Same flow as Ppmjobs. FindingActionEntity must expose a navigator named
					// "Vessel" for both back-link calls to resolve.
					SetupSyncFindingAction(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vessel");
				}
				else
				{
					if(value==null)
					{
						// Taken before DesetupSyncFindingAction, so PropertyChanged for
						// "FindingAction" fires only when a finding action was actually detached.
						bool f = _findingAction != null;
						DesetupSyncFindingAction(true, true);
						if(f)
						{
							OnPropertyChanged("FindingAction");
						}
					}
					else
					{
						// When a different finding action is assigned, the new one is linked back
						// to this vessel before the local field changes.
						if(_findingAction != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Vessel");
							SetupSyncFindingAction(value);
						}
					}
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual InspectionFindingEntity InspectionFinding
		{
			get { return _inspectionFinding; }
			set
			{
				if(base.IsDeserializing)
				{
					// As with the other one-to-one setters, deserialization syncs the field first
					// and then calls CallSetRelatedEntityDuringDeserialization with "Vessel".
					SetupSyncInspectionFinding(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vessel");
				}
				else
				{
					if(value==null)
					{
						// Records whether an inspection finding was attached before
						// DesetupSyncInspectionFinding runs, so the null branch reports a change
						// only in that case.
						bool f = _inspectionFinding != null;
						DesetupSyncInspectionFinding(true, true);
						if(f)
						{
							OnPropertyChanged("InspectionFinding");
						}
					}
					else
					{
						if(_inspectionFinding != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Vessel");
							SetupSyncInspectionFinding(value);
						}
					}
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual OcimfUploadLogEntity OcimfUploadLog
		{
			get { return _ocimfUploadLog; }
			set
			{
				if(base.IsDeserializing)
				{
					// OcimfUploadLog follows the same one-to-one pattern. The related log entity
					// is expected to carry the "Vessel" navigator.
					SetupSyncOcimfUploadLog(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vessel");
				}
				else
				{
					if(value==null)
					{
						// A null assignment over an existing upload log raises PropertyChanged
						// once for "OcimfUploadLog". A null over null raises nothing.
						bool f = _ocimfUploadLog != null;
						DesetupSyncOcimfUploadLog(true, true);
						if(f)
						{
							OnPropertyChanged("OcimfUploadLog");
						}
					}
					else
					{
						// The related upload log gets SetRelatedEntity(this, "Vessel") before
						// SetupSyncOcimfUploadLog stores it locally.
						if(_ocimfUploadLog != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Vessel");
							SetupSyncOcimfUploadLog(value);
						}
					}
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesselCertificateSummaryEntity VesselCertificateSummary
		{
			get { return _vesselCertificateSummary; }
			set
			{
				if(base.IsDeserializing)
				{
					// VesselCertificateSummary takes the same deserialization path: the local sync
					// first, then the back-link under "Vessel".
					SetupSyncVesselCertificateSummary(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vessel");
				}
				else
				{
					if(value==null)
					{
						bool f = _vesselCertificateSummary != null;
						DesetupSyncVesselCertificateSummary(true, true);
						if(f)
						{
							OnPropertyChanged("VesselCertificateSummary");
						}
					}
					else
					{
						// Re-assigning the summary already held skips both the back-link and the
						// local sync.
						if(_vesselCertificateSummary != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Vessel");
							SetupSyncVesselCertificateSummary(value);
						}
					}
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesselCharacteristicsEntity VesselCharacteristic
		{
			get { return _vesselCharacteristic; }
			set
			{
				if(base.IsDeserializing)
				{
					// VesselCharacteristic is typed as VesselCharacteristicsEntity, and the
					// property name stays singular as written.
					SetupSyncVesselCharacteristic(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vessel");
				}
				else
				{
					if(value==null)
					{
						// Captured before DesetupSyncVesselCharacteristic, so the event for
						// "VesselCharacteristic" depends on the state before the detach.
						bool f = _vesselCharacteristic != null;
						DesetupSyncVesselCharacteristic(true, true);
						if(f)
						{
							OnPropertyChanged("VesselCharacteristic");
						}
					}
					else
					{
						if(_vesselCharacteristic != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Vessel");
							SetupSyncVesselCharacteristic(value);
						}
					}
				}
			}
		}
		[System.ComponentModel.Browsable(false)]
		public virtual VesselExtraInfoEntity VesselExtraInfo
		{
			get { return _vesselExtraInfo; }
			set
			{
				if(base.IsDeserializing)
				{
					// VesselExtraInfo is the last one-to-one navigator and uses the same two-step
					// deserialization sequence.
					SetupSyncVesselExtraInfo(value);
					CallSetRelatedEntityDuringDeserialization(value, "Vessel");
				}
				else
				{
					if(value==null)
					{
						// Null over an existing extra-info record detaches it and raises
						// PropertyChanged for "VesselExtraInfo". Null over null does neither.
						bool f = _vesselExtraInfo != null;
						DesetupSyncVesselExtraInfo(true, true);
						if(f)
						{
							OnPropertyChanged("VesselExtraInfo");
						}
					}
					else
					{
						// A new extra-info instance is linked to this vessel through its "Vessel"
						// navigator, and then stored in _vesselExtraInfo.
						if(_vesselExtraInfo != value)
						{
							((IEntityCore)value).SetRelatedEntity(this, "Vessel");
							SetupSyncVesselExtraInfo(value);
						}
					}
				}
			}
		}

		/// <summary>
		/// Reports to LLBLGen Pro that VesselEntity has no supertype or subtypes in the mapping.
		/// </summary>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType LLBLGenProIsInHierarchyOfType { get { return SD.LLBLGen.Pro.ORMSupportClasses.InheritanceHierarchyType.None; } }
	}
}
