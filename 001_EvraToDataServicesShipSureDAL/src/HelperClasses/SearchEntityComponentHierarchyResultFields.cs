namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SearchEntityComponentHierarchyResultEntity</summary>
	public class SearchEntityComponentHierarchyResultFields
	{
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.CoyId);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.ComponentId);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.ParentComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentComponentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.ParentComponentId);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.ComponentName);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.Department field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Department { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.Department);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.ComponentPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.ComponentPosition);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.ComponentClassCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentClassCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.ComponentClassCode);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.Model field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Model { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.Model);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.MakerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.MakerName);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.Designer field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Designer { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.Designer);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.IsCritical field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCritical { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.IsCritical);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.IsActive);}}
		/// <summary>Creates a new SearchEntityComponentHierarchyResultEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(SearchEntityComponentHierarchyResultFieldIndex.TotalRecords);}}
	}
}
