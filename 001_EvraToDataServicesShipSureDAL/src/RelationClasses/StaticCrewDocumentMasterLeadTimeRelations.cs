using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDocumentMasterLeadTimeRelations
	{
		/// <summary>
		/// Static copies of the two lead-time relations, shared across all callers that sync.
		/// </summary>
		internal static readonly IEntityRelation CountryEntityUsingCntIdStatic = new CrewDocumentMasterLeadTimeRelations().CountryEntityUsingCntId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewDocumentMasterLeadTimeRelations().CrewDocumentTypeEntityUsingDocId;
	}
}
