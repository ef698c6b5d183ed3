using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	///<summary>Field Creation Class for entity MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity</summary>
	public class MOEmbarkAndDisEmbarkDetailsByPoolIdResultFields
	{
		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.SeviceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SeviceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.SeviceId); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.LastName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.LastName); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.FirstName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FirstName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.FirstName); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.MiddleName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MiddleName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.MiddleName); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.RankShortCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 RankShortCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.RankShortCode); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.PersonalCompanyNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PersonalCompanyNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.PersonalCompanyNumber); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.VesselName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.VesselName); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.StartDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StartDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.StartDate); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.AvailableFrom field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvailableFrom { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.AvailableFrom); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.EndDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 EndDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.EndDate); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.DebreifingDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DebreifingDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.DebreifingDate); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.ContractSignedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractSignedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractSignedDate); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.PortName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.PortName); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.ContractLength field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractLength { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractLength); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.ContractLengthUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractLengthUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractLengthUnit); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.ContractSigningManager field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContractSigningManager { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ContractSigningManager); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.DaysOnboard field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DaysOnboard { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.DaysOnboard); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.Lineup field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Lineup { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.Lineup); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.CrewId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.CrewId); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.IsCricticalDebreifing field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCricticalDebreifing { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.IsCricticalDebreifing); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.LastContactDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LastContactDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.LastContactDate); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.ReturnedHomeDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnedHomeDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.ReturnedHomeDate); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.DebriefingDueIn field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DebriefingDueIn { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.DebriefingDueIn); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.PlanningCell field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlanningCell { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.PlanningCell); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.CrewStatus field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CrewStatus { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.CrewStatus); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.MobilisationCell field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MobilisationCell { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.MobilisationCell); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.SfcofficeId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcofficeId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.SfcofficeId); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.SfcofficeName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SfcofficeName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.SfcofficeName); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.IsEstimated field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsEstimated { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.IsEstimated); }}

		/// <summary>Creates a new MOEmbarkAndDisEmbarkDetailsByPoolIdResultEntity.IsCrewLock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsCrewLock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EntityFieldFactory.Create(MOEmbarkAndDisEmbarkDetailsByPoolIdResultFieldIndex.IsCrewLock); }}

	}
	
	
}
