namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity PPMComponentRotationSystemAreaEntity</summary>
	public class PPMComponentRotationSystemAreaFields
	{
		/// <summary>Creates a new PPMComponentRotationSystemAreaFields Class</summary>
		public PPMComponentRotationSystemAreaFields()
		{
		}

		#region Class Property Declarations
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.CrsCreatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsCreatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.CrsCreatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.CrsCreatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsCreatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.CrsCreatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.CrsDeleted field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsDeleted { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.CrsDeleted));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.CrsId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.CrsId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.CrsIdParent field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsIdParent { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.CrsIdParent));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.CrsUpdatedBy field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsUpdatedBy { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedBy));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.CrsUpdatedOn field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrsUpdatedOn { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.CrsUpdatedOn));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.PgrId field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.PgrId));}}
		/// <summary>Returns a new IEntityField object which represents the PPMComponentRotationSystemAreaEntity.Rowguid field.</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get {return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((PPMComponentRotationSystemAreaFieldIndex.Rowguid));}}
		#endregion
	}
}
