namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CmpblockedEntity</summary>
	public class CmpblockedFields
	{
		/// <summary>Creates a new CmpblockedEntity.CblComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CblComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.CblComments)); }}
		/// <summary>Creates a new CmpblockedEntity.CblDateBlocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CblDateBlocked { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.CblDateBlocked)); }}
		/// <summary>Creates a new CmpblockedEntity.CblDateUnBlocked field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CblDateUnBlocked { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.CblDateUnBlocked)); }}
		/// <summary>Creates a new CmpblockedEntity.CblId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CblId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.CblId)); }}
		/// <summary>Creates a new CmpblockedEntity.CblUpdatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CblUpdatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.CblUpdatedBy)); }}
		/// <summary>Creates a new CmpblockedEntity.CblUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CblUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.CblUpdatedOn)); }}
		/// <summary>Creates a new CmpblockedEntity.CmpId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CmpId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.CmpId)); }}
		/// <summary>Creates a new CmpblockedEntity.RoleIdentifier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RoleIdentifier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.RoleIdentifier)); }}
		/// <summary>Creates a new CmpblockedEntity.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((CmpblockedFieldIndex.Rowguid)); }}
	}
}
