/*
 * Holds one reusable IEntityRelation object for each relation read from AcccompanyRelations; each
 * object is read once from a freshly built AcccompanyRelations and kept in a static readonly
 * field. Because the class declares an explicit static constructor, C# runs these initializers top
 * to bottom the first time any member of the class is touched. From then on every reader gets the
 * very same object, so anything set on it through IEntityRelation, such as a field pair or
 * inheritance info, is seen by all readers. No reference to the AcccompanyRelations instances is
 * kept once their getters have run.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticAcccompanyRelations
	{
		/// <summary>
		/// The other end of this link is built in
		/// AcccomplinkclientRelations.AcccompanyEntityUsingCoyId, which pairs
		/// AcccompanyFields.CoyId with AcccomplinkclientFields.CoyId as a many-to-one relation, so
		/// CoyId on the link-client row refers to an Acccompany row; this field is read from the
		/// Acccompany side instead.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AcccomplinkclientEntityUsingCoyIdStatic = new AcccompanyRelations().AcccomplinkclientEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ACCCompanyExtraInfoEntityUsingCoyIdStatic = new AcccompanyRelations().ACCCompanyExtraInfoEntityUsingCoyId;
		/// <summary>
		/// AccountingBankRelations likewise pairs AcccompanyFields.CoyId with
		/// AccountingBankFields.CoyId as many-to-one, with Acccompany on the primary-key side;
		/// StaticAccountingBankRelations caches that end, while this field comes from
		/// AcccompanyRelations, so the two are distinct fields in distinct classes.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingBankEntityUsingCoyIdStatic = new AcccompanyRelations().AccountingBankEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingFinancialYearEntityUsingCoyIdStatic = new AcccompanyRelations().AccountingFinancialYearEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetHeaderEntityUsingCoyIdStatic = new AcccompanyRelations().BudgetHeaderEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ExchangeRevalBatchDetailEntityUsingCoyIdStatic = new AcccompanyRelations().ExchangeRevalBatchDetailEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FnDeferredIncGroupCoyMappingEntityUsingCoyIdStatic = new AcccompanyRelations().FnDeferredIncGroupCoyMappingEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNEPaymentBatchProcessDetailEntityUsingCoyIdStatic = new AcccompanyRelations().FNEPaymentBatchProcessDetailEntityUsingCoyId;
		/// <summary>
		/// Most names here end in UsingCoyId, but this one and several below name a different
		/// column of the related entity (CustomerCoyId, SrcCoyId, CliCoyId, DstCoyId), so the same
		/// two entity types can be joined by more than one relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvCustMappingEntityUsingCustomerCoyIdStatic = new AcccompanyRelations().FNHOBMasterInvCustMappingEntityUsingCustomerCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingSrcCoyIdStatic = new AcccompanyRelations().FNHOBMasterInvTemplateEntityUsingSrcCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation GeneralLedgerTransactionEntityUsingCoyIdStatic = new AcccompanyRelations().GeneralLedgerTransactionEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvbatchVesSalesIssueRequestEntityUsingCoyIdStatic = new AcccompanyRelations().InvbatchVesSalesIssueRequestEntityUsingCoyId;
		/// <summary>
		/// InvCfgIndirectEntity appears three times, once each for CliCoyId, DstCoyId and SrcCoyId;
		/// each is its own field, so code that joins through one of these columns has to use the
		/// matching field, not just any field with that entity name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingCliCoyIdStatic = new AcccompanyRelations().InvCfgIndirectEntityUsingCliCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingDstCoyIdStatic = new AcccompanyRelations().InvCfgIndirectEntityUsingDstCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvCfgIndirectEntityUsingSrcCoyIdStatic = new AcccompanyRelations().InvCfgIndirectEntityUsingSrcCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceBasicServiceItemEntityUsingCoyIdStatic = new AcccompanyRelations().InvoiceBasicServiceItemEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingCoyIdStatic = new AcccompanyRelations().InvoiceHeaderEntityUsingCoyId;
		/// <summary>
		/// The same three-way split, over CliCoyId, DstCoyId and SrcCoyId, repeats here for
		/// InvoiceHeaderTemporaryEntity.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingCliCoyIdStatic = new AcccompanyRelations().InvoiceHeaderTemporaryEntityUsingCliCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingDstCoyIdStatic = new AcccompanyRelations().InvoiceHeaderTemporaryEntityUsingDstCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingSrcCoyIdStatic = new AcccompanyRelations().InvoiceHeaderTemporaryEntityUsingSrcCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvRateScheduleEntityUsingCoyIdStatic = new AcccompanyRelations().InvRateScheduleEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation INVTaskBatchRequestEntityUsingCoyIdStatic = new AcccompanyRelations().INVTaskBatchRequestEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserAccountingCompanyEntityUsingCoyIdStatic = new AcccompanyRelations().UserAccountingCompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessaccompEntityUsingCoyIdStatic = new AcccompanyRelations().VessaccompEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselInvBasicServiceItemEntityUsingCoyIdStatic = new AcccompanyRelations().VesselInvBasicServiceItemEntityUsingCoyId;
		/// <summary>
		/// VessInvoiceHeaderTemporaryEntity has only two of these fields, over DstCoyId and
		/// SrcCoyId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingDstCoyIdStatic = new AcccompanyRelations().VessInvoiceHeaderTemporaryEntityUsingDstCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingSrcCoyIdStatic = new AcccompanyRelations().VessInvoiceHeaderTemporaryEntityUsingSrcCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation BudgetBidRequestEntityUsingCoyIdStatic = new AcccompanyRelations().BudgetBidRequestEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation EntCatalogueAccCompanyEntityUsingCoyIdStatic = new AcccompanyRelations().EntCatalogueAccCompanyEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingCoyIdStatic = new AcccompanyRelations().CrewServiceDetailEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PRLClientEntityUsingCoyIdStatic = new AcccompanyRelations().PRLClientEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInventoryValueEntityUsingCoyIdStatic = new AcccompanyRelations().VesInventoryValueEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHINVENTORYEntityUsingCoyIdStatic = new AcccompanyRelations().ENTPURCHINVENTORYEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingCoyIdStatic = new AcccompanyRelations().ENTPurchOrderEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingCoyIdStatic = new AcccompanyRelations().ENTPURCHPARTICULAREntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InventoryHistoryReasonEntityUsingCoyIdStatic = new AcccompanyRelations().InventoryHistoryReasonEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingCoyIdStatic = new AcccompanyRelations().PurchorderEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingCoyIdStatic = new AcccompanyRelations().VesparticularEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselManagementDetailEntityUsingCoyIdStatic = new AcccompanyRelations().VesselManagementDetailEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAccCompanyAPInhOriginEntityUsingCoyIdStatic = new AcccompanyRelations().InvoiceAccCompanyAPInhOriginEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceNumberEntityUsingCoyIdStatic = new AcccompanyRelations().InvoiceNumberEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceTemplateStringEntityUsingCoyIdStatic = new AcccompanyRelations().InvoiceTemplateStringEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VESINVNumberEntityUsingCoyIdStatic = new AcccompanyRelations().VESINVNumberEntityUsingCoyId;
		/// <summary>
		/// The column named here is CmpCoyId rather than CoyId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpCoyIdStatic = new AcccompanyRelations().CompanyEntityUsingCmpCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyLogoEntityUsingCoyIdStatic = new AcccompanyRelations().CompanyLogoEntityUsingCoyId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingCoyIdStatic = new AcccompanyRelations().SupplierOrderEntityUsingCoyId;
		/// <summary>
		/// From this field to the end, the names point at columns other than CoyId. For AbsId the
		/// other end is shown in AccountingCompanyBusinessStreamRelations, which builds a
		/// one-to-many relation pairing AccountingCompanyBusinessStreamFields.AbsId with
		/// AcccompanyFields.AbsId, so in this link Acccompany is the many side and AbsId is a
		/// column of Acccompany.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingCompanyBusinessStreamEntityUsingAbsIdStatic = new AcccompanyRelations().AccountingCompanyBusinessStreamEntityUsingAbsId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation AccountingCompanyStatusCodeEntityUsingAscIdStatic = new AcccompanyRelations().AccountingCompanyStatusCodeEntityUsingAscId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ChartHeaderEntityUsingChhIdStatic = new AcccompanyRelations().ChartHeaderEntityUsingChhId;
		/// <summary>
		/// AcccomplinkclientRelations also builds a many-to-one relation to ClientChartHeaderEntity
		/// over ClhId; this field is a different one, read from AcccompanyRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ClientChartHeaderEntityUsingClhIdStatic = new AcccompanyRelations().ClientChartHeaderEntityUsingClhId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CurrencyEntityUsingCoyCurrStatic = new AcccompanyRelations().CurrencyEntityUsingCoyCurr;
		/// <summary>
		/// If any of these getters throws while the class is being initialized, C# raises a
		/// TypeInitializationException, and every later access to any field of this class fails
		/// with it as well, so one failing relation makes all of them unavailable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserOfficeDetailEntityUsingCoySourceIdStatic = new AcccompanyRelations().UserOfficeDetailEntityUsingCoySourceId;

		/// <summary>CTor</summary>
		static StaticAcccompanyRelations()
		{
		}
	}
}
