/*
 * Maps relation names to the related-entity members of this partial AcccompanyEntity, through
 * overrides of LLBLGen Pro base methods. Three string switches share one list of names.
 * SetRelatedEntityProperty sets or appends the given entity. GetRelationsForField returns the
 * relation object behind a name. SetRelatedEntity sets or appends too, but routes single-valued
 * members through their SetupSync methods. A name added to one switch must be added to the other
 * two, or that relation is handled in one path and missed or left without relation data in
 * another.
 */
namespace EvraTo.DataServices.ShipSure.DAL.EntityClasses
{
	/// <summary>
	/// Entity class which represents the entity 'Acccompany'.<br/><br/>
	/// </summary>
	public partial class AcccompanyEntity : CommonEntityBase
	{
		/// <summary>Sets the related entity property to the entity specified. If the property is a collection, it will add the entity specified to that collection.</summary>
		/// <param name="propertyName">Name of the property.</param>
		/// <param name="entity">Entity to set as an related entity</param>
		protected override void SetRelatedEntityProperty(string propertyName, SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore entity)
		{
			// Matching is ordinal and case-sensitive, so propertyName must match a case label
			// exactly. In every branch the cast is evaluated before the setter or Add runs, so an
			// entity of the wrong runtime type throws InvalidCastException and leaves this
			// entity's members as they were.
			switch(propertyName)
			{
			// The first six names are single-valued references. The entity is assigned to the
			// property rather than appended.
			case "AccountingCompanyBusinessStream":
				// Assignment replaces the reference the property held before. Calling twice with
				// this name therefore keeps only the entity from the second call.
				this.AccountingCompanyBusinessStream = (AccountingCompanyBusinessStreamEntity)entity;
				break;
			case "AccountingCompanyStatusCode":
				this.AccountingCompanyStatusCode = (AccountingCompanyStatusCodeEntity)entity;
				break;
			case "ChartHeader":
				this.ChartHeader = (ChartHeaderEntity)entity;
				break;
			case "ClientChartHeader":
				this.ClientChartHeader = (ClientChartHeaderEntity)entity;
				break;
			case "Currency":
				this.Currency = (CurrencyEntity)entity;
				break;
			case "UserOfficeDetail":
				this.UserOfficeDetail = (UserOfficeDetailEntity)entity;
				break;
			// From here down to VesselManagementDetail each name is a collection. The entity is
			// appended with Add and members added earlier stay in place.
			case "Acccomplinkclients":
				this.Acccomplinkclients.Add((AcccomplinkclientEntity)entity);
				break;
			case "ACCCompanyExtraInfos":
				this.ACCCompanyExtraInfos.Add((ACCCompanyExtraInfoEntity)entity);
				break;
			case "AccountingBanks":
				this.AccountingBanks.Add((AccountingBankEntity)entity);
				break;
			case "AccountingFinancialYears":
				this.AccountingFinancialYears.Add((AccountingFinancialYearEntity)entity);
				break;
			// BudgetHeader is a collection despite its singular name, as the Add call shows.
			// UserAccountingCompany and VesselManagementDetail further down behave the same way.
			case "BudgetHeader":
				this.BudgetHeader.Add((BudgetHeaderEntity)entity);
				break;
			case "ExchangeRevalBatchDetails":
				this.ExchangeRevalBatchDetails.Add((ExchangeRevalBatchDetailEntity)entity);
				break;
			case "FnDeferredIncGroupCoyMappings":
				this.FnDeferredIncGroupCoyMappings.Add((FnDeferredIncGroupCoyMappingEntity)entity);
				break;
			case "FNEPaymentBatchProcessDetails":
				this.FNEPaymentBatchProcessDetails.Add((FNEPaymentBatchProcessDetailEntity)entity);
				break;
			case "FNHOBMasterInvCustMappings":
				this.FNHOBMasterInvCustMappings.Add((FNHOBMasterInvCustMappingEntity)entity);
				break;
			case "FNHOBMasterInvTemplates":
				this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)entity);
				break;
			case "GeneralLedgerTransactions":
				this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)entity);
				break;
			case "InvbatchVesSalesIssueRequests":
				this.InvbatchVesSalesIssueRequests.Add((InvbatchVesSalesIssueRequestEntity)entity);
				break;
			// InvCfgIndirects, InvCfgIndirects1 and InvCfgIndirects2 all hold InvCfgIndirectEntity
			// instances. GetRelationsForField shows they differ only in the linking key: CliCoyId,
			// DstCoyId and SrcCoyId respectively. The suffix, not the entity type, chooses the
			// collection.
			case "InvCfgIndirects":
				this.InvCfgIndirects.Add((InvCfgIndirectEntity)entity);
				break;
			case "InvCfgIndirects1":
				this.InvCfgIndirects1.Add((InvCfgIndirectEntity)entity);
				break;
			case "InvCfgIndirects2":
				this.InvCfgIndirects2.Add((InvCfgIndirectEntity)entity);
				break;
			case "InvoiceBasicServiceItems":
				this.InvoiceBasicServiceItems.Add((InvoiceBasicServiceItemEntity)entity);
				break;
			case "InvoiceHeaders":
				this.InvoiceHeaders.Add((InvoiceHeaderEntity)entity);
				break;
			// The three InvoiceHeaderTemporary collections map to CliCoyId, DstCoyId and SrcCoyId.
			// An entity goes only into the collection that is named, so one row linked through two
			// keys needs one call per name.
			case "InvoiceHeaderTemporaries":
				this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)entity);
				break;
			case "InvoiceHeaderTemporariesDestinationCoy":
				this.InvoiceHeaderTemporariesDestinationCoy.Add((InvoiceHeaderTemporaryEntity)entity);
				break;
			case "InvoiceHeaderTemporariesSourceCoy":
				this.InvoiceHeaderTemporariesSourceCoy.Add((InvoiceHeaderTemporaryEntity)entity);
				break;
			case "InvRateSchedules":
				this.InvRateSchedules.Add((InvRateScheduleEntity)entity);
				break;
			case "INVTaskBatchRequests":
				this.INVTaskBatchRequests.Add((INVTaskBatchRequestEntity)entity);
				break;
			case "UserAccountingCompany":
				this.UserAccountingCompany.Add((UserAccountingCompanyEntity)entity);
				break;
			case "Vessaccomps":
				this.Vessaccomps.Add((VessaccompEntity)entity);
				break;
			case "VesselInvBasicServiceItems":
				this.VesselInvBasicServiceItems.Add((VesselInvBasicServiceItemEntity)entity);
				break;
			// VessInvoiceHeaderTemporaries maps to the DstCoyId relation and
			// VessInvoiceHeaderTemporaries1 to the SrcCoyId relation. Both hold
			// VessInvoiceHeaderTemporaryEntity instances.
			case "VessInvoiceHeaderTemporaries":
				this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)entity);
				break;
			case "VessInvoiceHeaderTemporaries1":
				this.VessInvoiceHeaderTemporaries1.Add((VessInvoiceHeaderTemporaryEntity)entity);
				break;
			case "BudgetBidRequests":
				this.BudgetBidRequests.Add((BudgetBidRequestEntity)entity);
				break;
			case "EntcatalogueAccCompanies":
				this.EntcatalogueAccCompanies.Add((EntCatalogueAccCompanyEntity)entity);
				break;
			case "CrewServiceDetails":
				this.CrewServiceDetails.Add((CrewServiceDetailEntity)entity);
				break;
			case "PRLClients":
				this.PRLClients.Add((PRLClientEntity)entity);
				break;
			case "VesInventoryValues":
				this.VesInventoryValues.Add((VesInventoryValueEntity)entity);
				break;
			case "ENTPURCHINVENTORies":
				this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)entity);
				break;
			case "ENTPurchOrders":
				this.ENTPurchOrders.Add((ENTPurchOrderEntity)entity);
				break;
			case "ENTPURCHPARTICULARs":
				this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)entity);
				break;
			case "InventoryHistoryReasons":
				this.InventoryHistoryReasons.Add((InventoryHistoryReasonEntity)entity);
				break;
			case "Purchorders":
				this.Purchorders.Add((PurchorderEntity)entity);
				break;
			case "Vesparticulars":
				this.Vesparticulars.Add((VesparticularEntity)entity);
				break;
			case "VesselManagementDetail":
				this.VesselManagementDetail.Add((VesselManagementDetailEntity)entity);
				break;
			// The last seven names are single-valued again and are assigned. Invnumbers takes an
			// InvoiceNumberEntity, so its property name and entity type name differ; use the name
			// as written in the case label.
			case "InvoiceAccCompanyAPInhOrigin":
				this.InvoiceAccCompanyAPInhOrigin = (InvoiceAccCompanyAPInhOriginEntity)entity;
				break;
			case "Invnumbers":
				this.Invnumbers = (InvoiceNumberEntity)entity;
				break;
			case "InvoiceTemplateString":
				this.InvoiceTemplateString = (InvoiceTemplateStringEntity)entity;
				break;
			case "VESINVNumber":
				this.VESINVNumber = (VESINVNumberEntity)entity;
				break;
			case "Company":
				this.Company = (CompanyEntity)entity;
				break;
			case "CompanyLogo":
				this.CompanyLogo = (CompanyLogoEntity)entity;
				break;
			case "SupplierOrder":
				this.SupplierOrder = (SupplierOrderEntity)entity;
				break;
			// Names not listed here are passed unchanged to the OnSetRelatedEntityProperty hook
			// instead of being dropped. This differs from SetRelatedEntity, which has no default
			// branch.
			default:
				this.OnSetRelatedEntityProperty(propertyName, entity);
				break;
			}
		}
		/// <summary>Gets the relations collection for the field with the name specified as RelationCollection. This method will return the relations collection to use for the fieldname specified, which is a field containing the name of a (foreign key) field in an entity related to this entity. </summary>
		/// <param name="fieldName">Name of the field mapped onto the foreign key.</param>
		/// <returns>RelationCollection with objects containing the relation(s) between this entity and the entity containing the foreign key field. </returns>
		protected override SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForFieldOfType(string fieldName)
		{
			// Delegates to the static table, so the instance override and static callers always
			// get the same relation for a name.
			return AcccompanyEntity.GetRelationsForField(fieldName);
		}

		/// <summary>Gets the relation objects which represent the relation the fieldName specified is mapped on. </summary>
		/// <param name="fieldName">Name of the field mapped onto the relation of which the relation objects have to be obtained.</param>
		/// <returns>RelationCollection with relation object(s) which represent the relation the field is maped on</returns>
		internal static SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection GetRelationsForField(string fieldName)
		{
			// A new collection is built on every call. A caller that changes the result does not
			// affect later lookups.
			var toReturn = new SD.LLBLGen.Pro.ORMSupportClasses.RelationCollection();
			// Each known name adds exactly one relation. For example, fieldName "InvCfgIndirects1"
			// returns a collection holding only InvCfgIndirectEntityUsingDstCoyId.
			switch(fieldName)
			{
			case "AccountingCompanyBusinessStream":
				// The first four single-valued relations end in AbsId, AscId, ChhId and ClhId, a
				// different key for each. Most collection relations below end in CoyId.
				toReturn.Add(Relations.AccountingCompanyBusinessStreamEntityUsingAbsId);
				break;
			case "AccountingCompanyStatusCode":
				toReturn.Add(Relations.AccountingCompanyStatusCodeEntityUsingAscId);
				break;
			case "ChartHeader":
				toReturn.Add(Relations.ChartHeaderEntityUsingChhId);
				break;
			case "ClientChartHeader":
				toReturn.Add(Relations.ClientChartHeaderEntityUsingClhId);
				break;
			case "Currency":
				// Currency is joined on CoyCurr and UserOfficeDetail on CoySourceId, not on CoyId.
				toReturn.Add(Relations.CurrencyEntityUsingCoyCurr);
				break;
			case "UserOfficeDetail":
				toReturn.Add(Relations.UserOfficeDetailEntityUsingCoySourceId);
				break;
			case "Acccomplinkclients":
				toReturn.Add(Relations.AcccomplinkclientEntityUsingCoyId);
				break;
			case "ACCCompanyExtraInfos":
				toReturn.Add(Relations.ACCCompanyExtraInfoEntityUsingCoyId);
				break;
			case "AccountingBanks":
				toReturn.Add(Relations.AccountingBankEntityUsingCoyId);
				break;
			case "AccountingFinancialYears":
				toReturn.Add(Relations.AccountingFinancialYearEntityUsingCoyId);
				break;
			case "BudgetHeader":
				toReturn.Add(Relations.BudgetHeaderEntityUsingCoyId);
				break;
			case "ExchangeRevalBatchDetails":
				toReturn.Add(Relations.ExchangeRevalBatchDetailEntityUsingCoyId);
				break;
			case "FnDeferredIncGroupCoyMappings":
				toReturn.Add(Relations.FnDeferredIncGroupCoyMappingEntityUsingCoyId);
				break;
			case "FNEPaymentBatchProcessDetails":
				toReturn.Add(Relations.FNEPaymentBatchProcessDetailEntityUsingCoyId);
				break;
			case "FNHOBMasterInvCustMappings":
				// This relation uses CustomerCoyId and the next one uses SrcCoyId. The key cannot
				// be inferred from the property name, so read it from the relation name when
				// adding a case.
				toReturn.Add(Relations.FNHOBMasterInvCustMappingEntityUsingCustomerCoyId);
				break;
			case "FNHOBMasterInvTemplates":
				toReturn.Add(Relations.FNHOBMasterInvTemplateEntityUsingSrcCoyId);
				break;
			case "GeneralLedgerTransactions":
				toReturn.Add(Relations.GeneralLedgerTransactionEntityUsingCoyId);
				break;
			case "InvbatchVesSalesIssueRequests":
				toReturn.Add(Relations.InvbatchVesSalesIssueRequestEntityUsingCoyId);
				break;
			case "InvCfgIndirects":
				toReturn.Add(Relations.InvCfgIndirectEntityUsingCliCoyId);
				break;
			case "InvCfgIndirects1":
				toReturn.Add(Relations.InvCfgIndirectEntityUsingDstCoyId);
				break;
			case "InvCfgIndirects2":
				toReturn.Add(Relations.InvCfgIndirectEntityUsingSrcCoyId);
				break;
			case "InvoiceBasicServiceItems":
				toReturn.Add(Relations.InvoiceBasicServiceItemEntityUsingCoyId);
				break;
			case "InvoiceHeaders":
				toReturn.Add(Relations.InvoiceHeaderEntityUsingCoyId);
				break;
			case "InvoiceHeaderTemporaries":
				toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingCliCoyId);
				break;
			case "InvoiceHeaderTemporariesDestinationCoy":
				toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingDstCoyId);
				break;
			case "InvoiceHeaderTemporariesSourceCoy":
				toReturn.Add(Relations.InvoiceHeaderTemporaryEntityUsingSrcCoyId);
				break;
			case "InvRateSchedules":
				toReturn.Add(Relations.InvRateScheduleEntityUsingCoyId);
				break;
			case "INVTaskBatchRequests":
				toReturn.Add(Relations.INVTaskBatchRequestEntityUsingCoyId);
				break;
			case "UserAccountingCompany":
				toReturn.Add(Relations.UserAccountingCompanyEntityUsingCoyId);
				break;
			case "Vessaccomps":
				toReturn.Add(Relations.VessaccompEntityUsingCoyId);
				break;
			case "VesselInvBasicServiceItems":
				toReturn.Add(Relations.VesselInvBasicServiceItemEntityUsingCoyId);
				break;
			case "VessInvoiceHeaderTemporaries":
				toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingDstCoyId);
				break;
			case "VessInvoiceHeaderTemporaries1":
				toReturn.Add(Relations.VessInvoiceHeaderTemporaryEntityUsingSrcCoyId);
				break;
			case "BudgetBidRequests":
				toReturn.Add(Relations.BudgetBidRequestEntityUsingCoyId);
				break;
			case "EntcatalogueAccCompanies":
				toReturn.Add(Relations.EntCatalogueAccCompanyEntityUsingCoyId);
				break;
			case "CrewServiceDetails":
				toReturn.Add(Relations.CrewServiceDetailEntityUsingCoyId);
				break;
			case "PRLClients":
				toReturn.Add(Relations.PRLClientEntityUsingCoyId);
				break;
			case "VesInventoryValues":
				toReturn.Add(Relations.VesInventoryValueEntityUsingCoyId);
				break;
			case "ENTPURCHINVENTORies":
				toReturn.Add(Relations.ENTPURCHINVENTORYEntityUsingCoyId);
				break;
			case "ENTPurchOrders":
				toReturn.Add(Relations.ENTPurchOrderEntityUsingCoyId);
				break;
			case "ENTPURCHPARTICULARs":
				toReturn.Add(Relations.ENTPURCHPARTICULAREntityUsingCoyId);
				break;
			case "InventoryHistoryReasons":
				toReturn.Add(Relations.InventoryHistoryReasonEntityUsingCoyId);
				break;
			case "Purchorders":
				toReturn.Add(Relations.PurchorderEntityUsingCoyId);
				break;
			case "Vesparticulars":
				toReturn.Add(Relations.VesparticularEntityUsingCoyId);
				break;
			case "VesselManagementDetail":
				toReturn.Add(Relations.VesselManagementDetailEntityUsingCoyId);
				break;
			case "InvoiceAccCompanyAPInhOrigin":
				toReturn.Add(Relations.InvoiceAccCompanyAPInhOriginEntityUsingCoyId);
				break;
			case "Invnumbers":
				toReturn.Add(Relations.InvoiceNumberEntityUsingCoyId);
				break;
			case "InvoiceTemplateString":
				toReturn.Add(Relations.InvoiceTemplateStringEntityUsingCoyId);
				break;
			case "VESINVNumber":
				toReturn.Add(Relations.VESINVNumberEntityUsingCoyId);
				break;
			case "Company":
				// The trailing single-valued relations mostly end in CoyId, but Company is joined
				// through CmpCoyId.
				toReturn.Add(Relations.CompanyEntityUsingCmpCoyId);
				break;
			case "CompanyLogo":
				toReturn.Add(Relations.CompanyLogoEntityUsingCoyId);
				break;
			case "SupplierOrder":
				toReturn.Add(Relations.SupplierOrderEntityUsingCoyId);
				break;
			}
			// There is no default branch, so an unknown fieldName yields an empty collection
			// rather than null or an exception. Callers must check Count before using the first
			// relation.
			return toReturn;
		}
		/// <summary>Checks whether the relation mapped by the property with the name specified is a one way relation.</summary>
		/// <param name="propertyName">Name of the property which is mapped onto the relation to check, or null to check all.</param>
		/// <returns>true if the relation is a one way relation, false otherwise</returns>
		protected override bool CheckOneWayRelations(string propertyName)
		{
			// No branch increments this counter. For a null name, which asks about all properties
			// at once, the result is therefore exactly base.CheckOneWayRelations(null).
			int numberOfTrues = 0;
			switch(propertyName)
			{
				case null:
					return numberOfTrues>0 || base.CheckOneWayRelations(null);
				default:
					// A specific property name is always answered by the base class. This override
					// adds no answer of its own for any name.
					return base.CheckOneWayRelations(propertyName);
			}
		}

		/// <summary> Sets the internal parameter related to the fieldname passed to the instance relatedEntity. </summary>
		/// <param name="relatedEntity">Instance to set as the related entity of type entityType</param>
		/// <param name="fieldName">Name of field mapped onto the relation which resolves in the instance relatedEntity</param>
		protected override void SetRelatedEntity(SD.LLBLGen.Pro.ORMSupportClasses.IEntityCore relatedEntity, string fieldName)
		{
			// Uses the same names as SetRelatedEntityProperty. Single-valued members go through
			// their SetupSync method rather than the property setter, while collections are
			// appended the same way.
			switch(fieldName)
			{
			case "AccountingCompanyBusinessStream":
				this.SetupSyncAccountingCompanyBusinessStream(relatedEntity);
				break;
			case "AccountingCompanyStatusCode":
				this.SetupSyncAccountingCompanyStatusCode(relatedEntity);
				break;
			case "ChartHeader":
				this.SetupSyncChartHeader(relatedEntity);
				break;
			case "ClientChartHeader":
				this.SetupSyncClientChartHeader(relatedEntity);
				break;
			case "Currency":
				this.SetupSyncCurrency(relatedEntity);
				break;
			case "UserOfficeDetail":
				this.SetupSyncUserOfficeDetail(relatedEntity);
				break;
			// Collection branches cast and append exactly as in SetRelatedEntityProperty. An
			// entity of the wrong runtime type throws InvalidCastException before Add runs.
			case "Acccomplinkclients":
				this.Acccomplinkclients.Add((AcccomplinkclientEntity)relatedEntity);
				break;
			case "ACCCompanyExtraInfos":
				this.ACCCompanyExtraInfos.Add((ACCCompanyExtraInfoEntity)relatedEntity);
				break;
			case "AccountingBanks":
				this.AccountingBanks.Add((AccountingBankEntity)relatedEntity);
				break;
			case "AccountingFinancialYears":
				this.AccountingFinancialYears.Add((AccountingFinancialYearEntity)relatedEntity);
				break;
			case "BudgetHeader":
				this.BudgetHeader.Add((BudgetHeaderEntity)relatedEntity);
				break;
			case "ExchangeRevalBatchDetails":
				this.ExchangeRevalBatchDetails.Add((ExchangeRevalBatchDetailEntity)relatedEntity);
				break;
			case "FnDeferredIncGroupCoyMappings":
				this.FnDeferredIncGroupCoyMappings.Add((FnDeferredIncGroupCoyMappingEntity)relatedEntity);
				break;
			case "FNEPaymentBatchProcessDetails":
				this.FNEPaymentBatchProcessDetails.Add((FNEPaymentBatchProcessDetailEntity)relatedEntity);
				break;
			case "FNHOBMasterInvCustMappings":
				this.FNHOBMasterInvCustMappings.Add((FNHOBMasterInvCustMappingEntity)relatedEntity);
				break;
			case "FNHOBMasterInvTemplates":
				this.FNHOBMasterInvTemplates.Add((FNHOBMasterInvTemplateEntity)relatedEntity);
				break;
			case "GeneralLedgerTransactions":
				this.GeneralLedgerTransactions.Add((GeneralLedgerTransactionEntity)relatedEntity);
				break;
			case "InvbatchVesSalesIssueRequests":
				this.InvbatchVesSalesIssueRequests.Add((InvbatchVesSalesIssueRequestEntity)relatedEntity);
				break;
			case "InvCfgIndirects":
				this.InvCfgIndirects.Add((InvCfgIndirectEntity)relatedEntity);
				break;
			case "InvCfgIndirects1":
				this.InvCfgIndirects1.Add((InvCfgIndirectEntity)relatedEntity);
				break;
			case "InvCfgIndirects2":
				this.InvCfgIndirects2.Add((InvCfgIndirectEntity)relatedEntity);
				break;
			case "InvoiceBasicServiceItems":
				this.InvoiceBasicServiceItems.Add((InvoiceBasicServiceItemEntity)relatedEntity);
				break;
			case "InvoiceHeaders":
				this.InvoiceHeaders.Add((InvoiceHeaderEntity)relatedEntity);
				break;
			case "InvoiceHeaderTemporaries":
				this.InvoiceHeaderTemporaries.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
				break;
			case "InvoiceHeaderTemporariesDestinationCoy":
				this.InvoiceHeaderTemporariesDestinationCoy.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
				break;
			case "InvoiceHeaderTemporariesSourceCoy":
				this.InvoiceHeaderTemporariesSourceCoy.Add((InvoiceHeaderTemporaryEntity)relatedEntity);
				break;
			case "InvRateSchedules":
				this.InvRateSchedules.Add((InvRateScheduleEntity)relatedEntity);
				break;
			case "INVTaskBatchRequests":
				this.INVTaskBatchRequests.Add((INVTaskBatchRequestEntity)relatedEntity);
				break;
			case "UserAccountingCompany":
				this.UserAccountingCompany.Add((UserAccountingCompanyEntity)relatedEntity);
				break;
			case "Vessaccomps":
				this.Vessaccomps.Add((VessaccompEntity)relatedEntity);
				break;
			case "VesselInvBasicServiceItems":
				this.VesselInvBasicServiceItems.Add((VesselInvBasicServiceItemEntity)relatedEntity);
				break;
			case "VessInvoiceHeaderTemporaries":
				this.VessInvoiceHeaderTemporaries.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
				break;
			case "VessInvoiceHeaderTemporaries1":
				this.VessInvoiceHeaderTemporaries1.Add((VessInvoiceHeaderTemporaryEntity)relatedEntity);
				break;
			case "BudgetBidRequests":
				this.BudgetBidRequests.Add((BudgetBidRequestEntity)relatedEntity);
				break;
			case "EntcatalogueAccCompanies":
				this.EntcatalogueAccCompanies.Add((EntCatalogueAccCompanyEntity)relatedEntity);
				break;
			case "CrewServiceDetails":
				this.CrewServiceDetails.Add((CrewServiceDetailEntity)relatedEntity);
				break;
			case "PRLClients":
				this.PRLClients.Add((PRLClientEntity)relatedEntity);
				break;
			case "VesInventoryValues":
				this.VesInventoryValues.Add((VesInventoryValueEntity)relatedEntity);
				break;
			case "ENTPURCHINVENTORies":
				this.ENTPURCHINVENTORies.Add((ENTPURCHINVENTORYEntity)relatedEntity);
				break;
			case "ENTPurchOrders":
				this.ENTPurchOrders.Add((ENTPurchOrderEntity)relatedEntity);
				break;
			case "ENTPURCHPARTICULARs":
				this.ENTPURCHPARTICULARs.Add((ENTPURCHPARTICULAREntity)relatedEntity);
				break;
			case "InventoryHistoryReasons":
				this.InventoryHistoryReasons.Add((InventoryHistoryReasonEntity)relatedEntity);
				break;
			case "Purchorders":
				this.Purchorders.Add((PurchorderEntity)relatedEntity);
				break;
			case "Vesparticulars":
				this.Vesparticulars.Add((VesparticularEntity)relatedEntity);
				break;
			case "VesselManagementDetail":
				this.VesselManagementDetail.Add((VesselManagementDetailEntity)relatedEntity);
				break;
			// The trailing single-valued names also go through SetupSync methods, in line with the
			// first six names of this switch.
			case "InvoiceAccCompanyAPInhOrigin":
				this.SetupSyncInvoiceAccCompanyAPInhOrigin(relatedEntity);
				break;
			case "Invnumbers":
				this.SetupSyncInvnumbers(relatedEntity);
				break;
			case "InvoiceTemplateString":
				this.SetupSyncInvoiceTemplateString(relatedEntity);
				break;
			case "VESINVNumber":
				this.SetupSyncVESINVNumber(relatedEntity);
				break;
			case "Company":
				this.SetupSyncCompany(relatedEntity);
				break;
			case "CompanyLogo":
				this.SetupSyncCompanyLogo(relatedEntity);
				break;
			// This is the last case and there is no default after it. An unknown fieldName leaves
			// this entity unchanged and, unlike SetRelatedEntityProperty, reaches no hook.
			case "SupplierOrder":
				this.SetupSyncSupplierOrder(relatedEntity);
				break;
			}
		}
	}
}
