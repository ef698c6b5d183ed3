namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses;

/// <summary>Used to get a static instance of the relations in this assembly</summary>
internal static class StaticSecRoleCrwRankMappingRelations
{
	/// <summary> CTor</summary>
	static StaticSecRoleCrwRankMappingRelations()
	{
		// Each field is built once, when the static class is first used.
		CrewRankEntityUsingRnkIdStatic = new SecRoleCrwRankMappingRelations().CrewRankEntityUsingRnkId;
		// This field keeps one shared Role relation for the process.
		RoleEntityUsingRoleIdentifierStatic = new SecRoleCrwRankMappingRelations().RoleEntityUsingRoleIdentifier;
	}

	/// <summary>Relation for the CrewRankEntityUsingRnkId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CrewRankEntityUsingRnkIdStatic;
	/// <summary>Relation for the RoleEntityUsingRoleIdentifier relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation RoleEntityUsingRoleIdentifierStatic;
}
