/*
 * Holds eight relation objects for the InvoiceBatchStatusMaster entity in static readonly fields.
 * Each field reads one relation property from InvoiceBatchStatusMasterRelations and keeps the
 * result. The fields are set once, when the static class initializes, so later reads get that same
 * stored object rather than a new relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInvoiceBatchStatusMasterRelations
	{
		/// <summary>
		/// Each field makes its own InvoiceBatchStatusMasterRelations instance and keeps only the
		/// one property it reads; the instance itself is not stored.
		/// </summary>
		internal static readonly IEntityRelation ExchangeRevalBatchDetailEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().ExchangeRevalBatchDetailEntityUsingBsmId;
		internal static readonly IEntityRelation ExchangeRevalBatchRequestEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().ExchangeRevalBatchRequestEntityUsingBsmId;
		internal static readonly IEntityRelation FNEPaymentBatchProcessRequestEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().FNEPaymentBatchProcessRequestEntityUsingBsmId;
		internal static readonly IEntityRelation InterCompanySettlementRequestEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().InterCompanySettlementRequestEntityUsingBsmId;
		internal static readonly IEntityRelation INVBatchSalesInvoiceIssueDetailsEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().INVBatchSalesInvoiceIssueDetailsEntityUsingBsmId;
		internal static readonly IEntityRelation InvbatchVesSalesIssueDetailEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().InvbatchVesSalesIssueDetailEntityUsingBsmId;
		internal static readonly IEntityRelation InvbatchVesSalesIssueRequestEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().InvbatchVesSalesIssueRequestEntityUsingBsmId;
		/// <summary>
		/// To add a relation here, add a field like these that reads the matching property on
		/// InvoiceBatchStatusMasterRelations; the code will not compile until that property exists.
		/// </summary>
		internal static readonly IEntityRelation INVTaskBatchRequestEntityUsingBsmIdStatic = new InvoiceBatchStatusMasterRelations().INVTaskBatchRequestEntityUsingBsmId;

	}
}
