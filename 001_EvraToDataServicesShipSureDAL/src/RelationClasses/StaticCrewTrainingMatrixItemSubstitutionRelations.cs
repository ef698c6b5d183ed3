/*
 * Caches the four many-to-one relations of the item substitution entity in static readonly fields
 * for reuse during syncing. Each getter in CrewTrainingMatrixItemSubstitutionRelations builds a
 * new EntityRelation on every read, so these fields pin one shared instance per relation.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingMatrixItemSubstitutionRelations
	{
		/// <summary>
		/// The TmcId and SubstituteTmcId relations both point to the compliance entity. They are
		/// told apart by their mapped names, CrewTrainingMatrixCompliance and
		/// CrewTrainingMatrixCompliance1.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceEntityUsingTmcIdStatic = new CrewTrainingMatrixItemSubstitutionRelations().CrewTrainingMatrixComplianceEntityUsingTmcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixComplianceEntityUsingSubstituteTmcIdStatic = new CrewTrainingMatrixItemSubstitutionRelations().CrewTrainingMatrixComplianceEntityUsingSubstituteTmcId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingTmiIdStatic = new CrewTrainingMatrixItemSubstitutionRelations().CrewTrainingMatrixItemEntityUsingTmiId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation NationalityEntityUsingNatIdStatic = new CrewTrainingMatrixItemSubstitutionRelations().NationalityEntityUsingNatId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixItemSubstitutionRelations() {
		}
	}
}
