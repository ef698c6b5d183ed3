/*
 * Keeps one reused instance of each many-to-one relation of CrewIncompatibleVesselTypeEntity,
 * filled once by the static constructor before first use.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewIncompatibleVesselTypeRelations
	{
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbIdStatic;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		internal static readonly IEntityRelation VestypeEntityUsingVtyIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewIncompatibleVesselTypeRelations()
		{
			CrewOptimiserResponseBerthEntityUsingOrbIdStatic = new CrewIncompatibleVesselTypeRelations().CrewOptimiserResponseBerthEntityUsingOrbId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewIncompatibleVesselTypeRelations().CrewPersonalDetailEntityUsingCrwId;
			// VestypeEntityUsingVtyId joins Vestype.VtyId to CrewIncompatibleVesselType.VtyId. A
			// relation added to CrewIncompatibleVesselTypeRelations needs its own field and
			// assignment here to be cached.
			VestypeEntityUsingVtyIdStatic = new CrewIncompatibleVesselTypeRelations().VestypeEntityUsingVtyId;
		}
	}
}
