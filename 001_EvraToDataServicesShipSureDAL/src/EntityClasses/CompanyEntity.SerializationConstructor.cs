/*
 * Rebuilds a CompanyEntity from .NET runtime serialization data. The serializer calls this
 * protected constructor with the SerializationInfo and StreamingContext, and the base constructor
 * consumes them first. The constructor then resets the validation rules. Unless the static
 * serialization optimization is Fast, it pulls each related collection and each single related
 * entity out of the SerializationInfo by a key equal to its field name, casts it to the declared
 * type and assigns it. Every non-null single related entity is hooked to this company's
 * OnEntityAfterSave handler. A closing base call then receives the field info provider singleton.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.Serialization;
using System.ComponentModel;

using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;


namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Company'.<br/><br/>
	/// 
	/// </summary>
	public partial class CompanyEntity : CommonEntityBase
	{
		/// <summary>CTor</summary>
		[System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
		protected CompanyEntity(SerializationInfo info, StreamingContext context) : base(info, context)
				{
			// The rules dictionary is built again here, empty, rather than read from the stream.
			// Every deserialized company therefore starts with no validation rules until something
			// adds them again.
			_validationRules = new Dictionary<string, Func<string>>();
			// Members are read from the serialization data only when the optimization mode is not
			// Fast. In Fast mode this constructor assigns none of the collections or single
			// related entities below, so they stay at their default values here.
			if(SerializationHelper.Optimization != SerializationOptimization.Fast)
			{
				// Each key passed to GetValue must match the name under which the value was
				// written. Renaming a field or a key on only one side makes GetValue throw a
				// SerializationException when an older stream is read. A stored value of another
				// type makes the cast throw an InvalidCastException.
				_fNHOBMasterInvCustMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>)info.GetValue("_fNHOBMasterInvCustMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvCustMappingEntity>));
				// Each read in this block casts the object that GetValue returns. Passing the
				// collection type as the second argument asks SerializationInfo for the stored
				// value as that type, and the cast then gives the field its declared static type.
				// The namespace is written out in full on every line, so there is no doubt which
				// EntityCollection is meant even though several namespaces are imported at the
				// top.
				_fNHOBMasterInvTemplates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>)info.GetValue("_fNHOBMasterInvTemplates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<FNHOBMasterInvTemplateEntity>));
				// This collection and the next hold the same entity type and differ only by their
				// key. The key alone decides which relation each list is restored into, so
				// swapping two keys would silently move records between relations.
				_generalLedgerTransactions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>));
				_generalLedgerTransactions_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>)info.GetValue("_generalLedgerTransactions_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionEntity>));
				// A collection stored as null comes back as null, because casting a null reference
				// succeeds. Unlike the single related entities near the end, no null check follows
				// any collection read, so such a field simply stays null.
				_generalLedgerTransactionDetailRecoveries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>)info.GetValue("_generalLedgerTransactionDetailRecoveries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<GeneralLedgerTransactionDetailRecoveryEntity>));
				// This element type occurs only once in the block, so a wrong key here cannot move
				// records into another relation. It either throws a SerializationException for a
				// missing name or an InvalidCastException for a value of another type.
				_interCompanySettlementValidations = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementValidationEntity>)info.GetValue("_interCompanySettlementValidations", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InterCompanySettlementValidationEntity>));
				_invCfgIndirects = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>)info.GetValue("_invCfgIndirects", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>));
				// This has the same element type as the previous line, and its key carries a
				// numeric suffix. The suffix must stay identical to the written key, or this
				// relation is lost on reading.
				_invCfgIndirects1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>)info.GetValue("_invCfgIndirects1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvCfgIndirectEntity>));
				_invoiceCompanyLogos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCompanyLogoEntity>)info.GetValue("_invoiceCompanyLogos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceCompanyLogoEntity>));
				_invoiceDetailRecharges = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>)info.GetValue("_invoiceDetailRecharges", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceDetailRechargeEntity>));
				// Three more collections of InvoiceHeaderTemporaryEntity follow this pair. Each
				// key is unique, and the order of these lines has no effect because the lookups
				// are by name.
				_invoiceHeader = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeader", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>));
				// The singular key _invoiceHeader on the line above also holds a collection of
				// InvoiceHeaderEntity. The two keys differ only by the final s, and both must be
				// present in the stream.
				_invoiceHeaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>)info.GetValue("_invoiceHeaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderEntity>));
				// This is the first of the three InvoiceHeaderTemporaryEntity collections and the
				// only one whose key has no role suffix. The other two carry DestinationCompany
				// and SourceCompany.
				_invoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				// The destination and source collections share one element type. Only the key
				// suffix keeps the two company roles apart.
				_invoiceHeaderTemporariesDestinationCompany = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporariesDestinationCompany", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				_invoiceHeaderTemporariesSourceCompany = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>)info.GetValue("_invoiceHeaderTemporariesSourceCompany", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceHeaderTemporaryEntity>));
				// _invoiceMemos and _invoiceTemporaryMemos look alike but hold different entity
				// types. Exchanging their keys would therefore fail at the cast with an
				// InvalidCastException instead of passing silently.
				_invoiceMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity>)info.GetValue("_invoiceMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceMemoEntity>));
				_invoiceTemporaryMemos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity>)info.GetValue("_invoiceTemporaryMemos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InvoiceTemporaryMemoEntity>));
				_vesselProductAccounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>)info.GetValue("_vesselProductAccounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselProductAccountEntity>));
				// This is the first of the two VessInvoiceHeaderTemporaryEntity collections. Its
				// key begins with _vess, not _vessel, and is looked up under that exact spelling.
				_vessInvoiceHeaderTemporaries = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				// This is a second collection of VessInvoiceHeaderTemporaryEntity. It is told
				// apart from the previous one only by the trailing digit in its key.
				_vessInvoiceHeaderTemporaries1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>)info.GetValue("_vessInvoiceHeaderTemporaries1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VessInvoiceHeaderTemporaryEntity>));
				_budgetBidRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>)info.GetValue("_budgetBidRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetBidRequestEntity>));
				_budgetSfMappingCompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCompanyEntity>)info.GetValue("_budgetSfMappingCompanies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<BudgetSfMappingCompanyEntity>));
				// _catalogSuppliers, _catalogueSuppliers and _entcatalogSuppliers each hold a
				// different entity type: CatalogSupplierEntity, CatalogueSupplierEntity and
				// EntCatalogSupplierEntity. The near-identical keys are therefore not
				// interchangeable, and a swapped key would throw at the cast rather than load the
				// wrong list.
				_catalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>)info.GetValue("_catalogSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogSupplierEntity>));
				_catalogueSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSupplierEntity>)info.GetValue("_catalogueSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CatalogueSupplierEntity>));
				// The key writes catalog with a lowercase c after _ent, although the entity type
				// is EntCatalogSupplierEntity. Names in SerializationInfo are compared exactly, so
				// the lowercase form is the one that has to be kept.
				_entcatalogSuppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>)info.GetValue("_entcatalogSuppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EntCatalogSupplierEntity>));
				// Although _cmpAttached has a singular-looking name, it is a collection like its
				// neighbours and is cast to EntityCollection<CmpAttachedEntity>.
				_cmpAttached = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAttachedEntity>)info.GetValue("_cmpAttached", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAttachedEntity>));
				// The key and the field are named _companyAuditLogs, while the element type is
				// CmpAuditLogEntity. The key follows the field name, not the entity name.
				_companyAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity>)info.GetValue("_companyAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpAuditLogEntity>));
				_cmpcurrs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity>)info.GetValue("_cmpcurrs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpcurrEntity>));
				_cmpGroupAssociates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>)info.GetValue("_cmpGroupAssociates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>));
				// This holds the same type as _cmpGroupAssociates. The Root suffix in the key is
				// all that separates the two relations.
				_cmpGroupAssociatesRoot = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>)info.GetValue("_cmpGroupAssociatesRoot", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CmpGroupAssociateEntity>));
				// The bank, certificate, contact, payment and vetting collections from here each
				// have their own element type. Each key therefore maps to exactly one relation of
				// that type, with no sibling of the same type to confuse it with.
				_companyBanks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>)info.GetValue("_companyBanks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyBankEntity>));
				_companyCertificates = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>)info.GetValue("_companyCertificates", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyCertificateEntity>));
				_companyContacts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity>)info.GetValue("_companyContacts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyContactEntity>));
				_companyPayments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>)info.GetValue("_companyPayments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPaymentEntity>));
				_companyVettingDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingDetailEntity>)info.GetValue("_companyVettingDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingDetailEntity>));
				_companyVettingTitleAuditLogs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity>)info.GetValue("_companyVettingTitleAuditLogs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyVettingTitleAuditLogEntity>));
				// _compservs holds CompservEntity, and _compServStagings on the next line holds
				// CompServStagingEntity. The two lists are restored independently and cannot share
				// elements, because their types differ.
				_compservs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompservEntity>)info.GetValue("_compservs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompservEntity>));
				_compServStagings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompServStagingEntity>)info.GetValue("_compServStagings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompServStagingEntity>));
				_vettingRequests = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity>)info.GetValue("_vettingRequests", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VettingRequestEntity>));
				_companyAttributeMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyAttributeMappingEntity>)info.GetValue("_companyAttributeMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyAttributeMappingEntity>));
				_companyPorts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity>)info.GetValue("_companyPorts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CompanyPortEntity>));
				_crewAgentDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAgentDetailEntity>)info.GetValue("_crewAgentDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAgentDetailEntity>));
				_crewClientUserMaps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity>)info.GetValue("_crewClientUserMaps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewClientUserMapEntity>));
				_crewContractingCompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>)info.GetValue("_crewContractingCompanies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>));
				// This is a second list of CrewContractingCompanyEntity. Its key differs from the
				// previous one only by the trailing digit.
				_crewContractingCompanies1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>)info.GetValue("_crewContractingCompanies1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractingCompanyEntity>));
				_crewContractSigningManagers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSigningManagerEntity>)info.GetValue("_crewContractSigningManagers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewContractSigningManagerEntity>));
				_crewHOBReportRules = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>)info.GetValue("_crewHOBReportRules", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewHOBReportRuleEntity>));
				_crewIncompatibleCompanies = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity>)info.GetValue("_crewIncompatibleCompanies", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewIncompatibleCompanyEntity>));
				// _crewLineup has a singular name but is restored as a collection of
				// CrewLineupEntity, not as a single entity.
				_crewLineup = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>)info.GetValue("_crewLineup", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewLineupEntity>));
				// Seven collections of CrewPersonalDetailEntity are restored from this line
				// onward. Each one keeps a different relation to this company apart purely by its
				// key, so none of these keys may be shared or reused.
				_crewPersonalDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				// The numbered keys _crewPersonalDetails1 to _crewPersonalDetails3 carry no role
				// in their names, so only the digit ties each list to its field. Renumbering them
				// on one side alone would either load lists into the wrong fields or throw for a
				// missing name.
				_crewPersonalDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetails3 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetails3", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				// _crewPersonalDetailCoordinatingOffice and _crewPersonalDetailDirectEmployment
				// use the singular Detail, while _crewPersonalDetailsThirdPartyAgent two lines
				// below uses the plural Details. The spellings differ, and each has to be read
				// exactly as it stands.
				_crewPersonalDetailCoordinatingOffice = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetailCoordinatingOffice", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetailDirectEmployment = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetailDirectEmployment", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				_crewPersonalDetailsThirdPartyAgent = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>)info.GetValue("_crewPersonalDetailsThirdPartyAgent", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailEntity>));
				// _crewPersonalNote is a singular name for a collection of CrewPersonalNoteEntity.
				// It is not one of the seven CrewPersonalDetailEntity lists just above.
				_crewPersonalNote = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity>)info.GetValue("_crewPersonalNote", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalNoteEntity>));
				_crewServiceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				// The singular and plural keys, _crewServiceDetail and _crewServiceDetails, are
				// two distinct entries of the same type. Merging them would collapse two relations
				// into one.
				_crewServiceDetail = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>)info.GetValue("_crewServiceDetail", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailEntity>));
				_crewServiceDetailExtensions = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>)info.GetValue("_crewServiceDetailExtensions", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewServiceDetailExtensionEntity>));
				_crewTrainingNeeds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>)info.GetValue("_crewTrainingNeeds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewTrainingNeedEntity>));
				_crewVesselBerthAccesses = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>)info.GetValue("_crewVesselBerthAccesses", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewVesselBerthAccessEntity>));
				_userCrewTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>)info.GetValue("_userCrewTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserCrewTrackerEntity>));
				_crewAppraisalFormMappedClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>)info.GetValue("_crewAppraisalFormMappedClients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewAppraisalFormMappedClientEntity>));
				// The two Envman collections hold different entity types whose names have
				// lowercase segments (Advnotificationheader, Inadportheader). Their keys copy the
				// field names with that casing.
				_envmanAdvnotificationheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>)info.GetValue("_envmanAdvnotificationheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanAdvnotificationheaderEntity>));
				_envmanInadportheaders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>)info.GetValue("_envmanInadportheaders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<EnvmanInadportheaderEntity>));
				// _pRLClients and _pRLPayCenterSigningCompanyMappings start with a lowercase p
				// followed by an uppercase RL. Each key uses its field name exactly, including
				// that mixed casing.
				_pRLClients = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>)info.GetValue("_pRLClients", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLClientEntity>));
				_pRLPayCenterSigningCompanyMappings = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayCenterSigningCompanyMappingEntity>)info.GetValue("_pRLPayCenterSigningCompanyMappings", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PRLPayCenterSigningCompanyMappingEntity>));
				_pPMLandingFormDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_pPMLandingFormDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>));
				// The casing differs from _pPMLandingFormDetails, and the digit suffix is added.
				// Key lookup in SerializationInfo is by exact name, so the key must be kept
				// exactly as written.
				_ppmlandingFormDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>)info.GetValue("_ppmlandingFormDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMLandingFormDetailEntity>));
				// The PPM and PMS keys from here mix casing freely: _ppmschedule, _pPMSpare,
				// _ppmworkOrder, _pmslibrary and _pMSLibrary. Each of these element types appears
				// once, so a misspelled key throws a SerializationException on reading instead of
				// shuffling records between relations.
				_ppmscheduleTaskExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>)info.GetValue("_ppmscheduleTaskExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmscheduleTaskExtraInfoEntity>));
				_pPMSpareSerialNumberDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>)info.GetValue("_pPMSpareSerialNumberDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PPMSpareSerialNumberDetailEntity>));
				_ppmworkOrderHistoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>)info.GetValue("_ppmworkOrderHistoryExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PpmworkOrderHistoryExtraInfoEntity>));
				_vesInventoryExtraInfos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>)info.GetValue("_vesInventoryExtraInfos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesInventoryExtraInfoEntity>));
				_pmslibraryPartsConsumables = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>)info.GetValue("_pmslibraryPartsConsumables", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PmslibraryPartsConsumableEntity>));
				_pMSLibraryScheduleTasks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>)info.GetValue("_pMSLibraryScheduleTasks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PMSLibraryScheduleTaskEntity>));
				// _deliveryAddress reads like a single entity but is cast to a collection of
				// DeliveryAddressEntity. For that reason it is neither null-checked nor hooked to
				// AfterSave like the single related entities at the end.
				_deliveryAddress = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>)info.GetValue("_deliveryAddress", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<DeliveryAddressEntity>));
				// _eNTPurchOrders holds ENTPurchOrderEntity, a different type from
				// PurchorderEntity, which is read further down under _purchorders. The two keys
				// are not alternatives for each other.
				_eNTPurchOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>)info.GetValue("_eNTPurchOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPurchOrderEntity>));
				// This is the first of the two ENTPURCHPARTICULAREntity collections. Its key keeps
				// the uppercase PURCHPARTICULAR segment followed by a lowercase s.
				_eNTPURCHPARTICULARs = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_eNTPURCHPARTICULARs", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				// This is the second collection of ENTPURCHPARTICULAREntity. Its key differs from
				// the previous one in casing and suffix, and must match exactly.
				_entpurchparticulars1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>)info.GetValue("_entpurchparticulars1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTPURCHPARTICULAREntity>));
				// _eNTSupOrders holds ENTSupOrderEntity, which is distinct from the
				// SupplierOrderEntity collection read later under _supplierOrder.
				_eNTSupOrders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity>)info.GetValue("_eNTSupOrders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ENTSupOrderEntity>));
				_orderNotes = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>)info.GetValue("_orderNotes", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<OrderNoteEntity>));
				_purchasingTrackers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity>)info.GetValue("_purchasingTrackers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchasingTrackerEntity>));
				_purchCompanyComplianceDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity>)info.GetValue("_purchCompanyComplianceDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchCompanyComplianceDetailEntity>));
				// _pURCHCompanyCreditDaysDiscounts is the only collection of its type here. The
				// insurance collections that start after it come in groups that share element
				// types.
				_pURCHCompanyCreditDaysDiscounts = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHCompanyCreditDaysDiscountEntity>)info.GetValue("_pURCHCompanyCreditDaysDiscounts", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHCompanyCreditDaysDiscountEntity>));
				// Five collections of PURCHInsuranceHullMachineryEntity follow, one for each lead
				// or role suffix. Each suffix names a separate relation, and a missing key throws
				// when reading.
				_pURCHInsuranceHullMachineriesHMLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)info.GetValue("_pURCHInsuranceHullMachineriesHMLead", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>));
				_pURCHInsuranceHullMachineriesIVLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)info.GetValue("_pURCHInsuranceHullMachineriesIVLead", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>));
				// Unlike its four neighbours, this key uses the singular Machinery rather than
				// Machineries. It must stay in that form to match the stored name.
				_pURCHInsuranceHullMachineryLOHLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)info.GetValue("_pURCHInsuranceHullMachineryLOHLead", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>));
				_pURCHInsuranceHullMachineriesReInsured = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)info.GetValue("_pURCHInsuranceHullMachineriesReInsured", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>));
				_pURCHInsuranceHullMachineriesWarLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>)info.GetValue("_pURCHInsuranceHullMachineriesWarLead", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsuranceHullMachineryEntity>));
				// _pURCHInsurancePiclubsFDClub and _pURCHInsurancePiclubsPILead are two
				// collections of PURCHInsurancePiclubEntity. The FDClub and PILead suffixes alone
				// route each list to its own relation, so exchanging them would silently swap the
				// two lists.
				_pURCHInsurancePiclubsFDClub = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>)info.GetValue("_pURCHInsurancePiclubsFDClub", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>));
				_pURCHInsurancePiclubsPILead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>)info.GetValue("_pURCHInsurancePiclubsPILead", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHInsurancePiclubEntity>));
				// _purchorders holds PurchorderEntity, a type distinct from ENTPurchOrderEntity
				// above, and its key is written in lowercase after the underscore.
				_purchorders = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>)info.GetValue("_purchorders", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PurchorderEntity>));
				_pURCHSmartSplitApplicableVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>)info.GetValue("_pURCHSmartSplitApplicableVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHSmartSplitApplicableVesselEntity>));
				_pURCHVesselInsurances = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>)info.GetValue("_pURCHVesselInsurances", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>));
				// The Broker suffix separates this relation from _pURCHVesselInsurances, which
				// holds the same type.
				_pURCHVesselInsurancesBroker = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>)info.GetValue("_pURCHVesselInsurancesBroker", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PURCHVesselInsuranceEntity>));
				_suppliers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierEntity>)info.GetValue("_suppliers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierEntity>));
				// _supplierOrder is singular in name but restored as a collection of
				// SupplierOrderEntity.
				_supplierOrder = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>)info.GetValue("_supplierOrder", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<SupplierOrderEntity>));
				_technicalDocuments = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>)info.GetValue("_technicalDocuments", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<TechnicalDocumentEntity>));
				_webUserIds = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WebUserIdEntity>)info.GetValue("_webUserIds", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<WebUserIdEntity>));
				_reportSetups = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportSetupEntity>)info.GetValue("_reportSetups", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ReportSetupEntity>));
				_userDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>)info.GetValue("_userDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>));
				// The trailing underscore is part of the key. It keeps this relation apart from
				// _userDetails.
				_userDetails_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>)info.GetValue("_userDetails_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<UserDetailEntity>));
				// _charter is singular in name but holds a collection of CharterEntity.
				_charter = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>)info.GetValue("_charter", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CharterEntity>));
				_clientPortfolios = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientPortfolioEntity>)info.GetValue("_clientPortfolios", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<ClientPortfolioEntity>));
				_inspections = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>)info.GetValue("_inspections", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<InspectionEntity>));
				_makerLinks = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)info.GetValue("_makerLinks", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>));
				// Three MakerLinkEntity collections rely on their digit suffixes to stay separate.
				_makerLinks1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)info.GetValue("_makerLinks1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>));
				_makerLinks2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>)info.GetValue("_makerLinks2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<MakerLinkEntity>));
				// _posBunkers, _poscargos and _pOSPortPlanningActivities each have their own
				// element type. The casing of the pos prefix differs between them and follows each
				// field name exactly.
				_posBunkers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>)info.GetValue("_posBunkers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PosBunkerEntity>));
				_poscargos = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>)info.GetValue("_poscargos", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<PoscargoEntity>));
				_pOSPortPlanningActivities = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>)info.GetValue("_pOSPortPlanningActivities", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSPortPlanningActivityEntity>));
				// _vescertificateIssuedBy is the only VescertificateEntity collection read here.
				// Even so, its IssuedBy suffix is part of the key and cannot be dropped.
				_vescertificateIssuedBy = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>)info.GetValue("_vescertificateIssuedBy", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertificateEntity>));
				// _vescertmaster is a singular name for a collection of VescertmasterEntity.
				_vescertmaster = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertmasterEntity>)info.GetValue("_vescertmaster", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VescertmasterEntity>));
				_vesCrewProfiles = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>)info.GetValue("_vesCrewProfiles", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesCrewProfileEntity>));
				_vesDryDockIwsdetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>)info.GetValue("_vesDryDockIwsdetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesDryDockIwsdetailEntity>));
				_vesparticulars = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				// This key differs from _vesparticulars only by the trailing underscore. Both must
				// be read back under their own names.
				_vesparticulars_ = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>)info.GetValue("_vesparticulars_", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesparticularEntity>));
				_vesPaymentCardManagements = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPaymentCardManagementEntity>)info.GetValue("_vesPaymentCardManagements", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesPaymentCardManagementEntity>));
				// Seven collections of VesselEntity are read from here on, one for each role this
				// company can play toward a vessel. A vessel can appear in several of them at once
				// without conflict.
				_vesselsResponsibleFor = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vesselsResponsibleFor", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				// _classSocietyVessels and _vesselSecondClassSociety on the next line are separate
				// VesselEntity collections. The first has no ordinal in its key and the second
				// says Second, so the two must not be merged.
				_classSocietyVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_classSocietyVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_vesselSecondClassSociety = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vesselSecondClassSociety", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_insuredVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_insuredVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				// _vesselsInOwnership and _registeredOwnedVessels on the next line are two
				// distinct ownership relations to VesselEntity, kept apart only by their keys.
				_vesselsInOwnership = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vesselsInOwnership", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				_registeredOwnedVessels = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_registeredOwnedVessels", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				// _vesselsBuilt is the last of the seven VesselEntity collections, and the reads
				// after it return to other types.
				_vesselsBuilt = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>)info.GetValue("_vesselsBuilt", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselEntity>));
				// _vesselCommunication and _vesselContractSupplier on the next line are singular
				// names for collections, and each has its own element type.
				_vesselCommunication = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>)info.GetValue("_vesselCommunication", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselCommunicationEntity>));
				_vesselContractSupplier = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>)info.GetValue("_vesselContractSupplier", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselContractSupplierEntity>));
				// Three collections of VesselExtraInfoEntity follow. Each is kept apart only by
				// its key.
				_vesselFDDClub = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)info.GetValue("_vesselFDDClub", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>));
				// Compare _pURCHInsuranceHullMachineriesHMLead earlier, which is a
				// PURCHInsuranceHullMachineryEntity collection, while this one holds
				// VesselExtraInfoEntity. Similar role names on different types are still separate
				// keys.
				_vesselHullMachineryLead = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)info.GetValue("_vesselHullMachineryLead", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>));
				// _vesselInsuranceBroker holds VesselExtraInfoEntity, whereas
				// _pURCHVesselInsurancesBroker earlier holds PURCHVesselInsuranceEntity. The two
				// Broker keys are unrelated in the stream.
				_vesselInsuranceBroker = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>)info.GetValue("_vesselInsuranceBroker", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselExtraInfoEntity>));
				// Six collections of VesselManagementDetailEntity follow. The key suffix names the
				// company role in each, and each must be read under its exact written name.
				_vesselManagementDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				// The unsuffixed _vesselManagementDetails above and this ContractCompany entry are
				// both VesselManagementDetailEntity lists, and only the suffix separates them.
				_vesselManagementDetailsContractCompany = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetailsContractCompany", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				_vesselManagementDetailsGroupEffectiveClient = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetailsGroupEffectiveClient", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				// From this line the keys switch to the singular Detail (BeneficiaryOwner,
				// VesselOwner, VesselRegisteredOwner), while the first three use Details. Each
				// spelling must stay exactly as it is stored.
				_vesselManagementDetailBeneficiaryOwner = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetailBeneficiaryOwner", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				_vesselManagementDetailVesselOwner = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetailVesselOwner", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				_vesselManagementDetailVesselRegisteredOwner = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>)info.GetValue("_vesselManagementDetailVesselRegisteredOwner", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselManagementDetailEntity>));
				_vesselOfficeServices = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOfficeServiceEntity>)info.GetValue("_vesselOfficeServices", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselOfficeServiceEntity>));
				_vesselUsers = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>)info.GetValue("_vesselUsers", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<VesselUserEntity>));
				_pOSVesselPrimaryCharterDetails = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)info.GetValue("_pOSVesselPrimaryCharterDetails", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>));
				// This and the next line are further POSVesselPrimaryCharterDetailEntity
				// collections, distinguished by casing and digit suffix.
				_posvesselPrimaryCharterDetails1 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)info.GetValue("_posvesselPrimaryCharterDetails1", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>));
				_posvesselPrimaryCharterDetails2 = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>)info.GetValue("_posvesselPrimaryCharterDetails2", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<POSVesselPrimaryCharterDetailEntity>));
				// _crewPersonalDetailsTemps holds CrewPersonalDetailsTempEntity, a type separate
				// from CrewPersonalDetailEntity. It is the last collection read, and every read
				// after it is a single related entity.
				_crewPersonalDetailsTemps = (EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>)info.GetValue("_crewPersonalDetailsTemps", typeof(EvraTo.DataServices.ShipSure.DAL.HelperClasses.EntityCollection<CrewPersonalDetailsTempEntity>));
				// Single related entities may have been written as null when no related record
				// existed. Each is therefore checked before it is used.
				_country = (CountryEntity)info.GetValue("_country", typeof(CountryEntity));
				// Without this check, subscribing to AfterSave on a null value would throw a
				// NullReferenceException during deserialization.
				if(_country!=null)
				{
					// Subscribing to AfterSave lets this company react in OnEntityAfterSave when
					// the related country is saved. The same pattern repeats for each single
					// related entity below.
					_country.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This follows the same rule as the country: read by key, then hook AfterSave only
				// when a value is present.
				_acccompany = (AcccompanyEntity)info.GetValue("_acccompany", typeof(AcccompanyEntity));
				// The null test guards only the subscription. The field has already been assigned
				// either way, so a stored null leaves _acccompany null.
				if(_acccompany!=null)
				{
					// OnEntityAfterSave receives the related entity as the sender argument. That
					// lets one handler serve every single related entity wired up in this
					// constructor.
					_acccompany.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This is another single related entity. It is wired to OnEntityAfterSave only if
				// it was stored as non-null.
				_vessaccomp = (VessaccompEntity)info.GetValue("_vessaccomp", typeof(VessaccompEntity));
				// The key _vessaccomp is all lowercase after the underscore and must match the
				// stored name exactly. A stored null simply skips the subscription below.
				if(_vessaccomp!=null)
				{
					// Subscribing stores a delegate to this company in the related entity's
					// AfterSave event. The related entity therefore holds a reference to this
					// company for as long as the subscription lasts.
					_vessaccomp.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The contract supplier is re-attached the same way, so that saves of it are
				// tracked by this entity.
				_contractSupplier = (ContractSupplierEntity)info.GetValue("_contractSupplier", typeof(ContractSupplierEntity));
				// As with the other reads, a missing _contractSupplier key throws a
				// SerializationException. A key that is present with a null value is not an error
				// and only skips the hook.
				if(_contractSupplier!=null)
				{
					// If the same related instance is shared with another restored company, each
					// company adds its own handler, and the multicast event then calls each of
					// them in turn.
					_contractSupplier.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// Despite the plural name, this field holds one
				// PurchSupplierCategoryMappingEntity, not a collection. It is handled like the
				// other single related entities.
				_purchSupplierCategoryMappings = (PurchSupplierCategoryMappingEntity)info.GetValue("_purchSupplierCategoryMappings", typeof(PurchSupplierCategoryMappingEntity));
				// The cast is to the single type PurchSupplierCategoryMappingEntity, so a
				// collection stored under this key would fail the cast with an
				// InvalidCastException.
				if(_purchSupplierCategoryMappings!=null)
				{
					// Hooking the handler here means that a later save of this mapping runs
					// OnEntityAfterSave on this company.
					_purchSupplierCategoryMappings.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The supplier assessment is restored and hooked to AfterSave only when present.
				_supplierAssessment = (SupplierAssessmentEntity)info.GetValue("_supplierAssessment", typeof(SupplierAssessmentEntity));
				// _supplierAssessment follows the same order of read, test and hook. Putting the
				// hook before the test would dereference a field that may be null.
				if(_supplierAssessment!=null)
				{
					_supplierAssessment.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// The supplier commodity is restored and hooked to AfterSave only when present.
				_supplierCommodity = (SupplierCommodityEntity)info.GetValue("_supplierCommodity", typeof(SupplierCommodityEntity));
				// _supplierCommodity is keyed by its field name like every other read here, and a
				// stored null value is accepted without error.
				if(_supplierCommodity!=null)
				{
					_supplierCommodity.AfterSave+=new EventHandler(OnEntityAfterSave);
				}
				// This is the last single related entity restored here. The same null check and
				// AfterSave hook apply.
				_inspectionOMVScreening = (InspectionOMVScreeningEntity)info.GetValue("_inspectionOMVScreening", typeof(InspectionOMVScreeningEntity));
				// _inspectionOMVScreening keeps the uppercase OMV segment in its key, and
				// SerializationInfo matches names exactly.
				if(_inspectionOMVScreening!=null)
				{
					_inspectionOMVScreening.AfterSave+=new EventHandler(OnEntityAfterSave);
				}

				// Fix-up runs only after every field above has been assigned, so it sees the fully
				// restored state. Moving it earlier would let it run before the collections and
				// related entities are in place. Like the reads above, it is skipped in Fast mode
				// because it sits inside the same condition.
				base.FixupDeserialization(FieldInfoProviderSingleton.GetInstance());
			}
		}
	}
}
