namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a strongly typed static reference to an entityrelation. It's meant to be used in a partial class named 'EntityRelations' which is present in every namespace in the generated code.</summary>
	/// <remarks>this class is here for backwards compatibility reasons. (pre LLBLGen Pro v1.0). </remarks>
	internal static class StaticCrewOptimiserRequestLogRelations
	{
		/// <summary>
		/// This shared instance is created once and reused by every caller, so it must not be
		/// changed.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewOptimiserRequestEntityUsingOrqIdStatic = new CrewOptimiserRequestLogRelations().CrewOptimiserRequestEntityUsingOrqId;

		/// <summary>CTor</summary>
		static StaticCrewOptimiserRequestLogRelations()
		{
		}
	}
}
