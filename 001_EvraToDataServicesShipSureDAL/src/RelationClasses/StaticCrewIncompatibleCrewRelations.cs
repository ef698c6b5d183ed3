/*
 * Caches one instance of each many-to-one relation of CrewIncompatibleCrewEntity in static
 * read-only fields, so code that reuses them gets the same object every time instead of the fresh
 * one each CrewIncompatibleCrewRelations getter builds per call. The static constructor fills
 * every field once, before the class is first used.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewIncompatibleCrewRelations
	{
		internal static readonly IEntityRelation CrewIncompatibilityTypeEntityUsingCitIdStatic;
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbIdStatic;
		/// <summary>
		/// Both CrewPersonalDetail relations join on CrewPersonalDetail.CrwId; this one pairs it
		/// with CicIncompatibleCrewId, the next one with CrwId.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCicIncompatibleCrewIdStatic;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewIncompatibleCrewRelations()
		{
			CrewIncompatibilityTypeEntityUsingCitIdStatic = new CrewIncompatibleCrewRelations().CrewIncompatibilityTypeEntityUsingCitId;
			CrewOptimiserResponseBerthEntityUsingOrbIdStatic = new CrewIncompatibleCrewRelations().CrewOptimiserResponseBerthEntityUsingOrbId;
			CrewPersonalDetailEntityUsingCicIncompatibleCrewIdStatic = new CrewIncompatibleCrewRelations().CrewPersonalDetailEntityUsingCicIncompatibleCrewId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewIncompatibleCrewRelations().CrewPersonalDetailEntityUsingCrwId;
		}
	}
}
