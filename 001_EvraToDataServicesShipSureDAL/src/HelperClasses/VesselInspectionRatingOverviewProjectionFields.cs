namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselInspectionRatingOverviewProjection</summary>
	public class VesselInspectionRatingOverviewProjectionFields
	{
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.VisId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.VisId);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.SecId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.SecId);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.SectionCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.SectionCode);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.SectionName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.SectionName);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.StandardScale field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StandardScale { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.StandardScale);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.CurrentGeneralRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentGeneralRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.CurrentGeneralRating);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.CurrentGeneralGrade field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentGeneralGrade { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.CurrentGeneralGrade);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.PreviousGeneralRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreviousGeneralRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.PreviousGeneralRating);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.SecondLastGeneralRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecondLastGeneralRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.SecondLastGeneralRating);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.CurrentPerformanceRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentPerformanceRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.CurrentPerformanceRating);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.TotalFindings field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalFindings { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.TotalFindings);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.FindingsWithTechnicalDefect field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FindingsWithTechnicalDefect { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.FindingsWithTechnicalDefect);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.TotalAttachments field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAttachments { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.TotalAttachments);}}
		/// <summary>Creates a new VesselInspectionRatingOverviewProjection.Remarks field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingOverviewProjectionFieldIndex.Remarks);}}
	}
}
