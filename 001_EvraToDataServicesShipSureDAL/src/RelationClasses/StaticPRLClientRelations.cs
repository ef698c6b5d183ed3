/*
 * Holds one shared IEntityRelation for each listed relation property of PRLClientRelations. Each
 * is read once from a fresh PRLClientRelations instance when the class is initialized, then kept
 * in a readonly field, so every reader sees the same object for the life of the application
 * domain. Because the class declares a static constructor, the runtime runs all these initializers
 * in declaration order on first access to any member, not earlier.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPRLClientRelations
	{
		/// <summary>
		/// Each initializer builds its own throwaway PRLClientRelations instance, and only the
		/// relation returned by the property is kept.
		/// </summary>
		internal static readonly IEntityRelation CrewTravelTrackerEntityUsingCliIdStatic = new PRLClientRelations().CrewTravelTrackerEntityUsingCliId;
		internal static readonly IEntityRelation PRLClientAccumulatorMappingEntityUsingCliIdStatic = new PRLClientRelations().PRLClientAccumulatorMappingEntityUsingCliId;
		internal static readonly IEntityRelation PRLClientContributionRateEntityUsingCliIdStatic = new PRLClientRelations().PRLClientContributionRateEntityUsingCliId;
		internal static readonly IEntityRelation PrlclientDefaultPayCentreEntityUsingCliIdStatic = new PRLClientRelations().PrlclientDefaultPayCentreEntityUsingCliId;
		internal static readonly IEntityRelation PRLClientExcelTemplateMappingEntityUsingCliIdStatic = new PRLClientRelations().PRLClientExcelTemplateMappingEntityUsingCliId;
		internal static readonly IEntityRelation PrlClientExcludeStatusEntityUsingCliIdStatic = new PRLClientRelations().PrlClientExcludeStatusEntityUsingCliId;
		internal static readonly IEntityRelation PRLClientMovementEntityUsingCliIdStatic = new PRLClientRelations().PRLClientMovementEntityUsingCliId;
		internal static readonly IEntityRelation PRLClientPermTranEntityUsingCliIdStatic = new PRLClientRelations().PRLClientPermTranEntityUsingCliId;
		internal static readonly IEntityRelation PRLClientVesselEntityUsingCliIdStatic = new PRLClientRelations().PRLClientVesselEntityUsingCliId;
		internal static readonly IEntityRelation PrlCrewArEntityUsingCliIdStatic = new PRLClientRelations().PrlCrewArEntityUsingCliId;
		/// <summary>
		/// Two relations to PrlCrewAr are cached, one from the CliId property and one from
		/// CliIdRecovery, as distinct objects so code needing one path never picks up the other.
		/// </summary>
		internal static readonly IEntityRelation PrlCrewArEntityUsingCliIdRecoveryStatic = new PRLClientRelations().PrlCrewArEntityUsingCliIdRecovery;
		internal static readonly IEntityRelation PRLPayAccMapEntityUsingCliIdStatic = new PRLClientRelations().PRLPayAccMapEntityUsingCliId;
		internal static readonly IEntityRelation PrlPayscaleTemplateEntityUsingCliIdStatic = new PRLClientRelations().PrlPayscaleTemplateEntityUsingCliId;
		internal static readonly IEntityRelation PRLValidationsClientMappingEntityUsingCliIdStatic = new PRLClientRelations().PRLValidationsClientMappingEntityUsingCliId;
		/// <summary>
		/// From here on the properties read are named for fields other than CliId (CoyId, CmpId,
		/// PalIdStatus and so on), while the ones above all use CliId.
		/// </summary>
		internal static readonly IEntityRelation AcccompanyEntityUsingCoyIdStatic = new PRLClientRelations().AcccompanyEntityUsingCoyId;
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new PRLClientRelations().CompanyEntityUsingCmpId;
		internal static readonly IEntityRelation PRLAttributeLookupEntityUsingPalIdStatusStatic = new PRLClientRelations().PRLAttributeLookupEntityUsingPalIdStatus;
		internal static readonly IEntityRelation PRLExportTemplateEntityUsingPdtIdTimesheetTemplateStatic = new PRLClientRelations().PRLExportTemplateEntityUsingPdtIdTimesheetTemplate;
		internal static readonly IEntityRelation PRLFrequencyEntityUsingPpqIdStatic = new PRLClientRelations().PRLFrequencyEntityUsingPpqId;
		internal static readonly IEntityRelation PRLScheduleActivitiesTemplateEntityUsingPstIdStatic = new PRLClientRelations().PRLScheduleActivitiesTemplateEntityUsingPstId;
		/// <summary>
		/// A relation property added to PRLClientRelations gets no cached instance until a matching
		/// readonly field is declared here.
		/// </summary>
		internal static readonly IEntityRelation PrltravelPayCalculationEntityUsingTppIdTravelPayStatic = new PRLClientRelations().PrltravelPayCalculationEntityUsingTppIdTravelPay;

		/// <summary>CTor</summary>
		static StaticPRLClientRelations()
		{
		}
	}
}
