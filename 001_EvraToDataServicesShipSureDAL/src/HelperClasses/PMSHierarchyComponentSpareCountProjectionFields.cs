using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSHierarchyComponentSpareCountProjectionEntity</summary>
	public class PMSHierarchyComponentSpareCountProjectionFields
	{
		/// <summary>Creates a new PMSHierarchyComponentSpareCountProjectionEntity.HeaderText field instance</summary>
		public static EntityField2 HeaderText { get { return (EntityField2)EntityFieldFactory.Create(PMSHierarchyComponentSpareCountProjectionFieldIndex.HeaderText);}}
		/// <summary>Creates a new PMSHierarchyComponentSpareCountProjectionEntity.ComponentId field instance</summary>
		public static EntityField2 ComponentId { get { return (EntityField2)EntityFieldFactory.Create(PMSHierarchyComponentSpareCountProjectionFieldIndex.ComponentId);}}
		/// <summary>Creates a new PMSHierarchyComponentSpareCountProjectionEntity.ComponentName field instance</summary>
		public static EntityField2 ComponentName { get { return (EntityField2)EntityFieldFactory.Create(PMSHierarchyComponentSpareCountProjectionFieldIndex.ComponentName);}}
		/// <summary>Creates a new PMSHierarchyComponentSpareCountProjectionEntity.PgrId field instance</summary>
		public static EntityField2 PgrId { get { return (EntityField2)EntityFieldFactory.Create(PMSHierarchyComponentSpareCountProjectionFieldIndex.PgrId);}}
		/// <summary>Creates a new PMSHierarchyComponentSpareCountProjectionEntity.SystemAreaName field instance</summary>
		public static EntityField2 SystemAreaName { get { return (EntityField2)EntityFieldFactory.Create(PMSHierarchyComponentSpareCountProjectionFieldIndex.SystemAreaName);}}
		/// <summary>Creates a new PMSHierarchyComponentSpareCountProjectionEntity.NumberOfSpares field instance</summary>
		public static EntityField2 NumberOfSpares { get { return (EntityField2)EntityFieldFactory.Create(PMSHierarchyComponentSpareCountProjectionFieldIndex.NumberOfSpares);}}
		/// <summary>Creates a new PMSHierarchyComponentSpareCountProjectionEntity.SortOrder field instance</summary>
		public static EntityField2 SortOrder { get { return (EntityField2)EntityFieldFactory.Create(PMSHierarchyComponentSpareCountProjectionFieldIndex.SortOrder);}}
	}
}
