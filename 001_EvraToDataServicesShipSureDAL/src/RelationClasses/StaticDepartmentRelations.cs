/*
 * Keeps one relation object per Department relation in a static readonly field, each read once
 * from the matching property of a freshly built DepartmentRelations. Because the class declares an
 * explicit static constructor, C# runs every field initializer, top to bottom, right before the
 * first access to any static member here rather than at an earlier point the runtime might choose.
 * No initializer reads another field, so the order of these lines does not change the result.
 * Readers of a field get the same object on every access.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDepartmentRelations
	{
		/// <summary>
		/// The DepartmentRelations built here is used for this single property read and then
		/// dropped; only the returned relation stays in the field. Each field below repeats this
		/// and is named as the property plus the suffix Static, so renaming a property in
		/// DepartmentRelations means renaming the matching field and every reader of it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FNHOBMasterInvTemplateEntityUsingDepIdStatic = new DepartmentRelations().FNHOBMasterInvTemplateEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceAccCompanyAPInhOriginEntityUsingDepIdStatic = new DepartmentRelations().InvoiceAccCompanyAPInhOriginEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderEntityUsingDepIdStatic = new DepartmentRelations().InvoiceHeaderEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InvoiceHeaderTemporaryEntityUsingDepIdStatic = new DepartmentRelations().InvoiceHeaderTemporaryEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VessInvoiceHeaderTemporaryEntityUsingDepIdStatic = new DepartmentRelations().VessInvoiceHeaderTemporaryEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyContactEntityUsingDepIdStatic = new DepartmentRelations().CompanyContactEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewCostCentreEntityUsingDepIdStatic = new DepartmentRelations().CrewCostCentreEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPlanningPoolVesselRuleEntityUsingDepIdStatic = new DepartmentRelations().CrewPlanningPoolVesselRuleEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingDepIdStatic = new DepartmentRelations().CrewRankEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesDrillCampaignCrewListEntityUsingDepIdStatic = new DepartmentRelations().VesDrillCampaignCrewListEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignOfficeEntityUsingDepIdStatic = new DepartmentRelations().HotelDefectAutoAssignOfficeEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectAutoAssignVesselEntityUsingDepIdStatic = new DepartmentRelations().HotelDefectAutoAssignVesselEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectCrewListEntityUsingDepIdStatic = new DepartmentRelations().HotelDefectCrewListEntityUsingDepId;
		/// <summary>
		/// This name and the similar ones below continue past DepId with ResponsibleDepartment;
		/// when adding a field, copy the property name whole instead of assuming the shorter DepId
		/// form, since the initializer can only read a property that exists under that exact name.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectReportWorkOrderEntityUsingDepIdResponsibleDepartmentStatic = new DepartmentRelations().HotelDefectReportWorkOrderEntityUsingDepIdResponsibleDepartment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation HotelDefectWorkOrderEntityUsingDepIdResponsibleDepartmentStatic = new DepartmentRelations().HotelDefectWorkOrderEntityUsingDepIdResponsibleDepartment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation JsaCrewListEntityUsingDepIdStatic = new DepartmentRelations().JsaCrewListEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocCrewListEntityUsingDepIdStatic = new DepartmentRelations().MocCrewListEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ScheduleTaskEntityUsingDepIdResponsibleDepartmentStatic = new DepartmentRelations().ScheduleTaskEntityUsingDepIdResponsibleDepartment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation WorkOrderEntityUsingDepIdResponsibleDepartmentStatic = new DepartmentRelations().WorkOrderEntityUsingDepIdResponsibleDepartment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PMSLibraryScheduleTaskEntityUsingDepIdResponsibleDepartmentStatic = new DepartmentRelations().PMSLibraryScheduleTaskEntityUsingDepIdResponsibleDepartment;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPurchOrderEntityUsingDepIdStatic = new DepartmentRelations().ENTPurchOrderEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ENTPURCHPARTICULAREntityUsingDepIdStatic = new DepartmentRelations().ENTPURCHPARTICULAREntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchasingTrackerEntityUsingDepIdStatic = new DepartmentRelations().PurchasingTrackerEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PurchorderEntityUsingDepIdStatic = new DepartmentRelations().PurchorderEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingDepIdStatic = new DepartmentRelations().UserDetailEntityUsingDepId;
		/// <summary>
		/// readonly only stops a field from being reassigned; it does not stop changes to the
		/// relation object the field holds, and because that object is shared, any such change
		/// would be seen by every reader of this field.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetEntityUsingDepIdStatic = new DepartmentRelations().FleetEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FleetDepartmentEntityUsingDepIdStatic = new DepartmentRelations().FleetDepartmentEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation POSPortPlanningActivityEntityUsingDepIdStatic = new DepartmentRelations().POSPortPlanningActivityEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularEntityUsingDepIdStatic = new DepartmentRelations().VesparticularEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesparticularTemplateEntityUsingDepIdStatic = new DepartmentRelations().VesparticularTemplateEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselComponentEntityUsingDepIdStatic = new DepartmentRelations().VesselComponentEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselResponsibilityTypeEntityUsingDepIdStatic = new DepartmentRelations().VesselResponsibilityTypeEntityUsingDepId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingDepIdStatic = new DepartmentRelations().VesselUserEntityUsingDepId;
		/// <summary>
		/// This field and the next use key names other than DepId, namely MedDepartmentId and
		/// VstDepId, so a search for the DepId pattern alone will miss them.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewMedicalHistoryEntityUsingMedDepartmentIdStatic = new DepartmentRelations().CrewMedicalHistoryEntityUsingMedDepartmentId;
		/// <summary>
		/// If any property getter throws while these initializers run, the runtime raises
		/// TypeInitializationException on that first access, and every later access to the class
		/// fails the same way, so an error in one relation leaves all fields here unusable.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionEntityUsingVstDepIdStatic = new DepartmentRelations().InspectionEntityUsingVstDepId;
		
		/// <summary>CTor</summary>
		static StaticDepartmentRelations()
		{
		}
	}
}
