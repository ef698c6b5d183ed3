namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses;

/// <summary>Used to get a static instance of the relations in this assembly</summary>
internal static class StaticSecMenuNavigationTypeRelations
{
	/// <summary> CTor</summary>
	static StaticSecMenuNavigationTypeRelations()
	{
		// This is built once in the static constructor and shared from then on.
		SecMenuEntityUsingMntIdStatic = new SecMenuNavigationTypeRelations().SecMenuEntityUsingMntId;
	}

	/// <summary>Relation for the SecMenuEntityUsingMntId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecMenuEntityUsingMntIdStatic;
}
