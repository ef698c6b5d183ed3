/*
 * Keeps one reused instance of each of the three many-to-one relations of
 * CrewIncompatibleVesselEntity, to CrewOptimiserResponseBerth, CrewPersonalDetail and Vessel. The
 * static constructor takes each one from a new CrewIncompatibleVesselRelations object, whose
 * getters return a fresh relation per call, so these fields are where the instances stay fixed.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewIncompatibleVesselRelations
	{
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbIdStatic;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		internal static readonly IEntityRelation VesselEntityUsingVesIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewIncompatibleVesselRelations()
		{
			CrewOptimiserResponseBerthEntityUsingOrbIdStatic = new CrewIncompatibleVesselRelations().CrewOptimiserResponseBerthEntityUsingOrbId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewIncompatibleVesselRelations().CrewPersonalDetailEntityUsingCrwId;
			VesselEntityUsingVesIdStatic = new CrewIncompatibleVesselRelations().VesselEntityUsingVesId;
		}
	}
}
