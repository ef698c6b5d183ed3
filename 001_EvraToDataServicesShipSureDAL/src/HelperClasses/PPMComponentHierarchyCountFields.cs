namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMComponentHierarchyCountEntity</summary>
	public class PPMComponentHierarchyCountFields
	{
		/// <summary>Creates a new PPMComponentHierarchyCountFields Class</summary>
		public PPMComponentHierarchyCountFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PchCount field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PchCount { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PchCount));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PchCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PchCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PchCreatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PchCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PchCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PchCreatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PchId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PchId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PchId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PchUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PchUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PchUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PchUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PchUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PchUpdatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PgrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PgrId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.PtrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.PtrId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.Rowguid));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentHierarchyCountEntity.VesId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentHierarchyCountFieldIndex.VesId));}}
		#endregion
	}
}
