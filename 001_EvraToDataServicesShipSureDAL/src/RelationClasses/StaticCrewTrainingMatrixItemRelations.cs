/*
 * Keeps six relation objects for the crew training matrix item entity in static readonly fields,
 * so sync code can share one instance per relation instead of building one on each use. Each field
 * creates a throwaway CrewTrainingMatrixItemRelations object and keeps the one property it reads.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingMatrixItemRelations
	{
		/// <summary>
		/// The class declares a static constructor, so these initializers run in order just before
		/// the first access to any member. If one of them throws, the type stays unusable for the
		/// rest of the process.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemFlagEntityUsingTmiIdStatic = new CrewTrainingMatrixItemRelations().CrewTrainingMatrixItemFlagEntityUsingTmiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemSubstitutionEntityUsingTmiIdStatic = new CrewTrainingMatrixItemRelations().CrewTrainingMatrixItemSubstitutionEntityUsingTmiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceEntityUsingTrainingMatrixComplianceIdStatic = new CrewTrainingMatrixItemRelations().CrewTrainingMatrixComplianceEntityUsingTrainingMatrixComplianceId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateIdStatic = new CrewTrainingMatrixItemRelations().CrewTrainingMatrixTemplateEntityUsingTrainingMatrixTemplateId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewDocumentTypeEntityUsingDocumentIdStatic = new CrewTrainingMatrixItemRelations().CrewDocumentTypeEntityUsingDocumentId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRankIdStatic = new CrewTrainingMatrixItemRelations().CrewRankEntityUsingRankId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixItemRelations() {
		}
	}
}
