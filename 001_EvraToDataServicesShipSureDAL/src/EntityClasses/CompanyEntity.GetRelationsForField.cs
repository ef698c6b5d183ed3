/*
 * Maps a property name on the Company entity to the relation that joins Company to a related
 * entity along one specific foreign-key column. The instance override hands every lookup to the
 * static method, so the instance path and outside callers always get the same mapping. Each
 * recognised name yields a new collection holding one relation. Any other name, including null,
 * yields an empty collection rather than null. The one-to-one check makes no decision of its own
 * and returns the base result on every path.
 */
using System;

using SD.LLBLGen.Pro.ORMSupportClasses;
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>Entity class which represents the entity 'Company'.<br/><br/></summary>
	public partial class CompanyEntity : CommonEntityBase
	{

		/// <summary> Gets the requested IEntityRelation implementation when a fieldname for the FK to PK is supplied which exists in the related entity. 
		/// This routine is called by the base class RelationFactory object to seek for an implementation of IEntityRelation. Overriden in derived classes.</summary>
		/// <param name="fieldName">Fieldname which is active for the current entity such as 'ContactId'.</param>
		/// <returns>A valid implementation of the requested IEntityRelation object when succeeded, otherwise null.<br/><br/></returns>
		protected override RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates with the same argument, so lookups made through this instance and through
			// the static method from other entity types always agree.
			return CompanyEntity.GetRelationsForField(fieldName);
		}

		/// <summary> Gets an IEntityRelation supplied by a subtype of this Entity which is related against this Entity Type. 
		/// This is done in a static method so it can be used by other Entity objects which have no inheritance relation with this Entity Type.</summary>
		/// <param name="fieldName">Fieldname which is active for the current entity such as 'ContactId'.</param>
		/// <returns>A valid implementation of the requested IEntityRelation object when succeeded, otherwise null.</returns>
		internal static RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call, so a caller that adds to or clears the
			// result does not affect later lookups.
			RelationCollection toReturn = new RelationCollection();
			// Matching is exact and case-sensitive on the whole string. "country" or "Country "
			// reaches the default branch, and a null fieldName matches no case and also falls to
			// default.
			switch (fieldName) {
				case "Country":
					// For example, "Country" adds the relation keyed on CntId, so the returned
					// collection has Count 1.
					toReturn.Add(Relations.CountryEntityUsingCntId);
					break;
				case "FNHOBMasterInvCustMappings":
					toReturn.Add(Relations.FNHOBMasterInvCustMappingEntityUsingCustomerCmpId);
					break;
				case "FNHOBMasterInvTemplates":
					toReturn.Add(Relations.FNHOBMasterInvTemplateEntityUsingSrcCmpId);
					break;
				case "GeneralLedgerTransactions":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingCmpId);
					break;
				// Differs from the previous name only by the trailing underscore, yet selects a
				// different column: GltRechargeToCmpId instead of CmpId.
				case "GeneralLedgerTransactions_":
					toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingGltRechargeToCmpId);
					break;
				case "GeneralLedgerTransactionDetailRecoveries":
					toReturn.Add(Relations.GeneralLedgerTransactionDetailRecoveryEntityUsingGlrRecoverFromCmpId);
					break;
				case "InterCompanySettlementValidations":
					toReturn.Add(Relations.InterCompanySettlementValidationEntityUsingCmpId);
					break;
				case "InvCfgIndirects":
					toReturn.Add(Relations.InvCfgIndirectEntityUsingCliCmpId);
					break;
				case "InvCfgIndirects1":
					// This and the name above target the same entity but join on different
					// columns, CliCmpId versus DstCmpId; the suffix "1" is the only thing that
					// tells them apart.
					toReturn.Add(Relations.InvCfgIndirectEntityUsingDstCmpId);
					break;
				case "InvoiceCompanyLogos":
					toReturn.Add(Relations.InvoiceCompanyLogoEntityUsingCmpId);
					break;
				case "InvoiceDetailRecharges":
					toReturn.Add(Relations.InvoiceDetailRechargeEntityUsingIdrRecoverFromCmpId);
					break;
				case "InvoiceHeader":
					// "InvoiceHeader" and "InvoiceHeaders" differ only by the final "s" but join
					// on different columns: CmpId here, InhDebtorCode in the next case.
					toReturn.Add(Relations.InvoiceHeaderEntityUsingCmpId);
					break;
				case "InvoiceHeaders":
					toReturn.Add(Relations.InvoiceHeaderEntityUsingInhDebtorCode);
					break;
				case "InvoiceHeaderTemporaries":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingCliCmpId);
					break;
				case "InvoiceHeaderTemporariesDestinationCompany":
					// Together with the cases just before and after, three names reach the same
					// temporary invoice header entity through CliCmpId, DstCmpId and SrcCmpId
					// respectively.
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingDstCmpId);
					break;
				case "InvoiceHeaderTemporariesSourceCompany":
					toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingSrcCmpId);
					break;
				case "InvoiceMemos":
					toReturn.Add(Relations.InvoiceMemoEntityUsingImeToCompanyId);
					break;
				case "InvoiceTemporaryMemos":
					toReturn.Add(Relations.InvoiceTemporaryMemoEntityUsingIhmToCompanyId);
					break;
				case "VesselProductAccounts":
					toReturn.Add(Relations.VesselProductAccountEntityUsingCmpId);
					break;
				case "VessInvoiceHeaderTemporaries":
					toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingDstCmpId);
					break;
				case "VessInvoiceHeaderTemporaries1":
					toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingSrcCmpId);
					break;
				case "BudgetBidRequests":
					toReturn.Add(Relations.BudgetBidRequestEntityUsingCmpId);
					break;
				case "BudgetSfMappingCompanies":
					toReturn.Add(Relations.BudgetSfMappingCompanyEntityUsingCmpId);
					break;
				case "CatalogSuppliers":
					toReturn.Add(Relations.CatalogSupplierEntityUsingCmpId);
					break;
				case "CatalogueSuppliers":
					// "CatalogSuppliers", "CatalogueSuppliers" and "EntcatalogSuppliers" are
					// separate names that return relations to three different entities, so the
					// spelling of the key decides the target table.
					toReturn.Add(Relations.CatalogueSupplierEntityUsingCmpId);
					break;
				case "EntcatalogSuppliers":
					toReturn.Add(Relations.EntCatalogSupplierEntityUsingCmpId);
					break;
				case "CmpAttached":
					toReturn.Add(Relations.CmpAttachedEntityUsingCmpId);
					break;
				case "CompanyAuditLogs":
					toReturn.Add(Relations.CmpAuditLogEntityUsingCmpId);
					break;
				case "Cmpcurrs":
					toReturn.Add(Relations.CmpcurrEntityUsingCmpId);
					break;
				case "CmpGroupAssociates":
					// The plain name joins on CmpAssociate, while "CmpGroupAssociatesRoot" below
					// joins the same entity on CmpId.
					toReturn.Add(Relations.CmpGroupAssociateEntityUsingCmpAssociate);
					break;
				case "CmpGroupAssociatesRoot":
					toReturn.Add(Relations.CmpGroupAssociateEntityUsingCmpId);
					break;
				case "CompanyBanks":
					toReturn.Add(Relations.CompanyBankEntityUsingCmpId);
					break;
				case "CompanyCertificates":
					toReturn.Add(Relations.CompanyCertificateEntityUsingCmpId);
					break;
				case "CompanyContacts":
					toReturn.Add(Relations.CompanyContactEntityUsingCmpId);
					break;
				case "CompanyPayments":
					toReturn.Add(Relations.CompanyPaymentEntityUsingCmpId);
					break;
				case "CompanyVettingDetails":
					toReturn.Add(Relations.CompanyVettingDetailEntityUsingCmpId);
					break;
				case "CompanyVettingTitleAuditLogs":
					toReturn.Add(Relations.CompanyVettingTitleAuditLogEntityUsingCmpId);
					break;
				case "Compservs":
					toReturn.Add(Relations.CompservEntityUsingCmpId);
					break;
				case "CompServStagings":
					toReturn.Add(Relations.CompServStagingEntityUsingCmpId);
					break;
				case "VettingRequests":
					toReturn.Add(Relations.VettingRequestEntityUsingCmpId);
					break;
				case "CompanyAttributeMappings":
					toReturn.Add(Relations.CompanyAttributeMappingEntityUsingCmpId);
					break;
				case "CompanyPorts":
					toReturn.Add(Relations.CompanyPortEntityUsingCmpId);
					break;
				case "CrewAgentDetails":
					toReturn.Add(Relations.CrewAgentDetailEntityUsingCmpId);
					break;
				case "CrewClientUserMaps":
					toReturn.Add(Relations.CrewClientUserMapEntityUsingCmpId);
					break;
				case "CrewContractingCompanies":
					toReturn.Add(Relations.CrewContractingCompanyEntityUsingCccConCmpCmpId);
					break;
				case "CrewContractingCompanies1":
					toReturn.Add(Relations.CrewContractingCompanyEntityUsingCccOwnerCmpId);
					break;
				case "CrewContractSigningManagers":
					toReturn.Add(Relations.CrewContractSigningManagerEntityUsingCmpId);
					break;
				case "CrewHOBReportRules":
					toReturn.Add(Relations.CrewHOBReportRuleEntityUsingCmpId);
					break;
				case "CrewIncompatibleCompanies":
					toReturn.Add(Relations.CrewIncompatibleCompanyEntityUsingCmpId);
					break;
				case "CrewLineup":
					toReturn.Add(Relations.CrewLineupEntityUsingLnpAgent);
					break;
				case "CrewPersonalDetails":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwCrewManagementOff);
					break;
				case "CrewPersonalDetails1":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwCrewSupplyOffice);
					break;
				case "CrewPersonalDetails2":
					// Seven names in this block all reach the crew personal detail entity, each
					// through its own column. For example "CrewPersonalDetails2" gives the
					// relation on CrwOwnerPool, while "CrewPersonalDetails3" gives
					// CrwShipManagementOff.
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwOwnerPool);
					break;
				case "CrewPersonalDetails3":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwShipManagementOff);
					break;
				case "CrewPersonalDetailCoordinatingOffice":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwSecondedOffice);
					break;
				case "CrewPersonalDetailDirectEmployment":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrwSourceId);
					break;
				case "CrewPersonalDetailsThirdPartyAgent":
					toReturn.Add(Relations.CrewPersonalDetailEntityUsingCrw3rdPartyAgent);
					break;
				case "CrewPersonalNote":
					toReturn.Add(Relations.CrewPersonalNoteEntityUsingCrnOffice);
					break;
				case "CrewServiceDetails":
					// The plural "CrewServiceDetails" joins on SetCrwCmpId, while the singular
					// "CrewServiceDetail" in the next case joins on SetVesClient.
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetCrwCmpId);
					break;
				case "CrewServiceDetail":
					toReturn.Add(Relations.CrewServiceDetailEntityUsingSetVesClient);
					break;
				case "CrewServiceDetailExtensions":
					toReturn.Add(Relations.CrewServiceDetailExtensionEntityUsingExtCrewManagementOff);
					break;
				case "CrewTrainingNeeds":
					toReturn.Add(Relations.CrewTrainingNeedEntityUsingCmpId);
					break;
				case "CrewVesselBerthAccesses":
					toReturn.Add(Relations.CrewVesselBerthAccessEntityUsingCmpId);
					break;
				case "UserCrewTrackers":
					toReturn.Add(Relations.UserCrewTrackerEntityUsingCmpId);
					break;
				case "CrewAppraisalFormMappedClients":
					toReturn.Add(Relations.CrewAppraisalFormMappedClientEntityUsingCmpId);
					break;
				case "EnvmanAdvnotificationheaders":
					toReturn.Add(Relations.EnvmanAdvnotificationheaderEntityUsingCmpIdPortAgency);
					break;
				case "EnvmanInadportheaders":
					toReturn.Add(Relations.EnvmanInadportheaderEntityUsingCmpId);
					break;
				case "PRLClients":
					toReturn.Add(Relations.PRLClientEntityUsingCmpId);
					break;
				case "PRLPayCenterSigningCompanyMappings":
					toReturn.Add(Relations.PRLPayCenterSigningCompanyMappingEntityUsingCmpId);
					break;
				case "PPMLandingFormDetails":
					toReturn.Add(Relations.PPMLandingFormDetailEntityUsingCmpIdFwdTo);
					break;
				case "PpmlandingFormDetails1":
					// The casing differs from the previous key ("Ppm" versus "PPM"). Because
					// matching is exact, callers must use the casing shown here to get the
					// CmpIdLandedWith relation.
					toReturn.Add(Relations.PPMLandingFormDetailEntityUsingCmpIdLandedWith);
					break;
				case "PpmscheduleTaskExtraInfos":
					toReturn.Add(Relations.PpmscheduleTaskExtraInfoEntityUsingCmpId);
					break;
				case "PPMSpareSerialNumberDetails":
					toReturn.Add(Relations.PPMSpareSerialNumberDetailEntityUsingCmpIdRentedFrom);
					break;
				case "PpmworkOrderHistoryExtraInfos":
					toReturn.Add(Relations.PpmworkOrderHistoryExtraInfoEntityUsingCmpId);
					break;
				case "VesInventoryExtraInfos":
					toReturn.Add(Relations.VesInventoryExtraInfoEntityUsingCmpIdRentedFrom);
					break;
				case "PmslibraryPartsConsumables":
					toReturn.Add(Relations.PmslibraryPartsConsumableEntityUsingCmpIdRentedFrom);
					break;
				case "PMSLibraryScheduleTasks":
					toReturn.Add(Relations.PMSLibraryScheduleTaskEntityUsingCmpId);
					break;
				case "DeliveryAddress":
					toReturn.Add(Relations.DeliveryAddressEntityUsingCmpId);
					break;
				case "ENTPurchOrders":
					toReturn.Add(Relations.ENTPurchOrderEntityUsingCmpId);
					break;
				case "ENTPURCHPARTICULARs":
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingCmpIdServiceDefaultSupplier);
					break;
				case "Entpurchparticulars1":
					// Mixed casing again separates the two keys: "ENTPURCHPARTICULARs" yields the
					// service default supplier column and "Entpurchparticulars1" the spare default
					// supplier column.
					toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingCmpIdSpareDefaultSupplier);
					break;
				case "ENTSupOrders":
					toReturn.Add(Relations.ENTSupOrderEntityUsingCmpId);
					break;
				case "OrderNotes":
					toReturn.Add(Relations.OrderNoteEntityUsingMorToCompanyId);
					break;
				case "PurchasingTrackers":
					toReturn.Add(Relations.PurchasingTrackerEntityUsingCmpId);
					break;
				case "PurchCompanyComplianceDetails":
					toReturn.Add(Relations.PurchCompanyComplianceDetailEntityUsingCmpId);
					break;
				case "PURCHCompanyCreditDaysDiscounts":
					toReturn.Add(Relations.PURCHCompanyCreditDaysDiscountEntityUsingCmpId);
					break;
				case "PURCHInsuranceHullMachineriesHMLead":
					// Five names in this block join the hull and machinery insurance entity, one
					// per role column: HM lead, IV lead, LoH lead, re-insured and war lead.
					toReturn.Add(Relations.PURCHInsuranceHullMachineryEntityUsingCmpIdHmlead);
					break;
				case "PURCHInsuranceHullMachineriesIVLead":
					toReturn.Add(Relations.PURCHInsuranceHullMachineryEntityUsingCmpIdIvlead);
					break;
				case "PURCHInsuranceHullMachineryLOHLead":
					toReturn.Add(Relations.PURCHInsuranceHullMachineryEntityUsingCmpIdLoHlead);
					break;
				case "PURCHInsuranceHullMachineriesReInsured":
					toReturn.Add(Relations.PURCHInsuranceHullMachineryEntityUsingCmpIdReInsured);
					break;
				case "PURCHInsuranceHullMachineriesWarLead":
					toReturn.Add(Relations.PURCHInsuranceHullMachineryEntityUsingCmpIdWarLead);
					break;
				case "PURCHInsurancePiclubsFDClub":
					toReturn.Add(Relations.PURCHInsurancePiclubEntityUsingCmpIdFdclub);
					break;
				case "PURCHInsurancePiclubsPILead":
					toReturn.Add(Relations.PURCHInsurancePiclubEntityUsingCmpIdPilead);
					break;
				case "Purchorders":
					toReturn.Add(Relations.PurchorderEntityUsingCmpId);
					break;
				case "PURCHSmartSplitApplicableVessels":
					toReturn.Add(Relations.PURCHSmartSplitApplicableVesselEntityUsingCmpIdFrtCarrier);
					break;
				case "PURCHVesselInsurances":
					toReturn.Add(Relations.PURCHVesselInsuranceEntityUsingPviClientCmpId);
					break;
				case "PURCHVesselInsurancesBroker":
					toReturn.Add(Relations.PURCHVesselInsuranceEntityUsingCmpIdBroker);
					break;
				case "Suppliers":
					toReturn.Add(Relations.SupplierEntityUsingCmpId);
					break;
				case "SupplierOrder":
					toReturn.Add(Relations.SupplierOrderEntityUsingCmpId);
					break;
				case "TechnicalDocuments":
					toReturn.Add(Relations.TechnicalDocumentEntityUsingSourceId);
					break;
				case "WebUserIds":
					toReturn.Add(Relations.WebUserIdEntityUsingUsrOffice);
					break;
				case "ReportSetups":
					toReturn.Add(Relations.ReportSetupEntityUsingCmpId);
					break;
				case "UserDetails":
					toReturn.Add(Relations.UserDetailEntityUsingUsrOffice);
					break;
				case "UserDetails_":
					// "UserDetails" joins on UsrOffice, while "UserDetails_" with the underscore
					// joins on CmpId.
					toReturn.Add(Relations.UserDetailEntityUsingCmpId);
					break;
				case "Charter":
					toReturn.Add(Relations.CharterEntityUsingChtCharterer);
					break;
				case "ClientPortfolios":
					toReturn.Add(Relations.ClientPortfolioEntityUsingCmpId);
					break;
				case "Inspections":
					toReturn.Add(Relations.InspectionEntityUsingCmpId);
					break;
				case "MakerLinks":
					// Three MakerLinks names reach one entity through PurchOffice, SupplierId and
					// TechOffice respectively.
					toReturn.Add(Relations.MakerLinkEntityUsingPurchOffice);
					break;
				case "MakerLinks1":
					toReturn.Add(Relations.MakerLinkEntityUsingSupplierId);
					break;
				case "MakerLinks2":
					toReturn.Add(Relations.MakerLinkEntityUsingTechOffice);
					break;
				case "PosBunkers":
					toReturn.Add(Relations.PosBunkerEntityUsingPbnAgentDetail);
					break;
				case "Poscargos":
					toReturn.Add(Relations.PoscargoEntityUsingCmpIdCharterer);
					break;
				case "POSPortPlanningActivities":
					toReturn.Add(Relations.POSPortPlanningActivityEntityUsingCmpIdAgent);
					break;
				case "VescertificateIssuedBy":
					toReturn.Add(Relations.VescertificateEntityUsingScrIssuedById);
					break;
				case "Vescertmaster":
					toReturn.Add(Relations.VescertmasterEntityUsingCrtIssuedBy);
					break;
				case "VesCrewProfiles":
					toReturn.Add(Relations.VesCrewProfileEntityUsingCmpIdInvoiceCompany);
					break;
				case "VesDryDockIwsdetails":
					toReturn.Add(Relations.VesDryDockIwsdetailEntityUsingCmpIdYard);
					break;
				case "Vesparticulars":
					toReturn.Add(Relations.VesparticularEntityUsingCmpIdServiceDefaultSupplier);
					break;
				case "Vesparticulars_":
					// The underscore variant selects the spare default supplier column, while
					// "Vesparticulars" selects the service default supplier column.
					toReturn.Add(Relations.VesparticularEntityUsingCmpIdSpareDefaultSupplier);
					break;
				case "VesPaymentCardManagements":
					toReturn.Add(Relations.VesPaymentCardManagementEntityUsingVcmOwnerGroup);
					break;
				case "VesselsResponsibleFor":
					toReturn.Add(Relations.VesselEntityUsingVesRespOff);
					break;
				case "ClassSocietyVessels":
					toReturn.Add(Relations.VesselEntityUsingVesClassSociety);
					break;
				case "VesselSecondClassSociety":
					toReturn.Add(Relations.VesselEntityUsingVesSecondClassSociety);
					break;
				case "InsuredVessels":
					toReturn.Add(Relations.VesselEntityUsingVesPiclub);
					break;
				case "VesselsInOwnership":
					toReturn.Add(Relations.VesselEntityUsingVesOwnerGrp);
					break;
				case "RegisteredOwnedVessels":
					toReturn.Add(Relations.VesselEntityUsingVesRegowner);
					break;
				case "VesselsBuilt":
					toReturn.Add(Relations.VesselEntityUsingVesYardBuiltId);
					break;
				case "VesselCommunication":
					toReturn.Add(Relations.VesselCommunicationEntityUsingComProvider);
					break;
				case "VesselContractSupplier":
					toReturn.Add(Relations.VesselContractSupplierEntityUsingVcsCmpId);
					break;
				case "VesselFDDClub":
					toReturn.Add(Relations.VesselExtraInfoEntityUsingVesInsFddclub);
					break;
				case "VesselHullMachineryLead":
					toReturn.Add(Relations.VesselExtraInfoEntityUsingVesInsHmlead);
					break;
				case "VesselInsuranceBroker":
					toReturn.Add(Relations.VesselExtraInfoEntityUsingVesInsBroker);
					break;
				case "VesselManagementDetails":
					// Six names reach the vessel management detail entity. The plain name joins on
					// CmpId, and the others on the contract company, group effective client,
					// beneficial owner, owner and registered owner columns.
					toReturn.Add(Relations.VesselManagementDetailEntityUsingCmpId);
					break;
				case "VesselManagementDetailsContractCompany":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenContractCompany);
					break;
				case "VesselManagementDetailsGroupEffectiveClient":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenGroupEffectiveClient);
					break;
				case "VesselManagementDetailBeneficiaryOwner":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenBenOwner);
					break;
				case "VesselManagementDetailVesselOwner":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenOwner);
					break;
				case "VesselManagementDetailVesselRegisteredOwner":
					toReturn.Add(Relations.VesselManagementDetailEntityUsingWelnerenRegOwner);
					break;
				case "VesselOfficeServices":
					toReturn.Add(Relations.VesselOfficeServiceEntityUsingCmpId);
					break;
				case "VesselUsers":
					toReturn.Add(Relations.VesselUserEntityUsingCmpId);
					break;
				case "POSVesselPrimaryCharterDetails":
					toReturn.Add(Relations.POSVesselPrimaryCharterDetailEntityUsingCmpIdTcclient);
					break;
				case "PosvesselPrimaryCharterDetails1":
					// The numbered keys use "Posvessel" casing, unlike the first key's
					// "POSVessel". Each of the three picks a different charter party column: TC
					// client, TC document holder and TC energy major.
					toReturn.Add(Relations.POSVesselPrimaryCharterDetailEntityUsingCmpIdTcdocholder);
					break;
				case "PosvesselPrimaryCharterDetails2":
					toReturn.Add(Relations.POSVesselPrimaryCharterDetailEntityUsingCmpIdTcenergyMajor);
					break;
				case "CrewPersonalDetailsTemps":
					toReturn.Add(Relations.CrewPersonalDetailsTempEntityUsingCmpId);
					break;
				case "Acccompany":
					toReturn.Add(Relations.AcccompanyEntityUsingCmpCoyId);
					break;
				case "Vessaccomp":
					toReturn.Add(Relations.VessaccompEntityUsingVccCmpid);
					break;
				case "ContractSupplier":
					toReturn.Add(Relations.ContractSupplierEntityUsingCmpId);
					break;
				case "PurchSupplierCategoryMappings":
					toReturn.Add(Relations.PurchSupplierCategoryMappingEntityUsingCmpId);
					break;
				case "SupplierAssessment":
					toReturn.Add(Relations.SupplierAssessmentEntityUsingCmpId);
					break;
				case "SupplierCommodity":
					toReturn.Add(Relations.SupplierCommodityEntityUsingCmpId);
					break;
				case "InspectionOMVScreening":
					toReturn.Add(Relations.InspectionOMVScreeningEntityUsingOmvCmpId);
					break;
				// Unrecognised names add nothing, so the caller receives an empty collection
				// rather than null.
				default:
					break;
			}
			// Each case above adds exactly one relation, so the returned collection holds either
			// zero or one element.
			return toReturn;
		}


		/// <summary> Checks if for the association between the two entities an 1:1 relation is present, or if a n:1 relation is defined</summary>
		/// <param name="propertyName">Name of the property which represent the association between the two entities</param>
		/// <returns>true if the propertyname definition for the property given is an 1:1 definition, false otherwise</returns>
		/// <remarks>Only usable for NON-prefetch path elements</remarks>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No case increments this counter, so it stays 0 and the null branch below depends
			// only on the base result.
			int numberOfOneToOneRelations = 0;
			// Only the null key is handled explicitly; every named property falls to the default
			// branch and is decided by the base class.
			switch (propertyName)
			{
				case null:
					// Since the counter is 0, the left side is always false and the expression
					// returns whatever the base check returns for null.
					return ((numberOfOneToOneRelations > 0) || base.CheckOneWayRelations(null));
				default:
					// Company declares no one-to-one property names of its own here, so any
					// non-null name is passed through unchanged.
					return base.CheckOneWayRelations(propertyName);
			}
		}
	}
}
