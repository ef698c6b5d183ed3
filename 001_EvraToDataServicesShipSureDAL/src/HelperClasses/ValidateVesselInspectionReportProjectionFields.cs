namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ValidateVesselInspectionReportProjection</summary>
	public class ValidateVesselInspectionReportProjectionFields
	{
		/// <summary>Creates a new ValidateVesselInspectionReportProjection.IsFindingMissing field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsFindingMissing { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ValidateVesselInspectionReportProjectionFieldIndex.IsFindingMissing);}}
		/// <summary>Creates a new ValidateVesselInspectionReportProjection.IsRatingMissing field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsRatingMissing { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ValidateVesselInspectionReportProjectionFieldIndex.IsRatingMissing);}}
		/// <summary>Creates a new ValidateVesselInspectionReportProjection.ExecutiveSummary field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ExecutiveSummary { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ValidateVesselInspectionReportProjectionFieldIndex.ExecutiveSummary);}}
		/// <summary>Creates a new ValidateVesselInspectionReportProjection.IsPhotographMissing field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsPhotographMissing { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ValidateVesselInspectionReportProjectionFieldIndex.IsPhotographMissing);}}
		/// <summary>Creates a new ValidateVesselInspectionReportProjection.AllRequiredQuestionsAnswered field instance</summary>
		public static global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AllRequiredQuestionsAnswered { get { return (global::SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)global::EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(global::EvraTo.DataServices.ShipSure.DAL.ValidateVesselInspectionReportProjectionFieldIndex.AllRequiredQuestionsAnswered);}}
	}
}
