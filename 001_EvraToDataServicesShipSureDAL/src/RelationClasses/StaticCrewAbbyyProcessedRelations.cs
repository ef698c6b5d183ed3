using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAbbyyProcessedRelations
	{
		/// <summary>
		/// Each field is built once, when the class initializes, and is shared by all callers. A
		/// caller that changes one of them changes it for every other user as well.
		/// </summary>
		internal static readonly IEntityRelation CrewDocsHistoryEntityUsingCapIdStatic = new CrewAbbyyProcessedRelations().CrewDocsHistoryEntityUsingCapId;
		internal static readonly IEntityRelation CrewAbbyyResultEntityUsingCarIdStatic = new CrewAbbyyProcessedRelations().CrewAbbyyResultEntityUsingCarId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new CrewAbbyyProcessedRelations().CrewDocumentEntityUsingCrdId;

		/// <summary>CTor</summary>
		static StaticCrewAbbyyProcessedRelations()
		{
		}
	}
}
