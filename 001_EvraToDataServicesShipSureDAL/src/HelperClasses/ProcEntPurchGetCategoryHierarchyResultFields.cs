using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcEntPurchGetCategoryHierarchyResultEntity</summary>
	public class ProcEntPurchGetCategoryHierarchyResultFields
	{
		/// <summary>Creates a new ProcEntPurchGetCategoryHierarchyResultEntity.CategoryId field instance</summary>
		public static EntityField2 CategoryId { get { return (EntityField2)EntityFieldFactory.Create(ProcEntPurchGetCategoryHierarchyResultFieldIndex.CategoryId);}}
		
		/// <summary>Creates a new ProcEntPurchGetCategoryHierarchyResultEntity.CategoryName field instance</summary>
		public static EntityField2 CategoryName { get { return (EntityField2)EntityFieldFactory.Create(ProcEntPurchGetCategoryHierarchyResultFieldIndex.CategoryName);}}
		
		/// <summary>Creates a new ProcEntPurchGetCategoryHierarchyResultEntity.ParentCategoryId field instance</summary>
		public static EntityField2 ParentCategoryId { get { return (EntityField2)EntityFieldFactory.Create(ProcEntPurchGetCategoryHierarchyResultFieldIndex.ParentCategoryId);}}
		
		/// <summary>Creates a new ProcEntPurchGetCategoryHierarchyResultEntity.HierarchyIndex field instance</summary>
		public static EntityField2 HierarchyIndex { get { return (EntityField2)EntityFieldFactory.Create(ProcEntPurchGetCategoryHierarchyResultFieldIndex.HierarchyIndex);}}
	}
}
