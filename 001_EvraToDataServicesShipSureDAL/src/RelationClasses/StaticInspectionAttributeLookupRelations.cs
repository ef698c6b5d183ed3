/*
 * Keeps cached IEntityRelation objects for relations of the InspectionAttributeLookup entity. Each
 * one is read from a newly constructed InspectionAttributeLookupRelations and stored in a static
 * readonly field. The fields are set by the type's static initializer before first use, in
 * declaration order, so every later reader shares the same object instead of asking the relations
 * factory again. Because the fields are readonly, a cached relation can change only by editing its
 * initializer. A property renamed or removed on the factory must also be changed here, or this
 * class will not compile.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticInspectionAttributeLookupRelations
	{
		/// <summary>
		/// Each initializer builds its own factory instance and keeps only the property value; that
		/// instance is not kept anywhere.
		/// </summary>
		internal static readonly IEntityRelation InspectionTemplateEntityUsingIalIdStatusStatic = new InspectionAttributeLookupRelations().InspectionTemplateEntityUsingIalIdStatus;
		internal static readonly IEntityRelation InspectionTemplateScaleEntityUsingIalIdGradingScaleTypeStatic = new InspectionAttributeLookupRelations().InspectionTemplateScaleEntityUsingIalIdGradingScaleType;
		internal static readonly IEntityRelation InspectionTemplateScaleEntityUsingIalIdScaleTypeStatic = new InspectionAttributeLookupRelations().InspectionTemplateScaleEntityUsingIalIdScaleType;
		/// <summary>
		/// The two InspectionTemplateSection fields reach the same target entity through different
		/// lookup columns, ConductInspection and Profile, so they are separate relations and cannot
		/// stand in for each other.
		/// </summary>
		internal static readonly IEntityRelation InspectionTemplateSectionEntityUsingIalIdConductInspectionStatic = new InspectionAttributeLookupRelations().InspectionTemplateSectionEntityUsingIalIdConductInspection;
		internal static readonly IEntityRelation InspectionTemplateSectionEntityUsingIalIdProfileStatic = new InspectionAttributeLookupRelations().InspectionTemplateSectionEntityUsingIalIdProfile;
		/// <summary>
		/// In the same way, QuestionType and Type are two distinct links from the lookup to
		/// InspectionTemplateSectionDetail.
		/// </summary>
		internal static readonly IEntityRelation InspectionTemplateSectionDetailEntityUsingIalIdQuestionTypeStatic = new InspectionAttributeLookupRelations().InspectionTemplateSectionDetailEntityUsingIalIdQuestionType;
		internal static readonly IEntityRelation InspectionTemplateSectionDetailEntityUsingIalIdTypeStatic = new InspectionAttributeLookupRelations().InspectionTemplateSectionDetailEntityUsingIalIdType;
		internal static readonly IEntityRelation InspectionTypeQuestionMappingEntityUsingIalIdAnswerTypeStatic = new InspectionAttributeLookupRelations().InspectionTypeQuestionMappingEntityUsingIalIdAnswerType;
		internal static readonly IEntityRelation MarineQuestionAnswerDetailEntityUsingIalIdAnswerTypeStatic = new InspectionAttributeLookupRelations().MarineQuestionAnswerDetailEntityUsingIalIdAnswerType;
		internal static readonly IEntityRelation VesInspectionSectionEntityUsingIalIdConductInspectionStatic = new InspectionAttributeLookupRelations().VesInspectionSectionEntityUsingIalIdConductInspection;
		internal static readonly IEntityRelation VesInspectionSectionDetailEntityUsingIalIdQuestionTypeStatic = new InspectionAttributeLookupRelations().VesInspectionSectionDetailEntityUsingIalIdQuestionType;
		internal static readonly IEntityRelation VesInspectionSectionDetailEntityUsingIalIdTypeStatic = new InspectionAttributeLookupRelations().VesInspectionSectionDetailEntityUsingIalIdType;
		/// <summary>
		/// Field names keep the factory's property names exactly, including this VES casing,
		/// because each initializer reads the property of that name.
		/// </summary>
		internal static readonly IEntityRelation VESInspectionTypeRestrictionEntityUsingIalIdMathematicalOperatorStatic = new InspectionAttributeLookupRelations().VESInspectionTypeRestrictionEntityUsingIalIdMathematicalOperator;
		internal static readonly IEntityRelation VESInspectionTypeRestrictionEntityUsingIalIdRestrictionTypeStatic = new InspectionAttributeLookupRelations().VESInspectionTypeRestrictionEntityUsingIalIdRestrictionType;
		internal static readonly IEntityRelation QuestionnaireLibraryEntityUsingIalIdTypeStatic = new InspectionAttributeLookupRelations().QuestionnaireLibraryEntityUsingIalIdType;
		internal static readonly IEntityRelation RiskAssessmentAreaEntityUsingIalIdSystemAreaGroupStatic = new InspectionAttributeLookupRelations().RiskAssessmentAreaEntityUsingIalIdSystemAreaGroup;
		/// <summary>
		/// The order of these fields does not affect reading them; it only sets the order in which
		/// the initializers run.
		/// </summary>
		internal static readonly IEntityRelation InspectionEntityUsingIalIdCargoTypeStatic = new InspectionAttributeLookupRelations().InspectionEntityUsingIalIdCargoType;
		internal static readonly IEntityRelation InspectionEntityUsingIalIdReportStatusStatic = new InspectionAttributeLookupRelations().InspectionEntityUsingIalIdReportStatus;
		/// <summary>
		/// InspectionType has three separate relations here, one per lookup field: SystemAreaGroup,
		/// DefIntervalType and InitialIntervalType.
		/// </summary>
		internal static readonly IEntityRelation InspectionTypeEntityUsingIalIdSystemAreaGroupStatic = new InspectionAttributeLookupRelations().InspectionTypeEntityUsingIalIdSystemAreaGroup;
		internal static readonly IEntityRelation InspectionTypeEntityUsingIalIdDefIntervalTypeStatic = new InspectionAttributeLookupRelations().InspectionTypeEntityUsingIalIdDefIntervalType;
		internal static readonly IEntityRelation InspectionTypeEntityUsingIalIdInitialIntervalTypeStatic = new InspectionAttributeLookupRelations().InspectionTypeEntityUsingIalIdInitialIntervalType;
	}
}
