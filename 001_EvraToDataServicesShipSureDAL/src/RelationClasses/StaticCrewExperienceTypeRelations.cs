/*
 * Holds shared copies of the two 1:n relations from CrewExperienceTypeRelations on CxtId, each
 * made once when the class is first used instead of on every property read.
 */
using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Used to access the static instance of the relation collection via a singleton.</summary>

	internal static class StaticCrewExperienceTypeRelations

	{

		internal static readonly IEntityRelation CrewProcessedExperienceEntityUsingCxtIdStatic = new CrewExperienceTypeRelations().CrewProcessedExperienceEntityUsingCxtId;

		/// <summary>
		/// Its target entity matches the MteId relation in StaticCrewExperienceMatrixTypeRelations,
		/// but this one pairs the CxtId fields instead.
		/// </summary>
		internal static readonly IEntityRelation CrewRequiredCombinedExperienceEntityUsingCxtIdStatic = new CrewExperienceTypeRelations().CrewRequiredCombinedExperienceEntityUsingCxtId;



		/// <summary>CTor</summary>

		static StaticCrewExperienceTypeRelations()

		{

		}

	}

}
