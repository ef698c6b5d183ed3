/*
 * Keeps one shared instance of each 1:n relation from CrewExperienceMatrixTypeRelations, both
 * keyed on MteId. Their getters build a new EntityRelation on every call, so reading these fields
 * avoids that cost after the first access.
 */
using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Used to access the static instance of the relation collection via a singleton.</summary>

	internal static class StaticCrewExperienceMatrixTypeRelations

	{

		internal static readonly IEntityRelation CrewRequiredCombinedExperienceEntityUsingMteIdStatic = new CrewExperienceMatrixTypeRelations().CrewRequiredCombinedExperienceEntityUsingMteId;

		/// <summary>
		/// Initialized after the field above, in textual order.
		/// </summary>
		internal static readonly IEntityRelation VesselCrewConfigurationEntityUsingMteIdStatic = new CrewExperienceMatrixTypeRelations().VesselCrewConfigurationEntityUsingMteId;



		/// <summary>CTor</summary>

		static StaticCrewExperienceMatrixTypeRelations()

		{

		}

	}

}
