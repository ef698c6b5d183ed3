namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesselInspectionRatingDetailProjection</summary>
	public class VesselInspectionRatingDetailProjectionFields
	{
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.VisId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VisId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.VisId);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.SecId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.SecId);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.PtrId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.PtrId);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.ParentSecId field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentSecId { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.ParentSecId);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.ParentSectionCode field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ParentSectionCode { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.ParentSectionCode);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.SectionName field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SectionName { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.SectionName);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.InspectedArea field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 InspectedArea { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.InspectedArea);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.StandardScale field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 StandardScale { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.StandardScale);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.CurrentGeneralRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentGeneralRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.CurrentGeneralRating);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.PreviousGeneralRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PreviousGeneralRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.PreviousGeneralRating);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.SecondLastGeneralRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SecondLastGeneralRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.SecondLastGeneralRating);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.CurrentPerformanceRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CurrentPerformanceRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.CurrentPerformanceRating);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.TotalFindings field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalFindings { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.TotalFindings);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.FindingsWithTechnicalDefect field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 FindingsWithTechnicalDefect { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.FindingsWithTechnicalDefect);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.CouldNotInspect field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CouldNotInspect { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.CouldNotInspect);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.IsComponentRating field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsComponentRating { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.IsComponentRating);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.TotalAttachments field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalAttachments { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.TotalAttachments);}}
		/// <summary>Creates a new VesselInspectionRatingDetailProjection.Remarks field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Remarks { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.VesselInspectionRatingDetailProjectionFieldIndex.Remarks);}}
	}
}
