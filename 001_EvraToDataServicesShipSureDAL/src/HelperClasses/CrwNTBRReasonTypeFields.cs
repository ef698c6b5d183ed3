namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CrwNTBRReasonTypeEntity</summary>
	public class CrwNTBRReasonTypeFields
	{
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.NtbDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbDescription  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.NtbDescription); } }
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.NtbDismiss field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbDismiss  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.NtbDismiss); } }
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.NtbId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbId  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.NtbId); } }
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.NtbReverse field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbReverse  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.NtbReverse); } }
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.NtbSecNo field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbSecNo  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.NtbSecNo); } }
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.NtbUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbUpdatedBy  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.NtbUpdatedBy); } }
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.NtbUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NtbUpdatedOn  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.NtbUpdatedOn); } }
		/// <summary>Creates a new CrwNTBRReasonTypeEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid  { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(CrwNTBRReasonTypeFieldIndex.Rowguid); } }
		
	}
}
