/*
 * Holds one shared instance of each of the five many-to-one relations of
 * CrewIncompatibleOfficeEntity. The static constructor reads each one from a throwaway
 * CrewIncompatibleOfficeRelations object, whose getters build a new relation per call. The fields
 * are read-only, but the relation objects have settable members, so a change made through one
 * field is seen by every later user.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewIncompatibleOfficeRelations
	{
		internal static readonly IEntityRelation CrewIncompatibilityTypeEntityUsingCitIdStatic;
		internal static readonly IEntityRelation CrewOptimiserResponseBerthEntityUsingOrbIdStatic;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic;
		/// <summary>
		/// The UserDetail and VesselUser relations both pair with CrewIncompatibleOffice.UsrId.
		/// </summary>
		internal static readonly IEntityRelation UserDetailEntityUsingUsrIdStatic;
		internal static readonly IEntityRelation VesselUserEntityUsingUsrIdStatic;

		/// <summary>CTor</summary>
		static StaticCrewIncompatibleOfficeRelations()
		{
			CrewIncompatibilityTypeEntityUsingCitIdStatic = new CrewIncompatibleOfficeRelations().CrewIncompatibilityTypeEntityUsingCitId;
			CrewOptimiserResponseBerthEntityUsingOrbIdStatic = new CrewIncompatibleOfficeRelations().CrewOptimiserResponseBerthEntityUsingOrbId;
			CrewPersonalDetailEntityUsingCrwIdStatic = new CrewIncompatibleOfficeRelations().CrewPersonalDetailEntityUsingCrwId;
			UserDetailEntityUsingUsrIdStatic = new CrewIncompatibleOfficeRelations().UserDetailEntityUsingUsrId;
			VesselUserEntityUsingUsrIdStatic = new CrewIncompatibleOfficeRelations().VesselUserEntityUsingUsrId;
		}
	}
}
