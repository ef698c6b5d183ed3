namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMHierarchyTemplateEntity</summary>
	public class PPMHierarchyTemplateFields
	{
		/// <summary>Creates a new PPMHierarchyTemplateFields Class</summary>
		public PPMHierarchyTemplateFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.Rowguid));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctActive field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctActive { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctActive));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctCreatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctCreatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctDescription field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctDescription { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctDescription));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctName field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctName { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctName));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMHierarchyTemplateEntity.VctUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VctUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMHierarchyTemplateFieldIndex.VctUpdatedOn));}}
		#endregion
	}
}
