using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>Field Creation Class for entity MOManningFactorSummaryByPoolIdResultEntity</summary>
	public class MOManningFactorSummaryByPoolIdResultFields
	{
		/// <summary>Creates a new MOManningFactorSummaryByPoolIdResultEntity.CcaId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOManningFactorSummaryByPoolIdResultFieldIndex.CcaId); }}

		/// <summary>Creates a new MOManningFactorSummaryByPoolIdResultEntity.CcaDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CcaDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOManningFactorSummaryByPoolIdResultFieldIndex.CcaDescription); }}

		/// <summary>Creates a new MOManningFactorSummaryByPoolIdResultEntity.OnboardCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnboardCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOManningFactorSummaryByPoolIdResultFieldIndex.OnboardCount); }}

		/// <summary>Creates a new MOManningFactorSummaryByPoolIdResultEntity.OnshoreCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnshoreCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOManningFactorSummaryByPoolIdResultFieldIndex.OnshoreCount); }}

	}
	
	
}
