namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity CRWHobReportCrewNatSummaryEntity</summary>
	public class CRWHobReportCrewNatSummaryFields
	{
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsCreatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsCreatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedBy));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsCreatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsCreatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsCreatedOn));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsId));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsOfficers field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsOfficers { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsOfficers));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsRatings field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsRatings { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsRatings));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsSenOfficers field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsSenOfficers { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsSenOfficers));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsUpdatedBy field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsUpdatedBy { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedBy));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HnsUpdatedOn field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HnsUpdatedOn { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HnsUpdatedOn));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.HrpId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 HrpId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.HrpId));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.NatId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 NatId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.NatId));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.Rowguid field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Rowguid { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.Rowguid));}}
		/// <summary>Creates a new CRWHobReportCrewNatSummaryEntity.VesId field instance</summary>	
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create((global::EvraTo.DataServices.ShipSure.DAL.CRWHobReportCrewNatSummaryFieldIndex.VesId));}}
	}
}
