///////////////////////////////////////////////////////////////
// This is generated code for LLBLGen Pro. DO NOT MODIFY BELOW.
///////////////////////////////////////////////////////////////

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpSpareForecastSummaryResultEntity</summary>
	public class ProcSsftpSpareForecastSummaryResultFields
	{
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.WorkOrderId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.WorkOrderId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.PstId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PstId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.PstId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.PgrId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.PgrId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.JobName field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.JobName); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.StatusId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.StatusId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.StatusShortCode field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.StatusShortCode); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.StatusDescription field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StatusDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.StatusDescription); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.JobTypeId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.JobTypeId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.JobTypeShortCode field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.JobTypeShortCode); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.JobTypeDescription field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobTypeDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.JobTypeDescription); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IntervalTypeId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IntervalTypeId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IntervalFromValue field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalFromValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IntervalFromValue); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IntervalValue field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalValue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IntervalValue); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IntervalType field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IntervalType); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IntervalTypeShortCode field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IntervalTypeShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IntervalTypeShortCode); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.DueDate field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.DueDate); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.FromRangeDueDate field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FromRangeDueDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.FromRangeDueDate); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.ToRangeDueDate field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ToRangeDueDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.ToRangeDueDate); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.DueDateIntervalTypeId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DueDateIntervalTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.DueDateIntervalTypeId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.JobIntervalTypeId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobIntervalTypeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.JobIntervalTypeId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.WorkOrderIndicationId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WorkOrderIndicationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.WorkOrderIndicationId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IsCritical field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IsCritical); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.PtrParentId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrParentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.PtrParentId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.ComponentId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.ComponentId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.ComponentName field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.ComponentName); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.ComponentMakerId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentMakerId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.ComponentMakerId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.ComponentMaker field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentMaker { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.ComponentMaker); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.VivId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.VivId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.InventoryName field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InventoryName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.InventoryName); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.MakerReferenceNumber field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReferenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.MakerReferenceNumber); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IsPartCritical field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPartCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IsPartCritical); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.VivRob field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivRob { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.VivRob); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.QuantityRequired field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityRequired { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.QuantityRequired); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.PendingOrdersQuantity field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PendingOrdersQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.PendingOrdersQuantity); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.UnitCost field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.UnitCost); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.TotalAllocatedQuantity field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAllocatedQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.TotalAllocatedQuantity); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.QuantityAllocatedToJob field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 QuantityAllocatedToJob { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.QuantityAllocatedToJob); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.WbdId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WbdId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.WbdId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.WidId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WidId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.WidId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.MlaIdAllocationSource field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdAllocationSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.MlaIdAllocationSource); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.AllocationSourceName field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllocationSourceName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.AllocationSourceName); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.BurnRate field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 BurnRate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.BurnRate); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.TechnicalMin field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TechnicalMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.TechnicalMin); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.OperationalMin field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OperationalMin { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.OperationalMin); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.LeadTime field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LeadTime { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.LeadTime); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.JobAtRisk field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 JobAtRisk { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.JobAtRisk); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.AverageLeadTime field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AverageLeadTime { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.AverageLeadTime); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.TotalRequestedQuantity field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRequestedQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.TotalRequestedQuantity); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.PurchaseBasketPtrId field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PurchaseBasketPtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.PurchaseBasketPtrId); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IsWorkOrder field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsWorkOrder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IsWorkOrder); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.IsDefect field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDefect { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.IsDefect); }}
		/// <summary>Creates a new ProcSsftpSpareForecastSummaryResultEntity.TotalRecords field or expression instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpSpareForecastSummaryResultFieldIndex.TotalRecords); }}
	}
}
