namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcFNGetEntityCostApprovalSummaryPagedResultEntity</summary>
	public class ProcFNGetEntityCostApprovalSummaryPagedResultFields
	{
		#region Class Property Declarations
		/// <summary>Returns a new IEntityField2 object for the TotalCount field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.TotalCount);}}
		/// <summary>Returns a new IEntityField2 object for the CoyId field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.CoyId);}}
		/// <summary>Returns a new IEntityField2 object for the CoyName field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.CoyName);}}
		/// <summary>Returns a new IEntityField2 object for the TotalInvoice field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalInvoice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.TotalInvoice);}}
		/// <summary>Returns a new IEntityField2 object for the DisputeInvoices field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DisputeInvoices { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.DisputeInvoices);}}
		/// <summary>Returns a new IEntityField2 object for the OlderInvoices field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OlderInvoices { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.OlderInvoices);}}
		/// <summary>Returns a new IEntityField2 object for the PendingInvoice field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingInvoice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.PendingInvoice);}}
		/// <summary>Returns a new IEntityField2 object for the AwaitingInvoice field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AwaitingInvoice { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.AwaitingInvoice);}}
		/// <summary>Returns a new IEntityField2 object for the PendingAccountsCount field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingAccountsCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.PendingAccountsCount);}}
		/// <summary>Returns a new IEntityField2 object for the PendingCrewCount field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingCrewCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.PendingCrewCount);}}
		/// <summary>Returns a new IEntityField2 object for the ComparatorTotalCount field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComparatorTotalCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.ComparatorTotalCount);}}
		/// <summary>Returns a new IEntityField2 object for the ComparatorDisputedCount field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComparatorDisputedCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.ComparatorDisputedCount);}}
		/// <summary>Returns a new IEntityField2 object for the UnmatchedInvoiceCount field.</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnmatchedInvoiceCount { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcFNGetEntityCostApprovalSummaryPagedResultFieldIndex.UnmatchedInvoiceCount);}}
		#endregion
	}
}
