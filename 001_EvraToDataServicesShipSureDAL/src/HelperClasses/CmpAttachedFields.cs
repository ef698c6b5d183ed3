namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CmpAttachedEntity</summary>
	public class CmpAttachedFields
	{
		/// <summary>Creates a new CmpAttachedEntity.CmaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.CmaId)); }}
		/// <summary>Creates a new CmpAttachedEntity.CmpAttached field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAttached { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.CmpAttached)); }}
		/// <summary>Creates a new CmpAttachedEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.CmpId)); }}
		/// <summary>Creates a new CmpAttachedEntity.CmtId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmtId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.CmtId)); }}
		/// <summary>Creates a new CmpAttachedEntity.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.IsDeleted)); }}
		/// <summary>Creates a new CmpAttachedEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.Rowguid)); }}
		/// <summary>Creates a new CmpAttachedEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.UpdatedBy)); }}
		/// <summary>Creates a new CmpAttachedEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpAttachedFieldIndex.UpdatedOn)); }}
	}
}
