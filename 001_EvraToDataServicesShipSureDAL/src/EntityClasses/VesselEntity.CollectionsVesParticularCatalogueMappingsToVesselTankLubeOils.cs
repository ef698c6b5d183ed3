using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	///<summary>
	///Entity class which represents the entity 'Vessel'.<br/><br/>
	///</summary>
	public partial class VesselEntity : CommonEntityBase
	{
		/// <summary>Gets the VesParticularCatalogueMappingEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesParticularCatalogueMapping_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesParticularCatalogueMappingEntity))]
		public virtual HelperClasses.EntityCollection<VesParticularCatalogueMappingEntity> VesParticularCatalogueMappings
		{
			// The collection is built on first read and stored through the ref field, so every
			// later read returns the same instance. "Vessel" must match the navigator name on the
			// related entity, because that is the property each added mapping is pointed back
			// through. The true argument sets this vessel as the containing entity of each added
			// item. The false argument marks the relation as 1:n rather than m:n.
			get { return GetOrCreateEntityCollection<VesParticularCatalogueMappingEntity, FactoryClasses.VesParticularCatalogueMappingEntityFactory>("Vessel", true, false, ref _vesParticularCatalogueMappings); }
		}
		
		/// <summary>Gets the VesselPurchaseBasketEntity entities related to this entity by a 1:n relation, using the relation 'FK_PURCH_VesselPurchaseBasket_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselPurchaseBasketEntity))]
		public virtual HelperClasses.EntityCollection<VesselPurchaseBasketEntity> VesselPurchaseBaskets
		{
			// Adding a basket here sets the basket's Vessel navigator to this entity as well. The
			// basket's foreign key then follows this vessel's key when both are saved together.
			get { return GetOrCreateEntityCollection<VesselPurchaseBasketEntity, FactoryClasses.VesselPurchaseBasketEntityFactory>("Vessel", true, false, ref _vesselPurchaseBaskets); }
		}
		
		/// <summary>Gets the OrderNoteTypeEntity entities related to this entity by a 1:n relation, using the relation 'FK_OrderNoteType_Vessel'</summary>
		[TypeContainedAttribute(typeof(OrderNoteTypeEntity))]
		public virtual HelperClasses.EntityCollection<OrderNoteTypeEntity> OrderNoteTypes
		{
			// Removing an item from this collection is an in-memory change only. It takes effect
			// in the database only through whatever save or delete logic the caller runs.
			get { return GetOrCreateEntityCollection<OrderNoteTypeEntity, FactoryClasses.OrderNoteTypeEntityFactory>("Vessel", true, false, ref _orderNoteTypes); }
		}
		
		/// <summary>Gets the PurchorderEntity entities related to this entity by a 1:n relation, using the relation 'FK_PURCHANCE_PurchOrders_Vessel'</summary>
		[TypeContainedAttribute(typeof(PurchorderEntity))]
		public virtual HelperClasses.EntityCollection<PurchorderEntity> Purchorders
		{
			// "Vessel" has to stay in step with the navigator on PurchorderEntity. If that
			// property is renamed, the name here must change with it, or the back-link will not be
			// set.
			get { return GetOrCreateEntityCollection<PurchorderEntity, FactoryClasses.PurchorderEntityFactory>("Vessel", true, false, ref _purchorders); }
		}
		
		/// <summary>Gets the PURCHSmartSplitApplicableVesselEntity entities related to this entity by a 1:n relation, using the relation 'FK_PURCH_SmartSplitApplicableVessel_Vessel'</summary>
		[TypeContainedAttribute(typeof(PURCHSmartSplitApplicableVesselEntity))]
		public virtual HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity> PURCHSmartSplitApplicableVessels
		{
			// The cached field is shared by all readers of this property. Code that swaps the
			// collection must write to _pURCHSmartSplitApplicableVessels, or readers will keep
			// getting the old instance.
			get { return GetOrCreateEntityCollection<PURCHSmartSplitApplicableVesselEntity, FactoryClasses.PURCHSmartSplitApplicableVesselEntityFactory>("Vessel", true, false, ref _pURCHSmartSplitApplicableVessels); }
		}
		
		/// <summary>Gets the PURCHVesselInsuranceEntity entities related to this entity by a 1:n relation, using the relation 'FK_PURCH_VesselInsurance_Vessel'</summary>
		[TypeContainedAttribute(typeof(PURCHVesselInsuranceEntity))]
		public virtual HelperClasses.EntityCollection<PURCHVesselInsuranceEntity> PURCHVesselInsurances
		{
			// Each insurance row added here is linked back to this vessel through the "Vessel"
			// navigator.
			get { return GetOrCreateEntityCollection<PURCHVesselInsuranceEntity, FactoryClasses.PURCHVesselInsuranceEntityFactory>("Vessel", true, false, ref _pURCHVesselInsurances); }
		}
		
		/// <summary>Gets the UserIdExtEntity entities related to this entity by a 1:n relation, using the relation 'FK_UserIDExt_Vessel'</summary>
		[TypeContainedAttribute(typeof(UserIdExtEntity))]
		public virtual HelperClasses.EntityCollection<UserIdExtEntity> UserIdExts
		{
			// The false argument matters here. Treating this relation as m:n would stop the
			// back-link to this vessel from being set.
			get { return GetOrCreateEntityCollection<UserIdExtEntity, FactoryClasses.UserIdExtEntityFactory>("Vessel", true, false, ref _userIdExts); }
		}
		
		/// <summary>Gets the VesInventoryValueHistoryEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesInventoryValueHistory_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesInventoryValueHistoryEntity))]
		public virtual HelperClasses.EntityCollection<VesInventoryValueHistoryEntity> VesInventoryValueHistories
		{
			// History rows added here take this vessel as their containing entity. Adding a row
			// does not load or refresh rows already in the database.
			get { return GetOrCreateEntityCollection<VesInventoryValueHistoryEntity, FactoryClasses.VesInventoryValueHistoryEntityFactory>("Vessel", true, false, ref _vesInventoryValueHistories); }
		}
		
		/// <summary>Gets the CharterEntity entities related to this entity by a 1:n relation, using the relation 'FK_CHARTER_CHARTER_VESSEL _VESSEL'</summary>
		[TypeContainedAttribute(typeof(CharterEntity))]
		public virtual HelperClasses.EntityCollection<CharterEntity> Charters
		{
			// The collection starts empty on first read unless related rows were fetched into it
			// beforehand. An empty result does not prove that no charters exist.
			get { return GetOrCreateEntityCollection<CharterEntity, FactoryClasses.CharterEntityFactory>("Vessel", true, false, ref _charters); }
		}
		
		/// <summary>Gets the EUMRVCalculationEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_Calculation_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVCalculationEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVCalculationEntity> EUMRVCalculations
		{
			// The same ref-field pattern as the other collections applies here. Resetting
			// _eUMRVCalculations to null makes the next read build a fresh, empty collection.
			get { return GetOrCreateEntityCollection<EUMRVCalculationEntity, FactoryClasses.EUMRVCalculationEntityFactory>("Vessel", true, false, ref _eUMRVCalculations); }
		}
		
		/// <summary>Gets the EUMRVEmissionSourceEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_EmissionSource_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVEmissionSourceEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVEmissionSourceEntity> EUMRVEmissionSources
		{
			// Emission sources added here are linked back to this vessel through the "Vessel"
			// navigator on the emission source.
			get { return GetOrCreateEntityCollection<EUMRVEmissionSourceEntity, FactoryClasses.EUMRVEmissionSourceEntityFactory>("Vessel", true, false, ref _eUMRVEmissionSources); }
		}
		
		/// <summary>Gets the EUMRVFuelTankEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_FuelTanks_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVFuelTankEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVFuelTankEntity> EUMRVFuelTanks
		{
			// Fuel tanks added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<EUMRVFuelTankEntity, FactoryClasses.EUMRVFuelTankEntityFactory>("Vessel", true, false, ref _eUMRVFuelTanks); }
		}
		
		/// <summary>Gets the EUMRVFuelTypeEmissionFactorEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_FuelTypeEmissionFactor_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVFuelTypeEmissionFactorEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVFuelTypeEmissionFactorEntity> EUMRVFuelTypeEmissionFactors
		{
			// Emission factors attach to this vessel through the "Vessel" navigator. The navigator
			// name is case-sensitive and must match exactly.
			get { return GetOrCreateEntityCollection<EUMRVFuelTypeEmissionFactorEntity, FactoryClasses.EUMRVFuelTypeEmissionFactorEntityFactory>("Vessel", true, false, ref _eUMRVFuelTypeEmissionFactors); }
		}
		
		/// <summary>Gets the EUMRVMeasuringEquipmentEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_MeasuringEquipment_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVMeasuringEquipmentEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntity> EUMRVMeasuringEquipments
		{
			// Measuring equipment added here takes this vessel as its containing entity.
			get { return GetOrCreateEntityCollection<EUMRVMeasuringEquipmentEntity, FactoryClasses.EUMRVMeasuringEquipmentEntityFactory>("Vessel", true, false, ref _eUMRVMeasuringEquipments); }
		}
		
		/// <summary>Gets the EUMRVMeasuringEquipmentEntryEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_MeasuringEquipmentEntry_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVMeasuringEquipmentEntryEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVMeasuringEquipmentEntryEntity> EUMRVMeasuringEquipmentEntries
		{
			// This collection is kept apart from EUMRVMeasuringEquipments. An entry added here
			// links only to the vessel, not to any equipment row.
			get { return GetOrCreateEntityCollection<EUMRVMeasuringEquipmentEntryEntity, FactoryClasses.EUMRVMeasuringEquipmentEntryEntityFactory>("Vessel", true, false, ref _eUMRVMeasuringEquipmentEntries); }
		}
		
		/// <summary>Gets the EUMRVMonitoringMethodEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_MonitoringMethod_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVMonitoringMethodEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVMonitoringMethodEntity> EUMRVMonitoringMethods
		{
			// Monitoring methods added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<EUMRVMonitoringMethodEntity, FactoryClasses.EUMRVMonitoringMethodEntityFactory>("Vessel", true, false, ref _eUMRVMonitoringMethods); }
		}
		
		/// <summary>Gets the EUMRVProcedureAnnexEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_EUMRVAnnex_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVProcedureAnnexEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVProcedureAnnexEntity> EUMRVProcedureAnnices
		{
			// The property is named EUMRVProcedureAnnices and the field _eUMRVProcedureAnnices.
			// Both names must be kept together if either is renamed.
			get { return GetOrCreateEntityCollection<EUMRVProcedureAnnexEntity, FactoryClasses.EUMRVProcedureAnnexEntityFactory>("Vessel", true, false, ref _eUMRVProcedureAnnices); }
		}
		
		/// <summary>Gets the EUMRVVerifierInformationEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_VerifierInformation_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVVerifierInformationEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVVerifierInformationEntity> EUMRVVerifierInformations
		{
			// Verifier information added here is linked back to this vessel through "Vessel".
			get { return GetOrCreateEntityCollection<EUMRVVerifierInformationEntity, FactoryClasses.EUMRVVerifierInformationEntityFactory>("Vessel", true, false, ref _eUMRVVerifierInformations); }
		}
		
		/// <summary>Gets the EUMRVVoyageDetailEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_VoyageDetails_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVVoyageDetailEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVVoyageDetailEntity> EUMRVVoyageDetails
		{
			// Voyage details added here are linked only to this vessel. Any header they belong to
			// is set elsewhere.
			get { return GetOrCreateEntityCollection<EUMRVVoyageDetailEntity, FactoryClasses.EUMRVVoyageDetailEntityFactory>("Vessel", true, false, ref _eUMRVVoyageDetails); }
		}
		
		/// <summary>Gets the EUMRVVoyageHeaderEntity entities related to this entity by a 1:n relation, using the relation 'FK_EUMRV_EUMRVVoyageHeader_Vessel'</summary>
		[TypeContainedAttribute(typeof(EUMRVVoyageHeaderEntity))]
		public virtual HelperClasses.EntityCollection<EUMRVVoyageHeaderEntity> EUMRVVoyageHeaders
		{
			// Voyage headers added here take this vessel as their containing entity.
			get { return GetOrCreateEntityCollection<EUMRVVoyageHeaderEntity, FactoryClasses.EUMRVVoyageHeaderEntityFactory>("Vessel", true, false, ref _eUMRVVoyageHeaders); }
		}
		
		/// <summary>Gets the FleetVesselEntity entities related to this entity by a 1:n relation, using the relation 'FK_FleetVessel_Vessel'</summary>
		[TypeContainedAttribute(typeof(FleetVesselEntity))]
		public virtual HelperClasses.EntityCollection<FleetVesselEntity> FleetVessels
		{
			// Each FleetVessel row ties this vessel to a fleet as a 1:n child. Adding a row links
			// it to this vessel through "Vessel".
			get { return GetOrCreateEntityCollection<FleetVesselEntity, FactoryClasses.FleetVesselEntityFactory>("Vessel", true, false, ref _fleetVessels); }
		}
		
		/// <summary>Gets the InspectionEntity entities related to this entity by a 1:n relation, using the relation 'FK_Vessel_Inspection'</summary>
		[TypeContainedAttribute(typeof(InspectionEntity))]
		public virtual HelperClasses.EntityCollection<InspectionEntity> Inspections
		{
			// Inspections added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<InspectionEntity, FactoryClasses.InspectionEntityFactory>("Vessel", true, false, ref _inspections); }
		}
		
		/// <summary>Gets the InsuranceClaimsEntity entities related to this entity by a 1:n relation, using the relation 'FK_InsuranceClaims_Vessel'</summary>
		[TypeContainedAttribute(typeof(InsuranceClaimsEntity))]
		public virtual HelperClasses.EntityCollection<InsuranceClaimsEntity> InsuranceClaims
		{
			// The property name is plural, while the entity type is InsuranceClaimsEntity. Items
			// added are linked back to this vessel.
			get { return GetOrCreateEntityCollection<InsuranceClaimsEntity, FactoryClasses.InsuranceClaimsEntityFactory>("Vessel", true, false, ref _insuranceClaims); }
		}
		
		/// <summary>Gets the MarineVesselMappingEntity entities related to this entity by a 1:n relation, using the relation 'FK_VESSEL_MarineVesselMapping_Vessel'</summary>
		[TypeContainedAttribute(typeof(MarineVesselMappingEntity))]
		public virtual HelperClasses.EntityCollection<MarineVesselMappingEntity> MarineVesselMappings
		{
			// Mappings added here take this vessel as their containing entity.
			get { return GetOrCreateEntityCollection<MarineVesselMappingEntity, FactoryClasses.MarineVesselMappingEntityFactory>("Vessel", true, false, ref _marineVesselMappings); }
		}
		
		/// <summary>Gets the PortPlanningActivityCommentEntity entities related to this entity by a 1:n relation, using the relation 'Vessel_PortPlanningActivity_Comment'</summary>
		[TypeContainedAttribute(typeof(PortPlanningActivityCommentEntity))]
		public virtual HelperClasses.EntityCollection<PortPlanningActivityCommentEntity> PortPlanningActivityComments
		{
			// Comments added here are linked straight to the vessel, apart from the
			// POSPortPlanningActivities collection.
			get { return GetOrCreateEntityCollection<PortPlanningActivityCommentEntity, FactoryClasses.PortPlanningActivityCommentEntityFactory>("Vessel", true, false, ref _portPlanningActivityComments); }
		}
		
		/// <summary>Gets the PosAuditLogEntity entities related to this entity by a 1:n relation, using the relation 'FK_POSAuditLog_Vessel'</summary>
		[TypeContainedAttribute(typeof(PosAuditLogEntity))]
		public virtual HelperClasses.EntityCollection<PosAuditLogEntity> PosauditLogs
		{
			// Audit log rows added here are linked back to this vessel through "Vessel".
			get { return GetOrCreateEntityCollection<PosAuditLogEntity, FactoryClasses.PosAuditLogEntityFactory>("Vessel", true, false, ref _posauditLogs); }
		}
		
		/// <summary>Gets the POSBunkerTankDetailEntity entities related to this entity by a 1:n relation, using the relation 'FK_POSBunkerTankDetail_Vessel'</summary>
		[TypeContainedAttribute(typeof(POSBunkerTankDetailEntity))]
		public virtual HelperClasses.EntityCollection<POSBunkerTankDetailEntity> POSBunkerTankDetails
		{
			// Bunker tank details added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<POSBunkerTankDetailEntity, FactoryClasses.POSBunkerTankDetailEntityFactory>("Vessel", true, false, ref _pOSBunkerTankDetails); }
		}
		
		/// <summary>Gets the PoslistEntity entities related to this entity by a 1:n relation, using the relation 'FK_POSList_Vessel'</summary>
		[TypeContainedAttribute(typeof(PoslistEntity))]
		public virtual HelperClasses.EntityCollection<PoslistEntity> Poslists
		{
			// Entries added here take this vessel as their containing entity.
			get { return GetOrCreateEntityCollection<PoslistEntity, FactoryClasses.PoslistEntityFactory>("Vessel", true, false, ref _poslists); }
		}
		
		/// <summary>Gets the POSPortPlanningActivityEntity entities related to this entity by a 1:n relation, using the relation 'FK_POSPortPlanning_PortPlanningActivity_Vessel'</summary>
		[TypeContainedAttribute(typeof(POSPortPlanningActivityEntity))]
		public virtual HelperClasses.EntityCollection<POSPortPlanningActivityEntity> POSPortPlanningActivities
		{
			// Port planning activities added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<POSPortPlanningActivityEntity, FactoryClasses.POSPortPlanningActivityEntityFactory>("Vessel", true, false, ref _pOSPortPlanningActivities); }
		}
		
		/// <summary>Gets the PosseapassageEntity entities related to this entity by a 1:n relation, using the relation 'FK_POSSeaPassage_Vessel'</summary>
		[TypeContainedAttribute(typeof(PosseapassageEntity))]
		public virtual HelperClasses.EntityCollection<PosseapassageEntity> Posseapassages
		{
			// Sea passages added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<PosseapassageEntity, FactoryClasses.PosseapassageEntityFactory>("Vessel", true, false, ref _posseapassages); }
		}
		
		/// <summary>Gets the VesAccommodationEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesAccommodation_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesAccommodationEntity))]
		public virtual HelperClasses.EntityCollection<VesAccommodationEntity> VesAccommodations
		{
			// Accommodation rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesAccommodationEntity, FactoryClasses.VesAccommodationEntityFactory>("Vessel", true, false, ref _vesAccommodations); }
		}
		
		/// <summary>Gets the VescertifEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesCertif_Vessel'</summary>
		[TypeContainedAttribute(typeof(VescertifEntity))]
		public virtual HelperClasses.EntityCollection<VescertifEntity> Vescertifs
		{
			// This collection holds VescertifEntity items. It is kept apart from
			// VesselCertificates, which holds VescertificateEntity items.
			get { return GetOrCreateEntityCollection<VescertifEntity, FactoryClasses.VescertifEntityFactory>("Vessel", true, false, ref _vescertifs); }
		}
		
		/// <summary>Gets the VescertificateEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselCertificate_Vessel'</summary>
		[TypeContainedAttribute(typeof(VescertificateEntity))]
		public virtual HelperClasses.EntityCollection<VescertificateEntity> VesselCertificates
		{
			// The property name VesselCertificates differs from its entity type
			// VescertificateEntity. The field _vesselCertificates follows the property name.
			get { return GetOrCreateEntityCollection<VescertificateEntity, FactoryClasses.VescertificateEntityFactory>("Vessel", true, false, ref _vesselCertificates); }
		}
		
		/// <summary>Gets the VesCrewProfileEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesCrewProfile_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesCrewProfileEntity))]
		public virtual HelperClasses.EntityCollection<VesCrewProfileEntity> VesCrewProfiles
		{
			// Crew profiles added here take this vessel as their containing entity.
			get { return GetOrCreateEntityCollection<VesCrewProfileEntity, FactoryClasses.VesCrewProfileEntityFactory>("Vessel", true, false, ref _vesCrewProfiles); }
		}
		
		/// <summary>Gets the VesDryDockIwsdetailEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesDryDockIWSDetail_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesDryDockIwsdetailEntity))]
		public virtual HelperClasses.EntityCollection<VesDryDockIwsdetailEntity> VesDryDockIwsdetails
		{
			// Dry-dock detail rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesDryDockIwsdetailEntity, FactoryClasses.VesDryDockIwsdetailEntityFactory>("Vessel", true, false, ref _vesDryDockIwsdetails); }
		}
		
		/// <summary>Gets the VesInventoryEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesInventory_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesInventoryEntity))]
		public virtual HelperClasses.EntityCollection<VesInventoryEntity> VesInventories
		{
			// Inventory rows added here are linked back to this vessel. Value history is held
			// separately in VesInventoryValueHistories.
			get { return GetOrCreateEntityCollection<VesInventoryEntity, FactoryClasses.VesInventoryEntityFactory>("Vessel", true, false, ref _vesInventories); }
		}
		
		/// <summary>Gets the VesITFAgreementEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesITFAgreement_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesITFAgreementEntity))]
		public virtual HelperClasses.EntityCollection<VesITFAgreementEntity> VesITFAgreements
		{
			// Agreements added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesITFAgreementEntity, FactoryClasses.VesITFAgreementEntityFactory>("Vessel", true, false, ref _vesITFAgreements); }
		}
		
		/// <summary>Gets the VESModuleAssociationEntity entities related to this entity by a 1:n relation, using the relation 'FK_VESModuleAssociation_Vessel'</summary>
		[TypeContainedAttribute(typeof(VESModuleAssociationEntity))]
		public virtual HelperClasses.EntityCollection<VESModuleAssociationEntity> VESModuleAssociations
		{
			// Module associations added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VESModuleAssociationEntity, FactoryClasses.VESModuleAssociationEntityFactory>("Vessel", true, false, ref _vESModuleAssociations); }
		}
		
		/// <summary>Gets the VesparticularEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesParticular_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesparticularEntity))]
		public virtual HelperClasses.EntityCollection<VesparticularEntity> Vesparticulars
		{
			// Particulars added here are linked back to this vessel. The catalogue mappings are a
			// separate collection, VesParticularCatalogueMappings.
			get { return GetOrCreateEntityCollection<VesparticularEntity, FactoryClasses.VesparticularEntityFactory>("Vessel", true, false, ref _vesparticulars); }
		}
		
		/// <summary>Gets the VesPerformanceEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesPerformance_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesPerformanceEntity))]
		public virtual HelperClasses.EntityCollection<VesPerformanceEntity> VesPerformances
		{
			// Performance rows added here are linked back to this vessel. Trial rows are held in
			// VesselPerformanceTrials.
			get { return GetOrCreateEntityCollection<VesPerformanceEntity, FactoryClasses.VesPerformanceEntityFactory>("Vessel", true, false, ref _vesPerformances); }
		}
		
		/// <summary>Gets the VESRespOfficeServiceHistoryEntity entities related to this entity by a 1:n relation, using the relation 'FK_VESRespOfficeServiceHistory_Vessel'</summary>
		[TypeContainedAttribute(typeof(VESRespOfficeServiceHistoryEntity))]
		public virtual HelperClasses.EntityCollection<VESRespOfficeServiceHistoryEntity> VESRespOfficeServiceHistories
		{
			// Service history rows added here take this vessel as their containing entity.
			get { return GetOrCreateEntityCollection<VESRespOfficeServiceHistoryEntity, FactoryClasses.VESRespOfficeServiceHistoryEntityFactory>("Vessel", true, false, ref _vESRespOfficeServiceHistories); }
		}
		
		/// <summary>Gets the VesSafetyInfoEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesSafetyInfo_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesSafetyInfoEntity))]
		public virtual HelperClasses.EntityCollection<VesSafetyInfoEntity> VesSafetyInfos
		{
			// Safety info rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesSafetyInfoEntity, FactoryClasses.VesSafetyInfoEntityFactory>("Vessel", true, false, ref _vesSafetyInfos); }
		}
		
		/// <summary>Gets the VesselBunkerEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselBunker_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselBunkerEntity))]
		public virtual HelperClasses.EntityCollection<VesselBunkerEntity> VesselBunkers
		{
			// Bunker rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselBunkerEntity, FactoryClasses.VesselBunkerEntityFactory>("Vessel", true, false, ref _vesselBunkers); }
		}
		
		/// <summary>Gets the VesselCargoHoldEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselCargoHold_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselCargoHoldEntity))]
		public virtual HelperClasses.EntityCollection<VesselCargoHoldEntity> VesselCargoHolds
		{
			// Cargo holds added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselCargoHoldEntity, FactoryClasses.VesselCargoHoldEntityFactory>("Vessel", true, false, ref _vesselCargoHolds); }
		}
		
		/// <summary>Gets the VesselCertificateAuditLogEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselCertificateAuditlog_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselCertificateAuditLogEntity))]
		public virtual HelperClasses.EntityCollection<VesselCertificateAuditLogEntity> VesselCertificateAuditLog
		{
			// The property name is singular, although it returns a collection. The field
			// _vesselCertificateAuditLog follows the same name.
			get { return GetOrCreateEntityCollection<VesselCertificateAuditLogEntity, FactoryClasses.VesselCertificateAuditLogEntityFactory>("Vessel", true, false, ref _vesselCertificateAuditLog); }
		}
		
		/// <summary>Gets the VesselCommunicationEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselCommunication_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselCommunicationEntity))]
		public virtual HelperClasses.EntityCollection<VesselCommunicationEntity> VesselCommunications
		{
			// Communication rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselCommunicationEntity, FactoryClasses.VesselCommunicationEntityFactory>("Vessel", true, false, ref _vesselCommunications); }
		}
		
		/// <summary>Gets the VesselComponentCountEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselComponentCount_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselComponentCountEntity))]
		public virtual HelperClasses.EntityCollection<VesselComponentCountEntity> VesselComponentCounts
		{
			// Component count rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselComponentCountEntity, FactoryClasses.VesselComponentCountEntityFactory>("Vessel", true, false, ref _vesselComponentCounts); }
		}
		
		/// <summary>Gets the VesselDocumentEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselDocument_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselDocumentEntity))]
		public virtual HelperClasses.EntityCollection<VesselDocumentEntity> VesselDocuments
		{
			// Documents added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselDocumentEntity, FactoryClasses.VesselDocumentEntityFactory>("Vessel", true, false, ref _vesselDocuments); }
		}
		
		/// <summary>Gets the VesselHistoryEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselHistory_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselHistoryEntity))]
		public virtual HelperClasses.EntityCollection<VesselHistoryEntity> VesselHistories
		{
			// History rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselHistoryEntity, FactoryClasses.VesselHistoryEntityFactory>("Vessel", true, false, ref _vesselHistories); }
		}
		
		/// <summary>Gets the VesselManagementDetailEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselManagementDetail_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselManagementDetailEntity))]
		public virtual HelperClasses.EntityCollection<VesselManagementDetailEntity> VesselManagementDetail
		{
			// The property name is singular, although it returns a collection of management detail
			// rows.
			get { return GetOrCreateEntityCollection<VesselManagementDetailEntity, FactoryClasses.VesselManagementDetailEntityFactory>("Vessel", true, false, ref _vesselManagementDetail); }
		}
		
		/// <summary>Gets the VesselPerformanceTrialEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselPerformanceTrial_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselPerformanceTrialEntity))]
		public virtual HelperClasses.EntityCollection<VesselPerformanceTrialEntity> VesselPerformanceTrials
		{
			// Trial rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselPerformanceTrialEntity, FactoryClasses.VesselPerformanceTrialEntityFactory>("Vessel", true, false, ref _vesselPerformanceTrials); }
		}
		
		/// <summary>Gets the VesselPurchaseEntity entities related to this entity by a 1:n relation, using the relation 'FK_PurchaseOrderItem_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselPurchaseEntity))]
		public virtual HelperClasses.EntityCollection<VesselPurchaseEntity> VesselPurchases
		{
			// Purchase rows added here are linked back to this vessel. This collection is kept
			// apart from Purchorders and VesselPurchaseBaskets.
			get { return GetOrCreateEntityCollection<VesselPurchaseEntity, FactoryClasses.VesselPurchaseEntityFactory>("Vessel", true, false, ref _vesselPurchases); }
		}
		
		/// <summary>Gets the VesselTankBallEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselTankBall_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselTankBallEntity))]
		public virtual HelperClasses.EntityCollection<VesselTankBallEntity> VesselTankBalls
		{
			// Ballast tank rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselTankBallEntity, FactoryClasses.VesselTankBallEntityFactory>("Vessel", true, false, ref _vesselTankBalls); }
		}
		
		/// <summary>Gets the VesselTankBilgeEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselTankBilge_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselTankBilgeEntity))]
		public virtual HelperClasses.EntityCollection<VesselTankBilgeEntity> VesselTankBilges
		{
			// Bilge tank rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselTankBilgeEntity, FactoryClasses.VesselTankBilgeEntityFactory>("Vessel", true, false, ref _vesselTankBilges); }
		}
		
		/// <summary>Gets the VesselTankCargoEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselTankCargo_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselTankCargoEntity))]
		public virtual HelperClasses.EntityCollection<VesselTankCargoEntity> VesselTankCargos
		{
			// Cargo tank rows added here are linked back to this vessel.
			get { return GetOrCreateEntityCollection<VesselTankCargoEntity, FactoryClasses.VesselTankCargoEntityFactory>("Vessel", true, false, ref _vesselTankCargos); }
		}
		
		/// <summary>Gets the VesselTankCargoCraneEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselTankCargoCrane_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselTankCargoCraneEntity))]
		public virtual HelperClasses.EntityCollection<VesselTankCargoCraneEntity> VesselTankCargoCranes
		{
			// Crane rows added here are linked back to this vessel, apart from VesselTankCargos.
			get { return GetOrCreateEntityCollection<VesselTankCargoCraneEntity, FactoryClasses.VesselTankCargoCraneEntityFactory>("Vessel", true, false, ref _vesselTankCargoCranes); }
		}
		
		/// <summary>Gets the VesselTankLubeOilEntity entities related to this entity by a 1:n relation, using the relation 'FK_VesselTankLubeOil_Vessel'</summary>
		[TypeContainedAttribute(typeof(VesselTankLubeOilEntity))]
		public virtual HelperClasses.EntityCollection<VesselTankLubeOilEntity> VesselTankLubeOils
		{
			// Lube oil tank rows added here take this vessel as their containing entity.
			get { return GetOrCreateEntityCollection<VesselTankLubeOilEntity, FactoryClasses.VesselTankLubeOilEntityFactory>("Vessel", true, false, ref _vesselTankLubeOils); }
		}
	}
}
