/*
 * Restores the Company entity's related-entity collection fields from a queue of
 * IEntityCollection2 objects, one field per queued item. The override first passes the queue to
 * the base class. It then removes items from the front in a fixed sequence, casting each to the
 * EntityCollection<T> type of the field it fills. Because a Queue is first-in first-out, the
 * position of each assignment is the only thing linking a queued collection to its field. Whatever
 * fills the queue therefore has to add the collections in this same sequence, with these same
 * element types. Apart from the base call, the method only writes these fields.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses {
	/// <summary>Entity class which represents the entity 'Company'. </summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>Forwards the call  to the LinkedList in the param, so that it can fill the member entity collections it has.</summary>
		/// <param name="collectionsQueue">the queue with the collections which are to be forwarded to members</param>
		protected override void GetFromMemberEntityCollectionsQueue(System.Collections.Generic.Queue<SD.LLBLGen.Pro.ORMSupportClasses.IEntityCollection2> collectionsQueue) {
			// Comes before every dequeue here, so anything the base class removes comes off the
			// front of the queue first. If this call moved below the assignments, every position
			// would shift by the number of base entries and each field would receive a neighbour's
			// collection.
			base.GetFromMemberEntityCollectionsQueue(collectionsQueue);
			// First of 143 dequeues in this method. If the base took n entries, this one takes
			// queue item n+1. The cast throws InvalidCastException if that item is a collection of
			// another type. Dequeue throws InvalidOperationException once the queue is empty. In
			// both cases the fields assigned earlier keep their new values and the later fields
			// stay unchanged.
			this._fNHOBMasterInvCustMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>)collectionsQueue.Dequeue();
			// A null queued item passes the cast without error and leaves the field null. Code
			// that later reads any of these fields therefore only gets a collection if one was
			// actually queued at that position.
			this._fNHOBMasterInvTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>)collectionsQueue.Dequeue();
			this._generalLedgerTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
			// Has the same element type as the previous field, so the cast cannot tell the two
			// apart. If the two queued collections arrive swapped, nothing throws and each field
			// silently holds the other's entities. The same risk applies to every run of
			// same-typed fields below.
			this._generalLedgerTransactions_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)collectionsQueue.Dequeue();
			this._generalLedgerTransactionDetailRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)collectionsQueue.Dequeue();
			this._interCompanySettlementValidations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementValidationEntity>)collectionsQueue.Dequeue();
			// This field and the next both take InvCfgIndirectEntity collections. Only their order
			// in the queue decides which one gets which item.
			this._invCfgIndirects = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>)collectionsQueue.Dequeue();
			this._invCfgIndirects1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>)collectionsQueue.Dequeue();
			this._invoiceCompanyLogos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCompanyLogoEntity>)collectionsQueue.Dequeue();
			this._invoiceDetailRecharges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>)collectionsQueue.Dequeue();
			// _invoiceHeader and _invoiceHeaders are separate fields, each taking its own queue
			// item. They differ by one letter, but they do not share a collection.
			this._invoiceHeader = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
			this._invoiceHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)collectionsQueue.Dequeue();
			this._invoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			// Second of three consecutive InvoiceHeaderTemporaryEntity fields. Each receives
			// exactly one item in the order shown, so inserting a field into this run moves the
			// other two along by one.
			this._invoiceHeaderTemporariesDestinationCompany = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			this._invoiceHeaderTemporariesSourceCompany = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			this._invoiceMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity>)collectionsQueue.Dequeue();
			this._invoiceTemporaryMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity>)collectionsQueue.Dequeue();
			// With no base entries, this is the 18th item removed. Counting positions this way
			// shows where a queued collection must sit to land in a given field.
			this._vesselProductAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>)collectionsQueue.Dequeue();
			this._vessInvoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			this._vessInvoiceHeaderTemporaries1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)collectionsQueue.Dequeue();
			this._budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)collectionsQueue.Dequeue();
			this._budgetSfMappingCompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCompanyEntity>)collectionsQueue.Dequeue();
			this._catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>)collectionsQueue.Dequeue();
			this._catalogueSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSupplierEntity>)collectionsQueue.Dequeue();
			this._entcatalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>)collectionsQueue.Dequeue();
			// Each dequeue is unconditional, so every one of these fields is overwritten on each
			// call, even if it already held a collection.
			this._cmpAttached = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAttachedEntity>)collectionsQueue.Dequeue();
			this._companyAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity>)collectionsQueue.Dequeue();
			this._cmpcurrs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity>)collectionsQueue.Dequeue();
			this._cmpGroupAssociates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>)collectionsQueue.Dequeue();
			// Follows _cmpGroupAssociates with the same CmpGroupAssociateEntity type. Keeping the
			// two adjacent and in this order is what separates them.
			this._cmpGroupAssociatesRoot = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>)collectionsQueue.Dequeue();
			this._companyBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>)collectionsQueue.Dequeue();
			this._companyCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>)collectionsQueue.Dequeue();
			this._companyContacts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity>)collectionsQueue.Dequeue();
			this._companyPayments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>)collectionsQueue.Dequeue();
			this._companyVettingDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingDetailEntity>)collectionsQueue.Dequeue();
			this._companyVettingTitleAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity>)collectionsQueue.Dequeue();
			this._compservs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompservEntity>)collectionsQueue.Dequeue();
			this._compServStagings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompServStagingEntity>)collectionsQueue.Dequeue();
			this._vettingRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity>)collectionsQueue.Dequeue();
			this._companyAttributeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyAttributeMappingEntity>)collectionsQueue.Dequeue();
			// Adding a new collection field anywhere in this sequence requires adding its
			// collection at the matching place in the queue. Otherwise this and every later field
			// shift by one.
			this._companyPorts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity>)collectionsQueue.Dequeue();
			this._crewAgentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAgentDetailEntity>)collectionsQueue.Dequeue();
			this._crewClientUserMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity>)collectionsQueue.Dequeue();
			this._crewContractingCompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>)collectionsQueue.Dequeue();
			this._crewContractingCompanies1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>)collectionsQueue.Dequeue();
			this._crewContractSigningManagers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSigningManagerEntity>)collectionsQueue.Dequeue();
			this._crewHOBReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>)collectionsQueue.Dequeue();
			this._crewIncompatibleCompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity>)collectionsQueue.Dequeue();
			this._crewLineup = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>)collectionsQueue.Dequeue();
			// First of seven consecutive CrewPersonalDetailEntity fields. It is the 50th item
			// taken here when the base removes nothing. Since all seven share a type, a mismatched
			// order among them would never raise an exception.
			this._crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetails3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetailCoordinatingOffice = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			this._crewPersonalDetailDirectEmployment = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			// Last of the seven CrewPersonalDetailEntity fields. It takes the 56th item after the
			// base entries.
			this._crewPersonalDetailsThirdPartyAgent = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)collectionsQueue.Dequeue();
			this._crewPersonalNote = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity>)collectionsQueue.Dequeue();
			this._crewServiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			// _crewServiceDetail follows _crewServiceDetails with the same element type, taking
			// the 59th item. The singular name still holds a full collection.
			this._crewServiceDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)collectionsQueue.Dequeue();
			this._crewServiceDetailExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>)collectionsQueue.Dequeue();
			this._crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>)collectionsQueue.Dequeue();
			this._crewVesselBerthAccesses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>)collectionsQueue.Dequeue();
			this._userCrewTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>)collectionsQueue.Dequeue();
			this._crewAppraisalFormMappedClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>)collectionsQueue.Dequeue();
			this._envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)collectionsQueue.Dequeue();
			this._envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)collectionsQueue.Dequeue();
			this._pRLClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>)collectionsQueue.Dequeue();
			this._pRLPayCenterSigningCompanyMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayCenterSigningCompanyMappingEntity>)collectionsQueue.Dequeue();
			this._pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			// Second of two PPMLandingFormDetailEntity fields. Its position after
			// _pPMLandingFormDetails decides which queued collection it receives.
			this._ppmlandingFormDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)collectionsQueue.Dequeue();
			this._ppmscheduleTaskExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>)collectionsQueue.Dequeue();
			this._pPMSpareSerialNumberDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)collectionsQueue.Dequeue();
			this._ppmworkOrderHistoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)collectionsQueue.Dequeue();
			this._vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)collectionsQueue.Dequeue();
			this._pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>)collectionsQueue.Dequeue();
			this._pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)collectionsQueue.Dequeue();
			this._deliveryAddress = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>)collectionsQueue.Dequeue();
			this._eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)collectionsQueue.Dequeue();
			// This field and the next are filled from consecutive items of type
			// ENTPURCHPARTICULAREntity, in the order shown.
			this._eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			this._entpurchparticulars1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)collectionsQueue.Dequeue();
			this._eNTSupOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity>)collectionsQueue.Dequeue();
			this._orderNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>)collectionsQueue.Dequeue();
			this._purchasingTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity>)collectionsQueue.Dequeue();
			this._purchCompanyComplianceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity>)collectionsQueue.Dequeue();
			this._pURCHCompanyCreditDaysDiscounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHCompanyCreditDaysDiscountEntity>)collectionsQueue.Dequeue();
			// First of five consecutive PURCHInsuranceHullMachineryEntity fields, taking the 86th
			// item after any base entries. All five are told apart only by order.
			this._pURCHInsuranceHullMachineriesHMLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)collectionsQueue.Dequeue();
			this._pURCHInsuranceHullMachineriesIVLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)collectionsQueue.Dequeue();
			this._pURCHInsuranceHullMachineryLOHLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)collectionsQueue.Dequeue();
			this._pURCHInsuranceHullMachineriesReInsured = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)collectionsQueue.Dequeue();
			// Closes the five-field PURCHInsuranceHullMachineryEntity run at the 90th item. The
			// next field switches to PURCHInsurancePiclubEntity, so a misaligned queue would most
			// likely surface as an InvalidCastException around here.
			this._pURCHInsuranceHullMachineriesWarLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)collectionsQueue.Dequeue();
			this._pURCHInsurancePiclubsFDClub = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>)collectionsQueue.Dequeue();
			// Second PURCHInsurancePiclubEntity field, after _pURCHInsurancePiclubsFDClub.
			this._pURCHInsurancePiclubsPILead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>)collectionsQueue.Dequeue();
			this._purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)collectionsQueue.Dequeue();
			this._pURCHSmartSplitApplicableVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>)collectionsQueue.Dequeue();
			this._pURCHVesselInsurances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>)collectionsQueue.Dequeue();
			// Paired with _pURCHVesselInsurances on the same element type. It receives the item
			// that directly follows that one.
			this._pURCHVesselInsurancesBroker = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>)collectionsQueue.Dequeue();
			this._suppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierEntity>)collectionsQueue.Dequeue();
			this._supplierOrder = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>)collectionsQueue.Dequeue();
			this._technicalDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>)collectionsQueue.Dequeue();
			this._webUserIds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WebUserIdEntity>)collectionsQueue.Dequeue();
			this._reportSetups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportSetupEntity>)collectionsQueue.Dequeue();
			this._userDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>)collectionsQueue.Dequeue();
			// _userDetails_ differs from _userDetails only by the trailing underscore. Both are
			// UserDetailEntity collections, filled in this order.
			this._userDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>)collectionsQueue.Dequeue();
			this._charter = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>)collectionsQueue.Dequeue();
			this._clientPortfolios = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientPortfolioEntity>)collectionsQueue.Dequeue();
			this._inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)collectionsQueue.Dequeue();
			// First of three MakerLinkEntity fields, taking the 107th item here. _makerLinks1 and
			// _makerLinks2 take the next two.
			this._makerLinks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)collectionsQueue.Dequeue();
			this._makerLinks1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)collectionsQueue.Dequeue();
			this._makerLinks2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)collectionsQueue.Dequeue();
			this._posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)collectionsQueue.Dequeue();
			this._poscargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>)collectionsQueue.Dequeue();
			this._pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)collectionsQueue.Dequeue();
			this._vescertificateIssuedBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>)collectionsQueue.Dequeue();
			this._vescertmaster = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertmasterEntity>)collectionsQueue.Dequeue();
			this._vesCrewProfiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>)collectionsQueue.Dequeue();
			this._vesDryDockIwsdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>)collectionsQueue.Dequeue();
			this._vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			// Second VesparticularEntity field, after _vesparticulars. The trailing underscore is
			// the only difference in name.
			this._vesparticulars_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)collectionsQueue.Dequeue();
			this._vesPaymentCardManagements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPaymentCardManagementEntity>)collectionsQueue.Dequeue();
			// First of seven consecutive VesselEntity fields, taking the 120th item when the base
			// removes nothing. _vesselsBuilt takes the 126th. This is the longest same-typed run
			// in the method.
			this._vesselsResponsibleFor = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._classSocietyVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._vesselSecondClassSociety = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._insuredVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._vesselsInOwnership = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._registeredOwnedVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._vesselsBuilt = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)collectionsQueue.Dequeue();
			this._vesselCommunication = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>)collectionsQueue.Dequeue();
			this._vesselContractSupplier = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>)collectionsQueue.Dequeue();
			// Three VesselExtraInfoEntity fields are filled in the order shown.
			this._vesselFDDClub = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)collectionsQueue.Dequeue();
			this._vesselHullMachineryLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)collectionsQueue.Dequeue();
			this._vesselInsuranceBroker = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)collectionsQueue.Dequeue();
			// Start of six VesselManagementDetailEntity fields, the 132nd to 137th items. Again,
			// only their sequence tells them apart.
			this._vesselManagementDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			this._vesselManagementDetailsContractCompany = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			this._vesselManagementDetailsGroupEffectiveClient = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			this._vesselManagementDetailBeneficiaryOwner = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			this._vesselManagementDetailVesselOwner = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			this._vesselManagementDetailVesselRegisteredOwner = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)collectionsQueue.Dequeue();
			this._vesselOfficeServices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOfficeServiceEntity>)collectionsQueue.Dequeue();
			this._vesselUsers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>)collectionsQueue.Dequeue();
			// Three POSVesselPrimaryCharterDetailEntity fields are filled in turn, the 140th to
			// 142nd items.
			this._pOSVesselPrimaryCharterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)collectionsQueue.Dequeue();
			this._posvesselPrimaryCharterDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)collectionsQueue.Dequeue();
			this._posvesselPrimaryCharterDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)collectionsQueue.Dequeue();
			// Final dequeue, the 143rd after any base entries. Items left in the queue after this
			// stay there for the caller, and this method does not check for them.
			this._crewPersonalDetailsTemps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)collectionsQueue.Dequeue();
		}
	}
}
