using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>Field Creation Class for entity MOOverdueContractDetailsByPoolIdResultEntity</summary>
	public class MOOverdueContractDetailsByPoolIdResultFields
	{
		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.VesId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.VesId); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.VesName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.VesName); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.CrwPid field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwPid { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwPid); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.CrwForeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwForeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwForeName); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.CrwMiddleNames field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwMiddleNames { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwMiddleNames); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.CrwSurname field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwSurname { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwSurname); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.RnkDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RnkDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.RnkDescription); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.SetExtension field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetExtension { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.SetExtension); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.SetExtensionUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetExtensionUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.SetExtensionUnit); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.SetEndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetEndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.SetEndDate); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.OverdueDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OverdueDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.OverdueDays); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.SetContDays field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetContDays { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.SetContDays); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.SetContractLengthUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SetContractLengthUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.SetContractLengthUnit); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.CrwId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrwId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.CrwId); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.IsCrewLock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewLock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.IsCrewLock); }}

		/// <summary>Creates a new MOOverdueContractDetailsByPoolIdResultEntity.IsExtensionAuthorization field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsExtensionAuthorization { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractDetailsByPoolIdResultFieldIndex.IsExtensionAuthorization); }}

	}
	
	
}
