/*
 * Caches, as static readonly fields, the seven one-to-many relations that link a training matrix
 * template to its child entities, for reuse by sync code. Each getter of
 * CrewTrainingMatrixTemplateRelations returns a new EntityRelation keyed on the template Id, so
 * reading a field here always gives the same shared object. The fields follow the order that
 * GetAllRelations uses.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingMatrixTemplateRelations
	{
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixTemplateIdStatic = new CrewTrainingMatrixTemplateRelations().CrewTrainingMatrixHeaderTemplateEntityUsingTrainingMatrixTemplateId;
		/// <summary>
		/// Items link back through TrainingMatrixTemplateId, as header templates do. The other
		/// children use TmtId, and crew personal details use RecruitmentTmtId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemEntityUsingTrainingMatrixTemplateIdStatic = new CrewTrainingMatrixTemplateRelations().CrewTrainingMatrixItemEntityUsingTrainingMatrixTemplateId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixItemFlagEntityUsingTmtIdStatic = new CrewTrainingMatrixTemplateRelations().CrewTrainingMatrixItemFlagEntityUsingTmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrwtrainingMatrixTemplateDateEntityUsingTmtIdStatic = new CrewTrainingMatrixTemplateRelations().CrwtrainingMatrixTemplateDateEntityUsingTmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewPersonalDetailEntityUsingRecruitmentTmtIdStatic = new CrewTrainingMatrixTemplateRelations().CrewPersonalDetailEntityUsingRecruitmentTmtId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixHeaderTemplateExclusionEntityUsingTmtIdStatic = new CrewTrainingMatrixTemplateRelations().CrewTrainingMatrixHeaderTemplateExclusionEntityUsingTmtId;
		/// <summary>
		/// Covers the same Id to TmtId join as the many-to-one relation cached in
		/// StaticCrewTrainingMatrixTemplateValuesMappingRelations, seen from the template side.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixTemplateValuesMappingEntityUsingTmtIdStatic = new CrewTrainingMatrixTemplateRelations().CrewTrainingMatrixTemplateValuesMappingEntityUsingTmtId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixTemplateRelations() {
		}
	}
}
