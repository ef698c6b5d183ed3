namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a strongly typed static reference to an entityrelation. It's meant to be used in a partial class named 'EntityRelations' which is present in every namespace in the generated code.</summary>
	/// <remarks>this class is here for backwards compatibility reasons. (pre LLBLGen Pro v1.0). </remarks>
	internal static class StaticCrewOBCrewChangeLogRelations
	{
		/// <summary>
		/// This shared instance is created once on first use of the class. Because it is shared,
		/// callers must not change it.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewServiceDetailEntityUsingSetIdStatic = new CrewOBCrewChangeLogRelations().CrewServiceDetailEntityUsingSetId;

		/// <summary>CTor</summary>
		static StaticCrewOBCrewChangeLogRelations()
		{
		}
	}
}
