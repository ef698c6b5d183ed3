/*
 * Gives the ORM runtime every entity collection that a Company entity holds as a member, by
 * overriding the LLBLGen Pro hook that fills a queue supplied by the caller. The override first
 * lets the base class enqueue its own collections. It then appends this class's 143 collection
 * fields one at a time, so the base collections come ahead of Company's. The queue is first-in
 * first-out, so whoever drains it gets the collections in exactly the order written here. Nothing
 * is returned; the only effect is on the queue passed in.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// 
	/// </summary>
	/// <remarks>Generated code.</remarks>
	[global::System.Serializable]
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Adds all members entity collections to the queue specified</summary>
		/// <param name="collectionsQueue">Queue to add the collections to</param>
		protected override void AddToMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue)
		{
			// The base call must stay first because it adds the collections owned by
			// CommonEntityBase, and moving it later would change where those collections sit in
			// the dequeue order. Removing it would leave them out of the queue entirely.
			base.AddToMemberEntityCollectionsQueue(collectionsQueue);
			// Each following line adds one collection field by reference, with no null check,
			// filtering or de-duplication. The queue therefore grows by exactly one entry per
			// line: if the base call added n entries, Count ends at n + 143.
			collectionsQueue.Enqueue(_fNHOBMasterInvCustMappings);
			collectionsQueue.Enqueue(_fNHOBMasterInvTemplates);
			collectionsQueue.Enqueue(_generalLedgerTransactions);
			// This field and the one before it differ only by a trailing underscore, but they are
			// distinct members. Each is enqueued once, so merging or dropping either one shortens
			// the queue by one.
			collectionsQueue.Enqueue(_generalLedgerTransactions_);
			collectionsQueue.Enqueue(_generalLedgerTransactionDetailRecoveries);
			collectionsQueue.Enqueue(_interCompanySettlementValidations);
			collectionsQueue.Enqueue(_invCfgIndirects);
			collectionsQueue.Enqueue(_invCfgIndirects1);
			collectionsQueue.Enqueue(_invoiceCompanyLogos);
			collectionsQueue.Enqueue(_invoiceDetailRecharges);
			collectionsQueue.Enqueue(_invoiceHeader);
			// A singular-named field and a plural-named one are enqueued next to each other here.
			// Both must be of a type the queue accepts, IEntityCollection2, whatever their names
			// suggest.
			collectionsQueue.Enqueue(_invoiceHeaders);
			collectionsQueue.Enqueue(_invoiceHeaderTemporaries);
			collectionsQueue.Enqueue(_invoiceHeaderTemporariesDestinationCompany);
			collectionsQueue.Enqueue(_invoiceHeaderTemporariesSourceCompany);
			collectionsQueue.Enqueue(_invoiceMemos);
			collectionsQueue.Enqueue(_invoiceTemporaryMemos);
			collectionsQueue.Enqueue(_vesselProductAccounts);
			collectionsQueue.Enqueue(_vessInvoiceHeaderTemporaries);
			collectionsQueue.Enqueue(_vessInvoiceHeaderTemporaries1);
			collectionsQueue.Enqueue(_budgetBidRequests);
			collectionsQueue.Enqueue(_budgetSfMappingCompanies);
			collectionsQueue.Enqueue(_catalogSuppliers);
			collectionsQueue.Enqueue(_catalogueSuppliers);
			collectionsQueue.Enqueue(_entcatalogSuppliers);
			collectionsQueue.Enqueue(_cmpAttached);
			collectionsQueue.Enqueue(_companyAuditLogs);
			collectionsQueue.Enqueue(_cmpcurrs);
			collectionsQueue.Enqueue(_cmpGroupAssociates);
			// No line depends on an earlier one, so swapping two lines in this method only swaps
			// their dequeue positions and changes nothing else.
			collectionsQueue.Enqueue(_cmpGroupAssociatesRoot);
			collectionsQueue.Enqueue(_companyBanks);
			collectionsQueue.Enqueue(_companyCertificates);
			collectionsQueue.Enqueue(_companyContacts);
			collectionsQueue.Enqueue(_companyPayments);
			collectionsQueue.Enqueue(_companyVettingDetails);
			collectionsQueue.Enqueue(_companyVettingTitleAuditLogs);
			collectionsQueue.Enqueue(_compservs);
			collectionsQueue.Enqueue(_compServStagings);
			collectionsQueue.Enqueue(_vettingRequests);
			collectionsQueue.Enqueue(_companyAttributeMappings);
			collectionsQueue.Enqueue(_companyPorts);
			collectionsQueue.Enqueue(_crewAgentDetails);
			collectionsQueue.Enqueue(_crewClientUserMaps);
			collectionsQueue.Enqueue(_crewContractingCompanies);
			collectionsQueue.Enqueue(_crewContractingCompanies1);
			collectionsQueue.Enqueue(_crewContractSigningManagers);
			collectionsQueue.Enqueue(_crewHOBReportRules);
			collectionsQueue.Enqueue(_crewIncompatibleCompanies);
			collectionsQueue.Enqueue(_crewLineup);
			collectionsQueue.Enqueue(_crewPersonalDetails);
			collectionsQueue.Enqueue(_crewPersonalDetails1);
			collectionsQueue.Enqueue(_crewPersonalDetails2);
			// The four numbered variants above are separate collection fields, each enqueued once.
			// Adding a fifth variant to the class would also need its own Enqueue line here, or
			// that collection would never reach the queue.
			collectionsQueue.Enqueue(_crewPersonalDetails3);
			collectionsQueue.Enqueue(_crewPersonalDetailCoordinatingOffice);
			collectionsQueue.Enqueue(_crewPersonalDetailDirectEmployment);
			collectionsQueue.Enqueue(_crewPersonalDetailsThirdPartyAgent);
			collectionsQueue.Enqueue(_crewPersonalNote);
			collectionsQueue.Enqueue(_crewServiceDetails);
			collectionsQueue.Enqueue(_crewServiceDetail);
			collectionsQueue.Enqueue(_crewServiceDetailExtensions);
			collectionsQueue.Enqueue(_crewTrainingNeeds);
			collectionsQueue.Enqueue(_crewVesselBerthAccesses);
			collectionsQueue.Enqueue(_userCrewTrackers);
			collectionsQueue.Enqueue(_crewAppraisalFormMappedClients);
			collectionsQueue.Enqueue(_envmanAdvnotificationheaders);
			collectionsQueue.Enqueue(_envmanInadportheaders);
			collectionsQueue.Enqueue(_pRLClients);
			collectionsQueue.Enqueue(_pRLPayCenterSigningCompanyMappings);
			collectionsQueue.Enqueue(_pPMLandingFormDetails);
			collectionsQueue.Enqueue(_ppmlandingFormDetails1);
			collectionsQueue.Enqueue(_ppmscheduleTaskExtraInfos);
			collectionsQueue.Enqueue(_pPMSpareSerialNumberDetails);
			collectionsQueue.Enqueue(_ppmworkOrderHistoryExtraInfos);
			collectionsQueue.Enqueue(_vesInventoryExtraInfos);
			collectionsQueue.Enqueue(_pmslibraryPartsConsumables);
			collectionsQueue.Enqueue(_pMSLibraryScheduleTasks);
			collectionsQueue.Enqueue(_deliveryAddress);
			collectionsQueue.Enqueue(_eNTPurchOrders);
			collectionsQueue.Enqueue(_eNTPURCHPARTICULARs);
			collectionsQueue.Enqueue(_entpurchparticulars1);
			collectionsQueue.Enqueue(_eNTSupOrders);
			collectionsQueue.Enqueue(_orderNotes);
			collectionsQueue.Enqueue(_purchasingTrackers);
			collectionsQueue.Enqueue(_purchCompanyComplianceDetails);
			collectionsQueue.Enqueue(_pURCHCompanyCreditDaysDiscounts);
			// This run of consecutive fields shares a prefix, yet each is still a separate
			// collection and gets its own Enqueue call. Grouping by prefix has no effect beyond
			// keeping them adjacent in the queue.
			collectionsQueue.Enqueue(_pURCHInsuranceHullMachineriesHMLead);
			collectionsQueue.Enqueue(_pURCHInsuranceHullMachineriesIVLead);
			collectionsQueue.Enqueue(_pURCHInsuranceHullMachineryLOHLead);
			collectionsQueue.Enqueue(_pURCHInsuranceHullMachineriesReInsured);
			collectionsQueue.Enqueue(_pURCHInsuranceHullMachineriesWarLead);
			collectionsQueue.Enqueue(_pURCHInsurancePiclubsFDClub);
			collectionsQueue.Enqueue(_pURCHInsurancePiclubsPILead);
			collectionsQueue.Enqueue(_purchorders);
			collectionsQueue.Enqueue(_pURCHSmartSplitApplicableVessels);
			collectionsQueue.Enqueue(_pURCHVesselInsurances);
			collectionsQueue.Enqueue(_pURCHVesselInsurancesBroker);
			collectionsQueue.Enqueue(_suppliers);
			collectionsQueue.Enqueue(_supplierOrder);
			collectionsQueue.Enqueue(_technicalDocuments);
			collectionsQueue.Enqueue(_webUserIds);
			collectionsQueue.Enqueue(_reportSetups);
			collectionsQueue.Enqueue(_userDetails);
			// As with the earlier underscore pair, this field and the previous one are two
			// members, not one listed twice.
			collectionsQueue.Enqueue(_userDetails_);
			collectionsQueue.Enqueue(_charter);
			collectionsQueue.Enqueue(_clientPortfolios);
			collectionsQueue.Enqueue(_inspections);
			collectionsQueue.Enqueue(_makerLinks);
			collectionsQueue.Enqueue(_makerLinks1);
			collectionsQueue.Enqueue(_makerLinks2);
			collectionsQueue.Enqueue(_posBunkers);
			collectionsQueue.Enqueue(_poscargos);
			collectionsQueue.Enqueue(_pOSPortPlanningActivities);
			collectionsQueue.Enqueue(_vescertificateIssuedBy);
			collectionsQueue.Enqueue(_vescertmaster);
			collectionsQueue.Enqueue(_vesCrewProfiles);
			collectionsQueue.Enqueue(_vesDryDockIwsdetails);
			collectionsQueue.Enqueue(_vesparticulars);
			// The underscore-suffixed field is again a distinct member from the one on the line
			// above, so both entries appear in the queue.
			collectionsQueue.Enqueue(_vesparticulars_);
			collectionsQueue.Enqueue(_vesPaymentCardManagements);
			collectionsQueue.Enqueue(_vesselsResponsibleFor);
			collectionsQueue.Enqueue(_classSocietyVessels);
			collectionsQueue.Enqueue(_vesselSecondClassSociety);
			collectionsQueue.Enqueue(_insuredVessels);
			collectionsQueue.Enqueue(_vesselsInOwnership);
			collectionsQueue.Enqueue(_registeredOwnedVessels);
			collectionsQueue.Enqueue(_vesselsBuilt);
			collectionsQueue.Enqueue(_vesselCommunication);
			collectionsQueue.Enqueue(_vesselContractSupplier);
			collectionsQueue.Enqueue(_vesselFDDClub);
			collectionsQueue.Enqueue(_vesselHullMachineryLead);
			collectionsQueue.Enqueue(_vesselInsuranceBroker);
			collectionsQueue.Enqueue(_vesselManagementDetails);
			collectionsQueue.Enqueue(_vesselManagementDetailsContractCompany);
			collectionsQueue.Enqueue(_vesselManagementDetailsGroupEffectiveClient);
			// These vessel management fields are kept in a contiguous block. Inserting a new field
			// into the middle of the block shifts the dequeue position of every entry after it.
			collectionsQueue.Enqueue(_vesselManagementDetailBeneficiaryOwner);
			collectionsQueue.Enqueue(_vesselManagementDetailVesselOwner);
			collectionsQueue.Enqueue(_vesselManagementDetailVesselRegisteredOwner);
			collectionsQueue.Enqueue(_vesselOfficeServices);
			collectionsQueue.Enqueue(_vesselUsers);
			collectionsQueue.Enqueue(_pOSVesselPrimaryCharterDetails);
			collectionsQueue.Enqueue(_posvesselPrimaryCharterDetails1);
			collectionsQueue.Enqueue(_posvesselPrimaryCharterDetails2);
			// This is the last entry. After the method returns, the queue holds the base
			// collections followed by all of Company's member collections, and the caller may
			// drain it. A subclass overriding this method again would need to call it first to
			// keep the same ordering.
			collectionsQueue.Enqueue(_crewPersonalDetailsTemps);
		}
	}
}
