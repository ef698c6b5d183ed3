namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity SectionHierarchyWithAttachmentProjection</summary>
	public class SectionHierarchyWithAttachmentProjectionFields
	{
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.VisId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.VisId);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.SecId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.SecId);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.ParentVisId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentVisId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.ParentVisId);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.ParentSecId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentSecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.ParentSecId);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.PtrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.PtrId);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.SectionName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.SectionName);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.SectionCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.SectionCode);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.SectionSequence field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionSequence { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.SectionSequence);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.TotalAttachments field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAttachments { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.TotalAttachments);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.HierarchyLevel field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HierarchyLevel { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.HierarchyLevel);}}
		/// <summary>Creates a new SectionHierarchyWithAttachmentProjection.HasAttachmentAdded field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HasAttachmentAdded { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.SectionHierarchyWithAttachmentProjectionFieldIndex.HasAttachmentAdded);}}
	}
}
