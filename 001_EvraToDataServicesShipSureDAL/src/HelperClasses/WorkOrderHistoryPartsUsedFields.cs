using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity WorkOrderHistoryPartsUsedEntity</summary>
	public class WorkOrderHistoryPartsUsedFields
	{
		#region Class Member Declarations
		/// <summary>Gets a EntityField2 instance representing the AllocatedToVesselVesId field.</summary>
		public static EntityField2 AllocatedToVesselVesId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.AllocatedToVesselVesId);}}
		
		/// <summary>Gets a EntityField2 instance representing the AllocatedToWarehouseVesId field.</summary>
		public static EntityField2 AllocatedToWarehouseVesId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.AllocatedToWarehouseVesId);}}
		
		/// <summary>Gets a EntityField2 instance representing the AppId field.</summary>
		public static EntityField2 AppId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.AppId);}}
		
		/// <summary>Gets a EntityField2 instance representing the MlaIdComment field.</summary>
		public static EntityField2 MlaIdComment { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.MlaIdComment);}}
		
		/// <summary>Gets a EntityField2 instance representing the MlaIdSource field.</summary>
		public static EntityField2 MlaIdSource { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.MlaIdSource);}}
		
		/// <summary>Gets a EntityField2 instance representing the PilId field.</summary>
		public static EntityField2 PilId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PilId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PrjId field.</summary>
		public static EntityField2 PrjId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PrjId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwhId field.</summary>
		public static EntityField2 PwhId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwhId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpAdjReason field.</summary>
		public static EntityField2 PwpAdjReason { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpAdjReason);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpCurId field.</summary>
		public static EntityField2 PwpCurId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpCurId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpId field.</summary>
		public static EntityField2 PwpId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpParam1 field.</summary>
		public static EntityField2 PwpParam1 { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpParam1);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpQuantityUsed field.</summary>
		public static EntityField2 PwpQuantityUsed { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpQuantityUsed);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpRob field.</summary>
		public static EntityField2 PwpRob { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpRob);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpRobafter field.</summary>
		public static EntityField2 PwpRobafter { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpRobafter);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpSourceId field.</summary>
		public static EntityField2 PwpSourceId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpSourceId);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpTotalCost field.</summary>
		public static EntityField2 PwpTotalCost { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpTotalCost);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpUpdatedBy field.</summary>
		public static EntityField2 PwpUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedBy);}}
		
		/// <summary>Gets a EntityField2 instance representing the PwpUpdatedOn field.</summary>
		public static EntityField2 PwpUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedOn);}}
		
		/// <summary>Gets a EntityField2 instance representing the Rowguid field.</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.Rowguid);}}
		
		/// <summary>Gets a EntityField2 instance representing the VivId field.</summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(WorkOrderHistoryPartsUsedFieldIndex.VivId);}}
		
		#endregion
	}
}
