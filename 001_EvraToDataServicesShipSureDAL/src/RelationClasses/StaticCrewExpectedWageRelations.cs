/*
 * Caches the two m:1 relations of CrewExpectedWageRelations in static fields built once on first
 * access, because each property getter there creates a new EntityRelation on every call.
 */
using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Used to access the static instance of the relation collection via a singleton.</summary>

	internal static class StaticCrewExpectedWageRelations

	{

		/// <summary>
		/// Shared by all callers, so changes made to it are seen everywhere.
		/// </summary>
		internal static readonly IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewExpectedWageRelations().CrewRankEntityUsingRnkId;

		internal static readonly IEntityRelation NationalityEntityUsingNatIdStatic = new CrewExpectedWageRelations().NationalityEntityUsingNatId;



		/// <summary>CTor</summary>

		static StaticCrewExpectedWageRelations()

		{

		}

	}

}
