using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity</summary>
	public class ProcPurchGetLeavingMgmtDashboardDataPagedResultFields
	{
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.CoyId field instance</summary>
		public static EntityField2 CoyId { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.CoyId);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.WelnerenVesselName field instance</summary>
		public static EntityField2 WelnerenVesselName { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.WelnerenVesselName);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.WelnerenId field instance</summary>
		public static EntityField2 WelnerenId { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.WelnerenId);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.WelnerenManEstdateEnd field instance</summary>
		public static EntityField2 WelnerenManEstdateEnd { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.WelnerenManEstdateEnd);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.WelnerenManageEnd field instance</summary>
		public static EntityField2 WelnerenManageEnd { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.WelnerenManageEnd);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.InvComparatorCount field instance</summary>
		public static EntityField2 InvComparatorCount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.InvComparatorCount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.StatusDwcount field instance</summary>
		public static EntityField2 StatusDwcount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.StatusDwcount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.StatusOxcount field instance</summary>
		public static EntityField2 StatusOxcount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.StatusOxcount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.StatusPfcount field instance</summary>
		public static EntityField2 StatusPfcount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.StatusPfcount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.OpenAccrualCount field instance</summary>
		public static EntityField2 OpenAccrualCount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.OpenAccrualCount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.StatusSwcount field instance</summary>
		public static EntityField2 StatusSwcount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.StatusSwcount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.NonPocount field instance</summary>
		public static EntityField2 NonPocount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.NonPocount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.VesselId field instance</summary>
		public static EntityField2 VesselId { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.VesselId);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.CoyCur field instance</summary>
		public static EntityField2 CoyCur { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.CoyCur);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.RentedSparesCount field instance</summary>
		public static EntityField2 RentedSparesCount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.RentedSparesCount);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.FltDesc field instance</summary>
		public static EntityField2 FltDesc { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.FltDesc);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.ResponsibleOffice field instance</summary>
		public static EntityField2 ResponsibleOffice { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.ResponsibleOffice);}}
		
		/// <summary>Creates a new ProcPurchGetLeavingMgmtDashboardDataPagedResultEntity.OpenContractCount field instance</summary>
		public static EntityField2 OpenContractCount { get { return (EntityField2)EntityFieldFactory.Create(ProcPurchGetLeavingMgmtDashboardDataPagedResultFieldIndex.OpenContractCount);}}
	}
}
