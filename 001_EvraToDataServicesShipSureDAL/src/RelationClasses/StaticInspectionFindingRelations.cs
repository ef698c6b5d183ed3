/*
 * Keeps InspectionFinding's relations as static read-only IEntityRelation fields, so callers reuse
 * one relation object per relation. Each initializer creates a new InspectionFindingRelations and
 * reads one of its properties. These initializers run in textual order when the type is first
 * initialized.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to build relations between entity's in a static manner</summary>
	internal static class StaticInspectionFindingRelations
	{
		/// <summary>
		/// These first three fields all relate to IncManStatAnalEntity, each over a different
		/// field, so they are not interchangeable and a join must pick the one it means.
		/// </summary>
		internal static readonly IEntityRelation IncManStatAnalEntityUsingDefPscActionStatic = new InspectionFindingRelations().IncManStatAnalEntityUsingDefPscAction;
		internal static readonly IEntityRelation IncManStatAnalEntityUsingDefPscGroupCodeStatic = new InspectionFindingRelations().IncManStatAnalEntityUsingDefPscGroupCode;
		internal static readonly IEntityRelation IncManStatAnalEntityUsingDefIsmIdStatic = new InspectionFindingRelations().IncManStatAnalEntityUsingDefIsmId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new InspectionFindingRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation DefectWorkOrderEntityUsingDwoIdStatic = new InspectionFindingRelations().DefectWorkOrderEntityUsingDwoId;
		internal static readonly IEntityRelation InspectionChapterReferenceEntityUsingIcrIdStatic = new InspectionFindingRelations().InspectionChapterReferenceEntityUsingIcrId;
		internal static readonly IEntityRelation VesInspectionSectionEntityUsingVisIdStatic = new InspectionFindingRelations().VesInspectionSectionEntityUsingVisId;
		internal static readonly IEntityRelation VpqQuestionEntityUsingViqIdStatic = new InspectionFindingRelations().VpqQuestionEntityUsingViqId;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingNtyIdStatic = new InspectionFindingRelations().RiskAssessmentAreaEntityUsingNtyId;
		internal static readonly IEntityRelation RiskAssessmentCategoryEntityUsingRmcIdStatic = new InspectionFindingRelations().RiskAssessmentCategoryEntityUsingRmcId;
		internal static readonly IEntityRelation InspectionEntityUsingVstIdStatic = new InspectionFindingRelations().InspectionEntityUsingVstId;
		/// <summary>
		/// Reverse of StaticInspectionFindingTypeRelations.InspectionFindingEntityUsingDtpIdStatic,
		/// joining the same DtpId fields from the finding side.
		/// </summary>
		internal static readonly IEntityRelation InspectionFindingTypeEntityUsingDtpIdStatic = new InspectionFindingRelations().InspectionFindingTypeEntityUsingDtpId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new InspectionFindingRelations().VesparticularEntityUsingPtrId;
		/// <summary>
		/// Because of the explicit static constructor below, C# does not mark the class
		/// beforefieldinit, so these fields are set on first use of the class.
		/// </summary>
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new InspectionFindingRelations().VesselComponentEntityUsingPgrId;

		/// <summary>CTor</summary>
		static StaticInspectionFindingRelations()
		{
		}
	}
}
