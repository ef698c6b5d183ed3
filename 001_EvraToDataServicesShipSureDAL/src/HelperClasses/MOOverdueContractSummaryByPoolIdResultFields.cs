using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>Field Creation Class for entity MOOverdueContractSummaryByPoolIdResultEntity</summary>
	public class MOOverdueContractSummaryByPoolIdResultFields
	{
		/// <summary>Creates a new MOOverdueContractSummaryByPoolIdResultEntity.OnboardCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractSummaryByPoolIdResultFieldIndex.OnboardCount); }}

		/// <summary>Creates a new MOOverdueContractSummaryByPoolIdResultEntity.CriticalOverdueCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CriticalOverdueCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractSummaryByPoolIdResultFieldIndex.CriticalOverdueCount); }}

		/// <summary>Creates a new MOOverdueContractSummaryByPoolIdResultEntity.WarningOverdueCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 WarningOverdueCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractSummaryByPoolIdResultFieldIndex.WarningOverdueCount); }}

		/// <summary>Creates a new MOOverdueContractSummaryByPoolIdResultEntity.OneDayOverDue field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OneDayOverDue { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractSummaryByPoolIdResultFieldIndex.OneDayOverDue); }}

		/// <summary>Creates a new MOOverdueContractSummaryByPoolIdResultEntity.ContractExtendedCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractExtendedCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOOverdueContractSummaryByPoolIdResultFieldIndex.ContractExtendedCount); }}

	}
	
	
}
