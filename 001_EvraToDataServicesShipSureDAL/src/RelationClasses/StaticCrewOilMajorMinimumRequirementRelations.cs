namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a strongly typed static reference to an entityrelation. It's meant to be used in a partial class named 'EntityRelations' which is present in every namespace in the generated code.</summary>
	/// <remarks>this class is here for backwards compatibility reasons. (pre LLBLGen Pro v1.0). </remarks>
	internal static class StaticCrewOilMajorMinimumRequirementRelations
	{
		/// <summary>
		/// These two shared instances are built once by the type initialiser and match the two
		/// relations in GetAllRelations.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOilMajorRequirementEntityUsingOmrIdStatic = new CrewOilMajorMinimumRequirementRelations().CrewOilMajorRequirementEntityUsingOmrId;
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic = new CrewOilMajorMinimumRequirementRelations().CrewRankEntityUsingRnkId;

		/// <summary>CTor</summary>
		static StaticCrewOilMajorMinimumRequirementRelations()
		{
		}
	}
}
