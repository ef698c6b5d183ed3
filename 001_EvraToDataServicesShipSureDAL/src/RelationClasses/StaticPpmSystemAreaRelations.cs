/*
 * Keeps one shared instance of each of the six PpmSystemArea relations, read once from
 * PpmSystemAreaRelations when the class is first accessed.
 */
namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticPpmSystemAreaRelations
	{
		/// <summary>
		/// The first five fields cache 1:n relations in which PpmSystemArea is the primary key
		/// side, joined to each child on SyaId.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation InspectionTemplateSectionEntityUsingSyaIdStatic = new PpmSystemAreaRelations().InspectionTemplateSectionEntityUsingSyaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation QuestionSystemAreaMappingEntityUsingSyaIdStatic = new PpmSystemAreaRelations().QuestionSystemAreaMappingEntityUsingSyaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VesInspectionSectionEntityUsingSyaIdStatic = new PpmSystemAreaRelations().VesInspectionSectionEntityUsingSyaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PpmSystemAreaRelationEntityUsingSyaIdStatic = new PpmSystemAreaRelations().PpmSystemAreaRelationEntityUsingSyaId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation VeshierarchyStructureModuleMappingEntityUsingSyaIdStatic = new PpmSystemAreaRelations().VeshierarchyStructureModuleMappingEntityUsingSyaId;
		/// <summary>
		/// The last field is the only m:1 relation: here PpmSystemArea is the foreign key side, and
		/// its VctId points to PPMHierarchyTemplate.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation PPMHierarchyTemplateEntityUsingVctIdStatic = new PpmSystemAreaRelations().PPMHierarchyTemplateEntityUsingVctId;


		/// <summary> CTor</summary>
		static StaticPpmSystemAreaRelations()
		{
		}
	}
}
