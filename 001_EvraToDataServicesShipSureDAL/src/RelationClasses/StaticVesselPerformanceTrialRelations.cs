/*
 * Holds one shared IEntityRelation for each relation of VesselPerformanceTrialRelations, each read
 * once from a new instance of that class when these readonly fields initialize. The explicit
 * static constructor, though empty, keeps the type from being marked beforefieldinit, so the
 * fields are built just before this class is first used.
 */
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVesselPerformanceTrialRelations
	{
		/// <summary>
		/// VptId is the join field for both this detail relation and the next one.
		/// </summary>
		internal static readonly IEntityRelation VesselPerformanceTrialEngineParameterDetailEntityUsingVptIdStatic = new VesselPerformanceTrialRelations().VesselPerformanceTrialEngineParameterDetailEntityUsingVptId;
		internal static readonly IEntityRelation VesselPerformanceTrialLoadPointDetailEntityUsingVptIdStatic = new VesselPerformanceTrialRelations().VesselPerformanceTrialLoadPointDetailEntityUsingVptId;
		/// <summary>
		/// Two fields reach OilGradeTypeEntity because they join on different fields, GrdIdCoGrade
		/// and GrdIdFoGrade; swapping them would join the wrong column.
		/// </summary>
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdCoGradeStatic = new VesselPerformanceTrialRelations().OilGradeTypeEntityUsingGrdIdCoGrade;
		internal static readonly IEntityRelation OilGradeTypeEntityUsingGrdIdFoGradeStatic = new VesselPerformanceTrialRelations().OilGradeTypeEntityUsingGrdIdFoGrade;
		internal static readonly IEntityRelation PosAttributeLookupEntityUsingVptFoFuelIdStatic = new VesselPerformanceTrialRelations().PosAttributeLookupEntityUsingVptFoFuelId;
		internal static readonly IEntityRelation VesparticularEntityUsingPtrIdStatic = new VesselPerformanceTrialRelations().VesparticularEntityUsingPtrId;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic = new VesselPerformanceTrialRelations().VesselEntityUsingVesId;
		internal static readonly IEntityRelation VesselComponentEntityUsingPgrIdStatic = new VesselPerformanceTrialRelations().VesselComponentEntityUsingPgrId;
		/// <summary>
		/// As with the oil grade pair, TalIdCargoDetail and TalIdTrialType both reach
		/// VesselPerformanceTrialAttributesLookupEntity and must stay separate relations.
		/// </summary>
		internal static readonly IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetailStatic = new VesselPerformanceTrialRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdCargoDetail;
		internal static readonly IEntityRelation VesselPerformanceTrialAttributesLookupEntityUsingTalIdTrialTypeStatic = new VesselPerformanceTrialRelations().VesselPerformanceTrialAttributesLookupEntityUsingTalIdTrialType;

		/// <summary>CTor</summary>
		static StaticVesselPerformanceTrialRelations()
		{
		}
	}
}
