using System.Data.Common;



using SD.LLBLGen.Pro.ORMSupportClasses;






using System.Linq.Expressions;


using EvraTo.DataServices.ShipSure.DAL;

using EvraTo.DataServices.ShipSure.DAL.HelperClasses;





namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses

{
	/// <summary>Used to access the static instance of the relation collection via a singleton.</summary>

	internal static class StaticCrewEventTypeRelations

	{

		/// <summary>
		/// Shared and cached once per process. It is built through the factory getter, which
		/// returns a new relation each time it is called.
		/// </summary>
		internal static readonly IEntityRelation CrewServiceEventEntityUsingEtyIdStatic = new CrewEventTypeRelations().CrewServiceEventEntityUsingEtyId;



		/// <summary>CTor</summary>

		static StaticCrewEventTypeRelations()

		{

		}

	}

}
