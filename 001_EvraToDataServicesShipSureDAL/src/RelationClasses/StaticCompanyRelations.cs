/*
 * Builds a set of read-only static fields, each holding one
 * SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation read from a CompanyRelations object. Every
 * initializer follows the same steps: construct a new CompanyRelations, read one property, and
 * store the result in a field named after that property with Static appended. No initializer reads
 * another field, so the order of the lines carries no dependency. The class declares no methods
 * and holds no other state. Being internal, the fields are reachable only from code in the same
 * assembly, which reads them directly instead of building a CompanyRelations itself.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCompanyRelations
	{
		/// <summary>
		/// Field initializers run once, in the order written, before the first static field of this
		/// class is read. Because no static constructor is declared, the runtime may also run them
		/// earlier. If constructing CompanyRelations or reading any property here throws, the type
		/// initializer fails. After that, every read of every field in this class throws
		/// TypeInitializationException, not just the read of the line that failed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvCustMappingEntityUsingCustomerCmpIdStatic = new CompanyRelations().FNHOBMasterInvCustMappingEntityUsingCustomerCmpId;
		/// <summary>
		/// Each line constructs its own CompanyRelations, so no two fields are read from the same
		/// CompanyRelations object. This class keeps no reference to those objects, only to the
		/// IEntityRelation each property returns. Being readonly stops the field from being
		/// reassigned after initialization, but it says nothing about whether the object it points
		/// to can change.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingSrcCmpIdStatic = new CompanyRelations().FNHOBMasterInvTemplateEntityUsingSrcCmpId;
		/// <summary>
		/// This field and the next both target GeneralLedgerTransaction, through CmpId and
		/// GltRechargeToCmpId. They are two separate values read from two separate properties. Code
		/// that relates GeneralLedgerTransaction to Company must pick the field named for the
		/// member it means.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingCmpIdStatic = new CompanyRelations().GeneralLedgerTransactionEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingGltRechargeToCmpIdStatic = new CompanyRelations().GeneralLedgerTransactionEntityUsingGltRechargeToCmpId;
		/// <summary>
		/// GeneralLedgerTransactionDetailRecovery is a different entity from
		/// GeneralLedgerTransaction despite the shared prefix. Its field goes through
		/// GlrRecoverFromCmpId, not CmpId, so it cannot stand in for the relation on the line
		/// before.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionDetailRecoveryEntityUsingGlrRecoverFromCmpIdStatic = new CompanyRelations().GeneralLedgerTransactionDetailRecoveryEntityUsingGlrRecoverFromCmpId;
		/// <summary>
		/// Each field name must match a CompanyRelations property name exactly, apart from the
		/// Static suffix. Renaming or removing such a property stops this file from compiling.
		/// Edits to CompanyRelations therefore have to be carried here in the same change.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InterCompanySettlementValidationEntityUsingCmpIdStatic = new CompanyRelations().InterCompanySettlementValidationEntityUsingCmpId;
		/// <summary>
		/// InvCfgIndirect is reached twice, through CliCmpId here and DstCmpId on the next line.
		/// The two fields are distinct values, and neither covers the other's member.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingCliCmpIdStatic = new CompanyRelations().InvCfgIndirectEntityUsingCliCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingDstCmpIdStatic = new CompanyRelations().InvCfgIndirectEntityUsingDstCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceCompanyLogoEntityUsingCmpIdStatic = new CompanyRelations().InvoiceCompanyLogoEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceDetailRechargeEntityUsingIdrRecoverFromCmpIdStatic = new CompanyRelations().InvoiceDetailRechargeEntityUsingIdrRecoverFromCmpId;
		/// <summary>
		/// InvoiceHeader appears twice. Here it goes through CmpId, and on the next line through
		/// InhDebtorCode, which does not follow the CmpId naming. Both properties are read from
		/// CompanyRelations in the same way.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCmpIdStatic = new CompanyRelations().InvoiceHeaderEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingInhDebtorCodeStatic = new CompanyRelations().InvoiceHeaderEntityUsingInhDebtorCode;
		/// <summary>
		/// InvoiceHeaderTemporary is reached through three members: CliCmpId, DstCmpId and
		/// SrcCmpId, one field each. VessInvoiceHeaderTemporary, a separate entity further down,
		/// has only the DstCmpId and SrcCmpId pair.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingCliCmpIdStatic = new CompanyRelations().InvoiceHeaderTemporaryEntityUsingCliCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingDstCmpIdStatic = new CompanyRelations().InvoiceHeaderTemporaryEntityUsingDstCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingSrcCmpIdStatic = new CompanyRelations().InvoiceHeaderTemporaryEntityUsingSrcCmpId;
		/// <summary>
		/// InvoiceMemo uses ImeToCompanyId and InvoiceTemporaryMemo, on the next line, uses
		/// IhmToCompanyId. These are two entities with differently named members, not two relations
		/// on one entity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceMemoEntityUsingImeToCompanyIdStatic = new CompanyRelations().InvoiceMemoEntityUsingImeToCompanyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemporaryMemoEntityUsingIhmToCompanyIdStatic = new CompanyRelations().InvoiceTemporaryMemoEntityUsingIhmToCompanyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselProductAccountEntityUsingCmpIdStatic = new CompanyRelations().VesselProductAccountEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingDstCmpIdStatic = new CompanyRelations().VessInvoiceHeaderTemporaryEntityUsingDstCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingSrcCmpIdStatic = new CompanyRelations().VessInvoiceHeaderTemporaryEntityUsingSrcCmpId;
		/// <summary>
		/// Fields are grouped by the entity name they target rather than sorted alphabetically
		/// across the whole class. A new field can go anywhere in the list, since no initializer
		/// depends on another.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingCmpIdStatic = new CompanyRelations().BudgetBidRequestEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetSfMappingCompanyEntityUsingCmpIdStatic = new CompanyRelations().BudgetSfMappingCompanyEntityUsingCmpId;
		/// <summary>
		/// CatalogSupplier, CatalogueSupplier and EntCatalogSupplier, here and on the next two
		/// lines, are three different entity names, each with its own CmpId relation. Their
		/// spellings differ by only a few letters, so check the exact name before choosing one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogSupplierEntityUsingCmpIdStatic = new CompanyRelations().CatalogSupplierEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CatalogueSupplierEntityUsingCmpIdStatic = new CompanyRelations().CatalogueSupplierEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogSupplierEntityUsingCmpIdStatic = new CompanyRelations().EntCatalogSupplierEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpAttachedEntityUsingCmpIdStatic = new CompanyRelations().CmpAttachedEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpAuditLogEntityUsingCmpIdStatic = new CompanyRelations().CmpAuditLogEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpcurrEntityUsingCmpIdStatic = new CompanyRelations().CmpcurrEntityUsingCmpId;
		/// <summary>
		/// CmpGroupAssociate is reached through CmpAssociate here and through CmpId on the next
		/// line. That gives two relations on the same entity, each kept in its own field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpGroupAssociateEntityUsingCmpAssociateStatic = new CompanyRelations().CmpGroupAssociateEntityUsingCmpAssociate;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CmpGroupAssociateEntityUsingCmpIdStatic = new CompanyRelations().CmpGroupAssociateEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyBankEntityUsingCmpIdStatic = new CompanyRelations().CompanyBankEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyCertificateEntityUsingCmpIdStatic = new CompanyRelations().CompanyCertificateEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyContactEntityUsingCmpIdStatic = new CompanyRelations().CompanyContactEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyPaymentEntityUsingCmpIdStatic = new CompanyRelations().CompanyPaymentEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyVettingDetailEntityUsingCmpIdStatic = new CompanyRelations().CompanyVettingDetailEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyVettingTitleAuditLogEntityUsingCmpIdStatic = new CompanyRelations().CompanyVettingTitleAuditLogEntityUsingCmpId;
		/// <summary>
		/// Compserv and CompServStaging, on the next line, are separate entities with separate
		/// fields, even though both names start the same way and both go through CmpId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompservEntityUsingCmpIdStatic = new CompanyRelations().CompservEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompServStagingEntityUsingCmpIdStatic = new CompanyRelations().CompServStagingEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VettingRequestEntityUsingCmpIdStatic = new CompanyRelations().VettingRequestEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyAttributeMappingEntityUsingCmpIdStatic = new CompanyRelations().CompanyAttributeMappingEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyPortEntityUsingCmpIdStatic = new CompanyRelations().CompanyPortEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAgentDetailEntityUsingCmpIdStatic = new CompanyRelations().CrewAgentDetailEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewClientUserMapEntityUsingCmpIdStatic = new CompanyRelations().CrewClientUserMapEntityUsingCmpId;
		/// <summary>
		/// CrewContractingCompany is reached through CccConCmpCmpId here and CccOwnerCmpId on the
		/// next line. Each member gets its own field, read from its own CompanyRelations object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractingCompanyEntityUsingCccConCmpCmpIdStatic = new CompanyRelations().CrewContractingCompanyEntityUsingCccConCmpCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractingCompanyEntityUsingCccOwnerCmpIdStatic = new CompanyRelations().CrewContractingCompanyEntityUsingCccOwnerCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewContractSigningManagerEntityUsingCmpIdStatic = new CompanyRelations().CrewContractSigningManagerEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewHOBReportRuleEntityUsingCmpIdStatic = new CompanyRelations().CrewHOBReportRuleEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewIncompatibleCompanyEntityUsingCmpIdStatic = new CompanyRelations().CrewIncompatibleCompanyEntityUsingCmpId;
		/// <summary>
		/// CrewLineup goes through LnpAgent rather than a CmpId member. It is the only field in
		/// this class that targets CrewLineup.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewLineupEntityUsingLnpAgentStatic = new CompanyRelations().CrewLineupEntityUsingLnpAgent;
		/// <summary>
		/// This field and the six after it all target CrewPersonalDetail, each through a different
		/// Crw-prefixed member, giving seven relations on one entity. When joining or prefetching
		/// from Company, use the field whose name matches the member wanted.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwCrewManagementOffStatic = new CompanyRelations().CrewPersonalDetailEntityUsingCrwCrewManagementOff;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwCrewSupplyOfficeStatic = new CompanyRelations().CrewPersonalDetailEntityUsingCrwCrewSupplyOffice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwOwnerPoolStatic = new CompanyRelations().CrewPersonalDetailEntityUsingCrwOwnerPool;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwShipManagementOffStatic = new CompanyRelations().CrewPersonalDetailEntityUsingCrwShipManagementOff;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwSecondedOfficeStatic = new CompanyRelations().CrewPersonalDetailEntityUsingCrwSecondedOffice;
		/// <summary>
		/// The SourceId name also appears on TechnicalDocument further down, without the Crw
		/// prefix. The two fields target different entities and are not related to each other by
		/// this class.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwSourceIdStatic = new CompanyRelations().CrewPersonalDetailEntityUsingCrwSourceId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrw3rdPartyAgentStatic = new CompanyRelations().CrewPersonalDetailEntityUsingCrw3rdPartyAgent;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalNoteEntityUsingCrnOfficeStatic = new CompanyRelations().CrewPersonalNoteEntityUsingCrnOffice;
		/// <summary>
		/// CrewServiceDetail is reached through SetCrwCmpId here and SetVesClient on the next line.
		/// CrewServiceDetailExtension, after that, is a separate entity whose member is
		/// ExtCrewManagementOff.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetCrwCmpIdStatic = new CompanyRelations().CrewServiceDetailEntityUsingSetCrwCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetVesClientStatic = new CompanyRelations().CrewServiceDetailEntityUsingSetVesClient;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailExtensionEntityUsingExtCrewManagementOffStatic = new CompanyRelations().CrewServiceDetailExtensionEntityUsingExtCrewManagementOff;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingNeedEntityUsingCmpIdStatic = new CompanyRelations().CrewTrainingNeedEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewVesselBerthAccessEntityUsingCmpIdStatic = new CompanyRelations().CrewVesselBerthAccessEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserCrewTrackerEntityUsingCmpIdStatic = new CompanyRelations().UserCrewTrackerEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewAppraisalFormMappedClientEntityUsingCmpIdStatic = new CompanyRelations().CrewAppraisalFormMappedClientEntityUsingCmpId;
		/// <summary>
		/// The Envman entities use CmpIdPortAgency and CmpId respectively, so their member names
		/// differ even though both start with Envman.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanAdvnotificationheaderEntityUsingCmpIdPortAgencyStatic = new CompanyRelations().EnvmanAdvnotificationheaderEntityUsingCmpIdPortAgency;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EnvmanInadportheaderEntityUsingCmpIdStatic = new CompanyRelations().EnvmanInadportheaderEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCmpIdStatic = new CompanyRelations().PRLClientEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLPayCenterSigningCompanyMappingEntityUsingCmpIdStatic = new CompanyRelations().PRLPayCenterSigningCompanyMappingEntityUsingCmpId;
		/// <summary>
		/// PPMLandingFormDetail is reached twice, through CmpIdFwdTo here and CmpIdLandedWith on
		/// the next line, giving two separate fields.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingCmpIdFwdToStatic = new CompanyRelations().PPMLandingFormDetailEntityUsingCmpIdFwdTo;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMLandingFormDetailEntityUsingCmpIdLandedWithStatic = new CompanyRelations().PPMLandingFormDetailEntityUsingCmpIdLandedWith;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmscheduleTaskExtraInfoEntityUsingCmpIdStatic = new CompanyRelations().PpmscheduleTaskExtraInfoEntityUsingCmpId;
		/// <summary>
		/// The RentedFrom suffix appears on three different entities: PPMSpareSerialNumberDetail
		/// here, VesInventoryExtraInfo and PmslibraryPartsConsumable below. Each has its own field,
		/// and the fields are not interchangeable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMSpareSerialNumberDetailEntityUsingCmpIdRentedFromStatic = new CompanyRelations().PPMSpareSerialNumberDetailEntityUsingCmpIdRentedFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmworkOrderHistoryExtraInfoEntityUsingCmpIdStatic = new CompanyRelations().PpmworkOrderHistoryExtraInfoEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryExtraInfoEntityUsingCmpIdRentedFromStatic = new CompanyRelations().VesInventoryExtraInfoEntityUsingCmpIdRentedFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PmslibraryPartsConsumableEntityUsingCmpIdRentedFromStatic = new CompanyRelations().PmslibraryPartsConsumableEntityUsingCmpIdRentedFrom;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingCmpIdStatic = new CompanyRelations().PMSLibraryScheduleTaskEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DeliveryAddressEntityUsingCmpIdStatic = new CompanyRelations().DeliveryAddressEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCmpIdStatic = new CompanyRelations().ENTPurchOrderEntityUsingCmpId;
		/// <summary>
		/// ENTPURCHPARTICULAR carries the ServiceDefaultSupplier and SpareDefaultSupplier pair.
		/// Vesparticular, further down, has the same pair of member names but is a separate entity
		/// with its own two fields.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingCmpIdServiceDefaultSupplierStatic = new CompanyRelations().ENTPURCHPARTICULAREntityUsingCmpIdServiceDefaultSupplier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingCmpIdSpareDefaultSupplierStatic = new CompanyRelations().ENTPURCHPARTICULAREntityUsingCmpIdSpareDefaultSupplier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTSupOrderEntityUsingCmpIdStatic = new CompanyRelations().ENTSupOrderEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OrderNoteEntityUsingMorToCompanyIdStatic = new CompanyRelations().OrderNoteEntityUsingMorToCompanyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchasingTrackerEntityUsingCmpIdStatic = new CompanyRelations().PurchasingTrackerEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchCompanyComplianceDetailEntityUsingCmpIdStatic = new CompanyRelations().PurchCompanyComplianceDetailEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHCompanyCreditDaysDiscountEntityUsingCmpIdStatic = new CompanyRelations().PURCHCompanyCreditDaysDiscountEntityUsingCmpId;
		/// <summary>
		/// This field and the four after it all target PURCHInsuranceHullMachinery, through the
		/// Hmlead, Ivlead, LoHlead, ReInsured and WarLead members. That gives five relations on one
		/// entity, one field each.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdHmleadStatic = new CompanyRelations().PURCHInsuranceHullMachineryEntityUsingCmpIdHmlead;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdIvleadStatic = new CompanyRelations().PURCHInsuranceHullMachineryEntityUsingCmpIdIvlead;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdLoHleadStatic = new CompanyRelations().PURCHInsuranceHullMachineryEntityUsingCmpIdLoHlead;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdReInsuredStatic = new CompanyRelations().PURCHInsuranceHullMachineryEntityUsingCmpIdReInsured;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHInsuranceHullMachineryEntityUsingCmpIdWarLeadStatic = new CompanyRelations().PURCHInsuranceHullMachineryEntityUsingCmpIdWarLead;
		/// <summary>
		/// PURCHInsurancePiclub is reached twice, through CmpIdFdclub here and CmpIdPilead on the
		/// next line.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHInsurancePiclubEntityUsingCmpIdFdclubStatic = new CompanyRelations().PURCHInsurancePiclubEntityUsingCmpIdFdclub;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHInsurancePiclubEntityUsingCmpIdPileadStatic = new CompanyRelations().PURCHInsurancePiclubEntityUsingCmpIdPilead;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCmpIdStatic = new CompanyRelations().PurchorderEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHSmartSplitApplicableVesselEntityUsingCmpIdFrtCarrierStatic = new CompanyRelations().PURCHSmartSplitApplicableVesselEntityUsingCmpIdFrtCarrier;
		/// <summary>
		/// PURCHVesselInsurance is reached through PviClientCmpId here and CmpIdBroker on the next
		/// line. Only the second follows the CmpId-prefixed pattern used by the insurance entities
		/// above.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHVesselInsuranceEntityUsingPviClientCmpIdStatic = new CompanyRelations().PURCHVesselInsuranceEntityUsingPviClientCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PURCHVesselInsuranceEntityUsingCmpIdBrokerStatic = new CompanyRelations().PURCHVesselInsuranceEntityUsingCmpIdBroker;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierEntityUsingCmpIdStatic = new CompanyRelations().SupplierEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingCmpIdStatic = new CompanyRelations().SupplierOrderEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation TechnicalDocumentEntityUsingSourceIdStatic = new CompanyRelations().TechnicalDocumentEntityUsingSourceId;
		/// <summary>
		/// The UsrOffice member name is used both here, on WebUserId, and on UserDetail two lines
		/// down. UserDetail also has a second field that goes through CmpId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WebUserIdEntityUsingUsrOfficeStatic = new CompanyRelations().WebUserIdEntityUsingUsrOffice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ReportSetupEntityUsingCmpIdStatic = new CompanyRelations().ReportSetupEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrOfficeStatic = new CompanyRelations().UserDetailEntityUsingUsrOffice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingCmpIdStatic = new CompanyRelations().UserDetailEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CharterEntityUsingChtChartererStatic = new CompanyRelations().CharterEntityUsingChtCharterer;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ClientPortfolioEntityUsingCmpIdStatic = new CompanyRelations().ClientPortfolioEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingCmpIdStatic = new CompanyRelations().InspectionEntityUsingCmpId;
		/// <summary>
		/// MakerLink is reached through three members, PurchOffice, SupplierId and TechOffice, on
		/// this line and the next two.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerLinkEntityUsingPurchOfficeStatic = new CompanyRelations().MakerLinkEntityUsingPurchOffice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerLinkEntityUsingSupplierIdStatic = new CompanyRelations().MakerLinkEntityUsingSupplierId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MakerLinkEntityUsingTechOfficeStatic = new CompanyRelations().MakerLinkEntityUsingTechOffice;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosBunkerEntityUsingPbnAgentDetailStatic = new CompanyRelations().PosBunkerEntityUsingPbnAgentDetail;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PoscargoEntityUsingCmpIdChartererStatic = new CompanyRelations().PoscargoEntityUsingCmpIdCharterer;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingCmpIdAgentStatic = new CompanyRelations().POSPortPlanningActivityEntityUsingCmpIdAgent;
		/// <summary>
		/// Vescertificate uses ScrIssuedById and Vescertmaster, on the next line, uses CrtIssuedBy.
		/// These are two separate entities whose names differ only by their endings.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertificateEntityUsingScrIssuedByIdStatic = new CompanyRelations().VescertificateEntityUsingScrIssuedById;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VescertmasterEntityUsingCrtIssuedByStatic = new CompanyRelations().VescertmasterEntityUsingCrtIssuedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesCrewProfileEntityUsingCmpIdInvoiceCompanyStatic = new CompanyRelations().VesCrewProfileEntityUsingCmpIdInvoiceCompany;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDryDockIwsdetailEntityUsingCmpIdYardStatic = new CompanyRelations().VesDryDockIwsdetailEntityUsingCmpIdYard;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingCmpIdServiceDefaultSupplierStatic = new CompanyRelations().VesparticularEntityUsingCmpIdServiceDefaultSupplier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingCmpIdSpareDefaultSupplierStatic = new CompanyRelations().VesparticularEntityUsingCmpIdSpareDefaultSupplier;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesPaymentCardManagementEntityUsingVcmOwnerGroupStatic = new CompanyRelations().VesPaymentCardManagementEntityUsingVcmOwnerGroup;
		/// <summary>
		/// This field and the six after it all target Vessel, each through a Ves-prefixed member,
		/// giving seven relations on one entity. Each field holds the value read from its own
		/// CompanyRelations object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesRespOffStatic = new CompanyRelations().VesselEntityUsingVesRespOff;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesClassSocietyStatic = new CompanyRelations().VesselEntityUsingVesClassSociety;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesSecondClassSocietyStatic = new CompanyRelations().VesselEntityUsingVesSecondClassSociety;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesPiclubStatic = new CompanyRelations().VesselEntityUsingVesPiclub;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesOwnerGrpStatic = new CompanyRelations().VesselEntityUsingVesOwnerGrp;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesRegownerStatic = new CompanyRelations().VesselEntityUsingVesRegowner;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesYardBuiltIdStatic = new CompanyRelations().VesselEntityUsingVesYardBuiltId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselCommunicationEntityUsingComProviderStatic = new CompanyRelations().VesselCommunicationEntityUsingComProvider;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselContractSupplierEntityUsingVcsCmpIdStatic = new CompanyRelations().VesselContractSupplierEntityUsingVcsCmpId;
		/// <summary>
		/// VesselExtraInfo is reached through VesInsFddclub, VesInsHmlead and VesInsBroker, on this
		/// line and the next two. It is separate from Vessel above.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingVesInsFddclubStatic = new CompanyRelations().VesselExtraInfoEntityUsingVesInsFddclub;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingVesInsHmleadStatic = new CompanyRelations().VesselExtraInfoEntityUsingVesInsHmlead;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselExtraInfoEntityUsingVesInsBrokerStatic = new CompanyRelations().VesselExtraInfoEntityUsingVesInsBroker;
		/// <summary>
		/// VesselManagementDetail appears six times, once through CmpId and five times through
		/// Welneren-prefixed members. These are distinct relations and are not interchangeable in a join
		/// or a prefetch path.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingCmpIdStatic = new CompanyRelations().VesselManagementDetailEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingWelnerenContractCompanyStatic = new CompanyRelations().VesselManagementDetailEntityUsingWelnerenContractCompany;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingWelnerenGroupEffectiveClientStatic = new CompanyRelations().VesselManagementDetailEntityUsingWelnerenGroupEffectiveClient;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingWelnerenBenOwnerStatic = new CompanyRelations().VesselManagementDetailEntityUsingWelnerenBenOwner;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingWelnerenOwnerStatic = new CompanyRelations().VesselManagementDetailEntityUsingWelnerenOwner;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingWelnerenRegOwnerStatic = new CompanyRelations().VesselManagementDetailEntityUsingWelnerenRegOwner;
		/// <summary>
		/// VesselOfficeService and VesselUser, on the next line, each have a single CmpId relation.
		/// One field each is enough for them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselOfficeServiceEntityUsingCmpIdStatic = new CompanyRelations().VesselOfficeServiceEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingCmpIdStatic = new CompanyRelations().VesselUserEntityUsingCmpId;
		/// <summary>
		/// POSVesselPrimaryCharterDetail is reached through three members, CmpIdTcclient,
		/// CmpIdTcdocholder and CmpIdTcenergyMajor, on this line and the next two.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVesselPrimaryCharterDetailEntityUsingCmpIdTcclientStatic = new CompanyRelations().POSVesselPrimaryCharterDetailEntityUsingCmpIdTcclient;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVesselPrimaryCharterDetailEntityUsingCmpIdTcdocholderStatic = new CompanyRelations().POSVesselPrimaryCharterDetailEntityUsingCmpIdTcdocholder;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSVesselPrimaryCharterDetailEntityUsingCmpIdTcenergyMajorStatic = new CompanyRelations().POSVesselPrimaryCharterDetailEntityUsingCmpIdTcenergyMajor;
		/// <summary>
		/// CrewPersonalDetailsTemp is a different entity from CrewPersonalDetail above. The name
		/// differs by a plural and a suffix, and this field goes through CmpId rather than a
		/// Crw-prefixed member.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCmpIdStatic = new CompanyRelations().CrewPersonalDetailsTempEntityUsingCmpId;
		/// <summary>
		/// The member name on the next line ends in Cmpid, with a lower-case "id". C# identifiers
		/// are case-sensitive, so this spelling must match the CompanyRelations property exactly. A
		/// mismatch is caught at compile time.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccompanyEntityUsingCmpCoyIdStatic = new CompanyRelations().AcccompanyEntityUsingCmpCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessaccompEntityUsingVccCmpidStatic = new CompanyRelations().VessaccompEntityUsingVccCmpid;
		/// <summary>
		/// ContractSupplier is distinct from VesselContractSupplier above, which goes through
		/// VcsCmpId rather than CmpId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ContractSupplierEntityUsingCmpIdStatic = new CompanyRelations().ContractSupplierEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchSupplierCategoryMappingEntityUsingCmpIdStatic = new CompanyRelations().PurchSupplierCategoryMappingEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierAssessmentEntityUsingCmpIdStatic = new CompanyRelations().SupplierAssessmentEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierCommodityEntityUsingCmpIdStatic = new CompanyRelations().SupplierCommodityEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionOMVScreeningEntityUsingOmvCmpIdStatic = new CompanyRelations().InspectionOMVScreeningEntityUsingOmvCmpId;
		/// <summary>
		/// This is the last initializer and the only field that targets Country. Like every other
		/// field, it is evaluated during type initialization, so a failure here also makes every
		/// earlier field unreadable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CountryEntityUsingCntIdStatic = new CompanyRelations().CountryEntityUsingCntId;
	}
}
