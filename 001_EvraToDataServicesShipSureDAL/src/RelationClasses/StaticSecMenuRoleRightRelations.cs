namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses;

/// <summary>Used to get a static instance of the relations in this assembly</summary>
internal static class StaticSecMenuRoleRightRelations
{
	/// <summary> CTor</summary>
	static StaticSecMenuRoleRightRelations()
	{
		// This is set once in the static constructor and shared afterward.
		RoleEntityUsingRoleIdentifierStatic = new SecMenuRoleRightRelations().RoleEntityUsingRoleIdentifier;
		// A separate instance gives an equal relation, because the relations class keeps no state.
		SecMenuEntityUsingSmnIdStatic = new SecMenuRoleRightRelations().SecMenuEntityUsingSmnId;
	}

	/// <summary>Relation for the RoleEntityUsingRoleIdentifier relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic;
	/// <summary>Relation for the SecMenuEntityUsingSmnId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecMenuEntityUsingSmnIdStatic;
}
