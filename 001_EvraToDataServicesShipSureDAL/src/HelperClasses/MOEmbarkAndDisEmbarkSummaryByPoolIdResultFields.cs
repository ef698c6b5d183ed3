using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>Field Creation Class for entity MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity</summary>
	public class MOEmbarkAndDisEmbarkSummaryByPoolIdResultFields
	{
		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.ContractSigned field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractSigned { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.ContractSigned); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.ContractPending field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractPending { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.ContractPending); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.NewHire field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NewHire { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.NewHire); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.SignedOn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignedOn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.SignedOn); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.MissingTravel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MissingTravel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.MissingTravel); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.SignedOff field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SignedOff { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.SignedOff); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.Availability field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Availability { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.Availability); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.DeBriefing field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DeBriefing { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.DeBriefing); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.Promotions field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Promotions { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.Promotions); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkSummaryByPoolIdResultEntity.CricticalDebreifing field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CricticalDebreifing { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkSummaryByPoolIdResultFieldIndex.CricticalDebreifing); }}

	}
	
	
}
