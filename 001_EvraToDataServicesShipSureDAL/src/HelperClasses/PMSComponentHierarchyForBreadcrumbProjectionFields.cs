namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PMSComponentHierarchyForBreadcrumbProjectionEntity</summary>
	public class PMSComponentHierarchyForBreadcrumbProjectionFields
	{
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.TopSystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TopSystemAreaId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.TopSystemAreaId)); }}
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.ComponentId)); }}
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.ComponentName)); }}
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.ParentComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentComponentId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.ParentComponentId)); }}
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.SystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.SystemAreaId)); }}
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.SystemAreaName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SystemAreaName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.SystemAreaName)); }}
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.ParentSystemAreaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentSystemAreaId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.ParentSystemAreaId)); }}
		/// <summary>Creates a new PMSComponentHierarchyForBreadcrumbProjectionEntity.HierarchyIndex field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HierarchyIndex { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)PMSComponentHierarchyForBreadcrumbProjectionFieldIndex.HierarchyIndex)); }}
	}
}
