using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	/// <summary>Field Creation Class for entity CRWOptimiserUnplannedBerthsHierarchyResultEntity.</summary>
	public class CRWOptimiserUnplannedBerthsHierarchyResultFields
	{
		/// <summary> Creates and returns a fieldobject which is mapped onto field: Id in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 Id { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.Id); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: ParentId in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 ParentId { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.ParentId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: Description in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 Description { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.Description); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: BerthsCount in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 BerthsCount { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.BerthsCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: SlotsCount in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 SlotsCount { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.SlotsCount); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: SlvId in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 SlvId { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.SlvId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: VesId in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 VesId { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.VesId); }}
		/// <summary> Creates and returns a fieldobject which is mapped onto field: CplId in Entity: CRWOptimiserUnplannedBerthsHierarchyResult</summary>
		public static EntityField2 CplId { get { return (EntityField2)EntityFieldFactory.Create(CRWOptimiserUnplannedBerthsHierarchyResultFieldIndex.CplId); }}
	}
}
