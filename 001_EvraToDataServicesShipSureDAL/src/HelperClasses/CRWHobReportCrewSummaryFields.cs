namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWHobReportCrewSummaryEntity</summary>
	public class CRWHobReportCrewSummaryFields
	{
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsActual field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsActual { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsActual));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsCreatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsCreatedBy));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsCreatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsCreatedOn));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsId));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsOfficers field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsOfficers { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsOfficers));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsRatings field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsRatings { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsRatings));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsSenOfficers field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsSenOfficers { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsSenOfficers));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsSubmitted field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsSubmitted { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsSubmitted));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsUpdatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsUpdatedBy));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HcsUpdatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HcsUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HcsUpdatedOn));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.HrpId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.HrpId));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.Rowguid field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.Rowguid));}}
		/// <summary>Creates a new CRWHobReportCrewSummaryEntity.VesId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewSummaryFieldIndex.VesId));}}
	}
}
