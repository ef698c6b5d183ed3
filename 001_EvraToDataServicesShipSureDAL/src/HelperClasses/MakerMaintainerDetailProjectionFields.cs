namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity MakerMaintainerDetailProjectionEntity</summary>
	public class MakerMaintainerDetailProjectionFields
	{
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.CmpId)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.MakerName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.MakerName)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.CountryId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.CountryId)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.CountryName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CountryName { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.CountryName)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.Telephone field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Telephone { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.Telephone)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.MobileNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobileNumber { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.MobileNumber)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.Email field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Email { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.Email)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.ImoNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ImoNumber { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.ImoNumber)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.Fax field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Fax { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.Fax)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.PostalCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PostalCode { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.PostalCode)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.Town field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Town { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.Town)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.IsActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsActive { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.IsActive)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.UsageCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UsageCount { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.UsageCount)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.MappedModelCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedModelCount { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.MappedModelCount)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.MappedDesignerCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedDesignerCount { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.MappedDesignerCount)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.MappedSupplierCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MappedSupplierCount { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.MappedSupplierCount)); }}
		/// <summary>Creates a new MakerMaintainerDetailProjectionEntity.MakerAddress field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerAddress { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)MakerMaintainerDetailProjectionFieldIndex.MakerAddress)); }}
	}
}
