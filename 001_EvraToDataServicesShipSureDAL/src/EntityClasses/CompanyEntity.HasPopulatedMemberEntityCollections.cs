/*
 * Extends the Company entity with a check of whether any of its related-data fields has been set.
 * The single override below walks a fixed list of private fields, treats each one as populated
 * when it is not null, and combines the results into one flag with a logical OR. Only if that flag
 * is still false does it fall back to the base class's answer, so whatever the base class checks
 * is also taken into account. The result says nothing about how many items a collection holds: a
 * created but empty collection counts the same as a full one.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'Company'.<br /><br /></summary>
	public partial class CompanyEntity : CommonEntityBase	{
		/// <summary>Checks if any of the fetched EntityCollection properties have related data / fetched the instance itself has related entities</summary>
		/// <returns>True if there are any populated member entity collection, otherwise false</returns>
		protected override bool HasPopulatedMemberEntityCollections() 
		{
			// Starts false, so an entity whose listed fields are all null, and whose base check
			// also answers false, reports no populated members.
			bool toReturn = false;
			// Each line ORs in one null test. The bool |= operator does not short-circuit, so
			// every field is still read after an earlier one has already made the flag true. Only
			// the reference is tested, never Count, so a field holding an empty collection still
			// sets the flag.
			toReturn |= (_fNHOBMasterInvCustMappings != null);
			toReturn |= (_fNHOBMasterInvTemplates != null);
			toReturn |= (_generalLedgerTransactions != null);
			// Names that differ only by a trailing underscore or a numeric suffix, such as this
			// one and _generalLedgerTransactions above, are separate fields. Each needs its own
			// line; dropping one would let that relation go unnoticed.
			toReturn |= (_generalLedgerTransactions_ != null);
			toReturn |= (_generalLedgerTransactionDetailRecoveries != null);
			toReturn |= (_interCompanySettlementValidations != null);
			toReturn |= (_invCfgIndirects != null);
			toReturn |= (_invCfgIndirects1 != null);
			toReturn |= (_invoiceCompanyLogos != null);
			toReturn |= (_invoiceDetailRecharges != null);
			// Singular and plural names sit side by side in this list. Both are checked by the
			// same null test, whatever kind of object the field holds.
			toReturn |= (_invoiceHeader != null);
			toReturn |= (_invoiceHeaders != null);
			toReturn |= (_invoiceHeaderTemporaries != null);
			toReturn |= (_invoiceHeaderTemporariesDestinationCompany != null);
			toReturn |= (_invoiceHeaderTemporariesSourceCompany != null);
			toReturn |= (_invoiceMemos != null);
			toReturn |= (_invoiceTemporaryMemos != null);
			toReturn |= (_vesselProductAccounts != null);
			toReturn |= (_vessInvoiceHeaderTemporaries != null);
			toReturn |= (_vessInvoiceHeaderTemporaries1 != null);
			toReturn |= (_budgetBidRequests != null);
			toReturn |= (_budgetSfMappingCompanies != null);
			toReturn |= (_catalogSuppliers != null);
			toReturn |= (_catalogueSuppliers != null);
			toReturn |= (_entcatalogSuppliers != null);
			toReturn |= (_cmpAttached != null);
			toReturn |= (_companyAuditLogs != null);
			toReturn |= (_cmpcurrs != null);
			toReturn |= (_cmpGroupAssociates != null);
			toReturn |= (_cmpGroupAssociatesRoot != null);
			toReturn |= (_companyBanks != null);
			toReturn |= (_companyCertificates != null);
			toReturn |= (_companyContacts != null);
			toReturn |= (_companyPayments != null);
			toReturn |= (_companyVettingDetails != null);
			toReturn |= (_companyVettingTitleAuditLogs != null);
			toReturn |= (_compservs != null);
			toReturn |= (_compServStagings != null);
			toReturn |= (_vettingRequests != null);
			toReturn |= (_companyAttributeMappings != null);
			toReturn |= (_companyPorts != null);
			toReturn |= (_crewAgentDetails != null);
			toReturn |= (_crewClientUserMaps != null);
			toReturn |= (_crewContractingCompanies != null);
			toReturn |= (_crewContractingCompanies1 != null);
			toReturn |= (_crewContractSigningManagers != null);
			toReturn |= (_crewHOBReportRules != null);
			toReturn |= (_crewIncompatibleCompanies != null);
			toReturn |= (_crewLineup != null);
			toReturn |= (_crewPersonalDetails != null);
			toReturn |= (_crewPersonalDetails1 != null);
			toReturn |= (_crewPersonalDetails2 != null);
			toReturn |= (_crewPersonalDetails3 != null);
			toReturn |= (_crewPersonalDetailCoordinatingOffice != null);
			toReturn |= (_crewPersonalDetailDirectEmployment != null);
			toReturn |= (_crewPersonalDetailsThirdPartyAgent != null);
			toReturn |= (_crewPersonalNote != null);
			toReturn |= (_crewServiceDetails != null);
			toReturn |= (_crewServiceDetail != null);
			toReturn |= (_crewServiceDetailExtensions != null);
			toReturn |= (_crewTrainingNeeds != null);
			toReturn |= (_crewVesselBerthAccesses != null);
			toReturn |= (_userCrewTrackers != null);
			toReturn |= (_crewAppraisalFormMappedClients != null);
			toReturn |= (_envmanAdvnotificationheaders != null);
			toReturn |= (_envmanInadportheaders != null);
			toReturn |= (_pRLClients != null);
			toReturn |= (_pRLPayCenterSigningCompanyMappings != null);
			toReturn |= (_pPMLandingFormDetails != null);
			toReturn |= (_ppmlandingFormDetails1 != null);
			toReturn |= (_ppmscheduleTaskExtraInfos != null);
			toReturn |= (_pPMSpareSerialNumberDetails != null);
			toReturn |= (_ppmworkOrderHistoryExtraInfos != null);
			toReturn |= (_vesInventoryExtraInfos != null);
			toReturn |= (_pmslibraryPartsConsumables != null);
			toReturn |= (_pMSLibraryScheduleTasks != null);
			// Any new related field added to the class must also be added to this list. Otherwise
			// an instance holding only that data will be reported as having none, unless the base
			// check happens to catch it.
			toReturn |= (_deliveryAddress != null);
			toReturn |= (_eNTPurchOrders != null);
			toReturn |= (_eNTPURCHPARTICULARs != null);
			toReturn |= (_entpurchparticulars1 != null);
			toReturn |= (_eNTSupOrders != null);
			toReturn |= (_orderNotes != null);
			toReturn |= (_purchasingTrackers != null);
			toReturn |= (_purchCompanyComplianceDetails != null);
			toReturn |= (_pURCHCompanyCreditDaysDiscounts != null);
			toReturn |= (_pURCHInsuranceHullMachineriesHMLead != null);
			toReturn |= (_pURCHInsuranceHullMachineriesIVLead != null);
			toReturn |= (_pURCHInsuranceHullMachineryLOHLead != null);
			toReturn |= (_pURCHInsuranceHullMachineriesReInsured != null);
			toReturn |= (_pURCHInsuranceHullMachineriesWarLead != null);
			toReturn |= (_pURCHInsurancePiclubsFDClub != null);
			toReturn |= (_pURCHInsurancePiclubsPILead != null);
			toReturn |= (_purchorders != null);
			toReturn |= (_pURCHSmartSplitApplicableVessels != null);
			toReturn |= (_pURCHVesselInsurances != null);
			toReturn |= (_pURCHVesselInsurancesBroker != null);
			toReturn |= (_suppliers != null);
			toReturn |= (_supplierOrder != null);
			toReturn |= (_technicalDocuments != null);
			toReturn |= (_webUserIds != null);
			toReturn |= (_reportSetups != null);
			toReturn |= (_userDetails != null);
			toReturn |= (_userDetails_ != null);
			toReturn |= (_charter != null);
			toReturn |= (_clientPortfolios != null);
			toReturn |= (_inspections != null);
			toReturn |= (_makerLinks != null);
			toReturn |= (_makerLinks1 != null);
			toReturn |= (_makerLinks2 != null);
			toReturn |= (_posBunkers != null);
			toReturn |= (_poscargos != null);
			toReturn |= (_pOSPortPlanningActivities != null);
			toReturn |= (_vescertificateIssuedBy != null);
			toReturn |= (_vescertmaster != null);
			toReturn |= (_vesCrewProfiles != null);
			toReturn |= (_vesDryDockIwsdetails != null);
			toReturn |= (_vesparticulars != null);
			toReturn |= (_vesparticulars_ != null);
			toReturn |= (_vesPaymentCardManagements != null);
			toReturn |= (_vesselsResponsibleFor != null);
			toReturn |= (_classSocietyVessels != null);
			toReturn |= (_vesselSecondClassSociety != null);
			toReturn |= (_insuredVessels != null);
			toReturn |= (_vesselsInOwnership != null);
			toReturn |= (_registeredOwnedVessels != null);
			toReturn |= (_vesselsBuilt != null);
			toReturn |= (_vesselCommunication != null);
			toReturn |= (_vesselContractSupplier != null);
			toReturn |= (_vesselFDDClub != null);
			toReturn |= (_vesselHullMachineryLead != null);
			toReturn |= (_vesselInsuranceBroker != null);
			toReturn |= (_vesselManagementDetails != null);
			toReturn |= (_vesselManagementDetailsContractCompany != null);
			toReturn |= (_vesselManagementDetailsGroupEffectiveClient != null);
			toReturn |= (_vesselManagementDetailBeneficiaryOwner != null);
			toReturn |= (_vesselManagementDetailVesselOwner != null);
			toReturn |= (_vesselManagementDetailVesselRegisteredOwner != null);
			toReturn |= (_vesselOfficeServices != null);
			toReturn |= (_vesselUsers != null);
			toReturn |= (_pOSVesselPrimaryCharterDetails != null);
			toReturn |= (_posvesselPrimaryCharterDetails1 != null);
			toReturn |= (_posvesselPrimaryCharterDetails2 != null);
			// This is the last field in the list. The order of the checks has no effect on the
			// result, because OR is order-independent and no check depends on another.
			toReturn |= (_crewPersonalDetailsTemps != null);
			// The || short-circuits, so base.HasPopulatedMemberEntityCollections() is called only
			// when every field above was null. For example, if only _companyBanks is set, the flag
			// turns true at that line, stays true through the rest, and the base is never asked.
			// If every field is null, the return value is exactly the base result.
			return toReturn || base.HasPopulatedMemberEntityCollections();
		}
	}
}
