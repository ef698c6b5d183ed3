using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity EntityRollAndClearHistoryEntity</summary>
	public class EntityRollAndClearHistoryFields
	{
		/// <summary>Creates a new EntityRollAndClearHistoryFields.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.CoyId);}}
		/// <summary>Creates a new EntityRollAndClearHistoryFields.ErhCreatedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErhCreatedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.ErhCreatedBy);}}
		/// <summary>Creates a new EntityRollAndClearHistoryFields.ErhCreatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErhCreatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.ErhCreatedOn);}}
		/// <summary>Creates a new EntityRollAndClearHistoryFields.ErhId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErhId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.ErhId);}}
		/// <summary>Creates a new EntityRollAndClearHistoryFields.ErhRollAndClearDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErhRollAndClearDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.ErhRollAndClearDate);}}
		/// <summary>Creates a new EntityRollAndClearHistoryFields.ErhUpdatedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErhUpdatedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.ErhUpdatedOn);}}
		/// <summary>Creates a new EntityRollAndClearHistoryFields.ErhUpdtedBy field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ErhUpdtedBy { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.ErhUpdtedBy);}}
		/// <summary>Creates a new EntityRollAndClearHistoryFields.Rowguid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((Enum)EntityRollAndClearHistoryFieldIndex.Rowguid);}}
	}
}
