/*
 * Builds a fixed set of LLBLGen Pro IEntityRelation objects once and holds them in internal static
 * read-only fields for use elsewhere in the assembly. Each value is read from one relation
 * property of its own new InspectionRelations instance. Callers read the fields directly. Nothing
 * here changes after type initialization, so no call order is needed beyond first touching the
 * class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionRelations
	{
		/// <summary>
		/// Each initializer constructs a fresh InspectionRelations and keeps only one relation
		/// property from it; that instance is then dropped. Because the fields are read-only and
		/// static, every caller shares the same relation object for the life of the process.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionFindingEntityUsingVstIdStatic = new InspectionRelations().InspectionFindingEntityUsingVstId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudDocumentEntityUsingFkMatchedIdStatic = new InspectionRelations().CloudDocumentEntityUsingFkMatchedId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation DepartmentEntityUsingVstDepIdStatic = new InspectionRelations().DepartmentEntityUsingVstDepId;
		/// <summary>
		/// UserDetailEntity is the target here and again in a later field with a different suffix.
		/// These are two distinct relation objects, so code must choose between them by field name,
		/// not by related entity type.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingVstUpdatedByStatic = new InspectionRelations().UserDetailEntityUsingVstUpdatedBy;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation FindingActionEntityUsingVstIdStatic = new InspectionRelations().FindingActionEntityUsingVstId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation OcimfUploadLogEntityUsingVstIdStatic = new InspectionRelations().OcimfUploadLogEntityUsingVstId;
		/// <summary>
		/// PortEntity likewise appears in this field and the next as two separate relation objects.
		/// Picking the wrong one would yield a relation other than the intended one.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingVstPrtIdStatic = new InspectionRelations().PortEntityUsingVstPrtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PortEntityUsingVstToPortIdStatic = new InspectionRelations().PortEntityUsingVstToPortId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesVisitDocEntityUsingVstIdStatic = new InspectionRelations().VesVisitDocEntityUsingVstId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CompanyEntityUsingCmpIdStatic = new InspectionRelations().CompanyEntityUsingCmpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingCrwIdInspectorStatic = new InspectionRelations().CrewPersonalDetailEntityUsingCrwIdInspector;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdCargoTypeStatic = new InspectionRelations().InspectionAttributeLookupEntityUsingIalIdCargoType;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionAttributeLookupEntityUsingIalIdReportStatusStatic = new InspectionRelations().InspectionAttributeLookupEntityUsingIalIdReportStatus;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateEntityUsingTplIdStatic = new InspectionRelations().InspectionTemplateEntityUsingTplId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VpqRiskRatingEntityUsingRitIdRiskRatingStatic = new InspectionRelations().VpqRiskRatingEntityUsingRitIdRiskRating;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation UserDetailEntityUsingUsrIdInspectorStatic = new InspectionRelations().UserDetailEntityUsingUsrIdInspector;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTypeEntityUsingVrpIdStatic = new InspectionRelations().InspectionTypeEntityUsingVrpId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PosactivitytypeEntityUsingPlaIdStatic = new InspectionRelations().PosactivitytypeEntityUsingPlaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselEntityUsingVesIdStatic = new InspectionRelations().VesselEntityUsingVesId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesselUserEntityUsingUsrIdInspectorStatic = new InspectionRelations().VesselUserEntityUsingUsrIdInspector;
		/// <summary>
		/// This is the last initializer. Because the class declares a static constructor, C# runs
		/// all of these initializers together in textual order on the class's first use, not at an
		/// earlier point the runtime might choose.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailsTempEntityUsingCrwIdTpInspectorStatic = new InspectionRelations().CrewPersonalDetailsTempEntityUsingCrwIdTpInspector;

		/// <summary>CTor</summary>
		static StaticInspectionRelations()
		{
		}
	}
}
