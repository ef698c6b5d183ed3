using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MappedModuleReportEntity</summary>
	public class MappedModuleReportFields
	{
		/// <summary>Creates a new MappedModuleReportEntity.MmrActive field instance</summary>
		public static EntityField2 MmrActive { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrActive);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrCreatedBy field instance</summary>
		public static EntityField2 MmrCreatedBy { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrCreatedBy);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrCreatedOn field instance</summary>
		public static EntityField2 MmrCreatedOn { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrCreatedOn);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrId field instance</summary>
		public static EntityField2 MmrId { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrId);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrUpdatedBy field instance</summary>
		public static EntityField2 MmrUpdatedBy { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrUpdatedBy);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrUpdatedOn field instance</summary>
		public static EntityField2 MmrUpdatedOn { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrUpdatedOn);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrUsedBy field instance</summary>
		public static EntityField2 MmrUsedBy { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrUsedBy);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrWpfmoduleName field instance</summary>
		public static EntityField2 MmrWpfmoduleName { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrWpfmoduleName);}}
		/// <summary>Creates a new MappedModuleReportEntity.MmrWpfviewName field instance</summary>
		public static EntityField2 MmrWpfviewName { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.MmrWpfviewName);}}
		/// <summary>Creates a new MappedModuleReportEntity.ModuleId field instance</summary>
		public static EntityField2 ModuleId { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.ModuleId);}}
		/// <summary>Creates a new MappedModuleReportEntity.ModuleIdentifier field instance</summary>
		public static EntityField2 ModuleIdentifier { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.ModuleIdentifier);}}
		/// <summary>Creates a new MappedModuleReportEntity.Rowguid field instance</summary>
		public static EntityField2 Rowguid { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.Rowguid);}}
		/// <summary>Creates a new MappedModuleReportEntity.RptId field instance</summary>
		public static EntityField2 RptId { get { return (EntityField2)EntityFieldFactory.Create(MappedModuleReportFieldIndex.RptId);}}
	}
}
