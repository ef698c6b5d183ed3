/*
 * Caches six relation objects linking CrewAbbyyResult to its related entities, each read once from
 * a new CrewAbbyyResultRelations instance when the static class first initializes. Because the
 * fields are static readonly, every internal caller shares these same objects instead of building
 * a relation on each use.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses {
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL;
	using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
	using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
	using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewAbbyyResultRelations
	{
		/// <summary>
		/// Each field reads one property from its own new CrewAbbyyResultRelations instance and
		/// keeps that returned object for the life of the process.
		/// </summary>
		internal static readonly IEntityRelation CrewAbbyyProcessedEntityUsingCarIdStatic = new CrewAbbyyResultRelations().CrewAbbyyProcessedEntityUsingCarId;
		/// <summary>
		/// CrewAbbyySentRelations builds the reverse side of this CasId link as a one-to-many
		/// relation from CrewAbbyySent.
		/// </summary>
		internal static readonly IEntityRelation CrewAbbyySentEntityUsingCasIdStatic = new CrewAbbyyResultRelations().CrewAbbyySentEntityUsingCasId;
		internal static readonly IEntityRelation CrewDocumentEntityUsingCrdIdStatic = new CrewAbbyyResultRelations().CrewDocumentEntityUsingCrdId;
		internal static readonly IEntityRelation CrewDocumentTypeEntityUsingDocIdStatic = new CrewAbbyyResultRelations().CrewDocumentTypeEntityUsingDocId;
		internal static readonly IEntityRelation CrewPersonalDetailEntityUsingCrwIdStatic = new CrewAbbyyResultRelations().CrewPersonalDetailEntityUsingCrwId;
		internal static readonly IEntityRelation ScannedDocumentEntityUsingDspIdStatic = new CrewAbbyyResultRelations().ScannedDocumentEntityUsingDspId;

		/// <summary>CTor</summary>
		static StaticCrewAbbyyResultRelations()
		{
		}
	}
}
