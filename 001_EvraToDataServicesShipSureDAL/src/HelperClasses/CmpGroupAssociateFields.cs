namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CmpGroupAssociateEntity</summary>
	public class CmpGroupAssociateFields
	{
		/// <summary>Creates a new CmpGroupAssociateEntity.AccId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AccId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.AccId)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.CgaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CgaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.CgaId)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.CmpAssociate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpAssociate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.CmpAssociate)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.CmpId)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.CurId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.CurId)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.IsDeleted field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDeleted { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.IsDeleted)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.Rowguid)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.UpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.UpdatedBy)); }}
		/// <summary>Creates a new CmpGroupAssociateEntity.UpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpGroupAssociateFieldIndex.UpdatedOn)); }}
	}
}
