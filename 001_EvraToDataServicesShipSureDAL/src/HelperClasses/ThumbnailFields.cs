namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ThumbnailEntity</summary>
	public class ThumbnailFields
	{
		/// <summary>Creates a new ThumbnailEntity.CloudFolder field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CloudFolder { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.CloudFolder)); }}
		/// <summary>Creates a new ThumbnailEntity.CloudStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CloudStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.CloudStatus)); }}
		/// <summary>Creates a new ThumbnailEntity.EttId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EttId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.EttId)); }}
		/// <summary>Creates a new ThumbnailEntity.EtxId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EtxId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.EtxId)); }}
		/// <summary>Creates a new ThumbnailEntity.FkMatchedId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FkMatchedId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.FkMatchedId)); }}
		/// <summary>Creates a new ThumbnailEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.Rowguid)); }}
		/// <summary>Creates a new ThumbnailEntity.ThbCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThbCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.ThbCreatedOn)); }}
		/// <summary>Creates a new ThumbnailEntity.ThbDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThbDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.ThbDescription)); }}
		/// <summary>Creates a new ThumbnailEntity.ThbFile field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThbFile { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.ThbFile)); }}
		/// <summary>Creates a new ThumbnailEntity.ThbFilename field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThbFilename { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.ThbFilename)); }}
		/// <summary>Creates a new ThumbnailEntity.ThbFilesize field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThbFilesize { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.ThbFilesize)); }}
		/// <summary>Creates a new ThumbnailEntity.ThbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThbId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.ThbId)); }}
		/// <summary>Creates a new ThumbnailEntity.ThbUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ThbUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((ThumbnailFieldIndex.ThbUpdatedOn)); }}
	}
}
