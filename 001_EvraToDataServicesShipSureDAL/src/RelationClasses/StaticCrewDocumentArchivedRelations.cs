/*
 * Holds one shared instance of each relation that CrewDocumentArchivedRelations defines, because
 * every getter there builds a new EntityRelation on each call. The type initializer fills all five
 * fields once, before the first one is read.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewDocumentArchivedRelations
	{
		/// <summary>
		/// Each initializer creates its own short-lived relations object, reads one property from
		/// it, and keeps only the result.
		/// </summary>
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewDocumentArchivedRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation CountryEntityUsingCrdCountryStatic = new CrewDocumentArchivedRelations().CountryEntityUsingCrdCountry;
		internal static readonly IEntityRelation CrewAddressEntityUsingCadIdStatic = new CrewDocumentArchivedRelations().CrewAddressEntityUsingCadId;
		internal static readonly IEntityRelation CrewDocumentStatusEntityUsingDstIdStatic = new CrewDocumentArchivedRelations().CrewDocumentStatusEntityUsingDstId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewDocumentArchivedRelations().CrewDocumentTypeEntityUsingDocId;
	}
}
