namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCrewTrainingMatrixTemplateValuesMappingRelations
	{
		/// <summary>
		/// This is built once, on first access to this class. It is the only shared instance of
		/// this relation.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewTrainingMatrixTemplateEntityUsingTmtIdStatic = new CrewTrainingMatrixTemplateValuesMappingRelations().CrewTrainingMatrixTemplateEntityUsingTmtId;

		/// <summary>CTor</summary>
		static StaticCrewTrainingMatrixTemplateValuesMappingRelations() {
		}
	}
}
