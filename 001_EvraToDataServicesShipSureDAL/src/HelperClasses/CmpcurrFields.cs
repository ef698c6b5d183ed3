namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CmpcurrEntity</summary>
	public class CmpcurrFields
	{
		/// <summary>Creates a new CmpcurrEntity.CmcDefault field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmcDefault { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.CmcDefault)); }}
		/// <summary>Creates a new CmpcurrEntity.CmcDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmcDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.CmcDeleted)); }}
		/// <summary>Creates a new CmpcurrEntity.CmcId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmcId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.CmcId)); }}
		/// <summary>Creates a new CmpcurrEntity.CmcUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmcUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.CmcUpdatedBy)); }}
		/// <summary>Creates a new CmpcurrEntity.CmcUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmcUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.CmcUpdatedOn)); }}
		/// <summary>Creates a new CmpcurrEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.CmpId)); }}
		/// <summary>Creates a new CmpcurrEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.CurId)); }}
		/// <summary>Creates a new CmpcurrEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpcurrFieldIndex.Rowguid)); }}
	}
}
