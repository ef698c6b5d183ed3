namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses;

/// <summary>Used to get a static instance of the relations in this assembly</summary>
internal static class StaticSecMenuRelations
{
	/// <summary> CTor</summary>
	static StaticSecMenuRelations()
	{
		// Each field comes from its own relations instance and is set once for the whole process.
		SecMenuRoleRightEntityUsingSmnIdStatic = new SecMenuRelations().SecMenuRoleRightEntityUsingSmnId;
		// The Module relation is fixed at first use of this static class.
		ModuleEntityUsingModuleIdentifierStatic = new SecMenuRelations().ModuleEntityUsingModuleIdentifier;
		// Changes to the getter reach this field only after a restart.
		SecMenuNavigationTypeEntityUsingMntIdStatic = new SecMenuRelations().SecMenuNavigationTypeEntityUsingMntId;
	}

	/// <summary>Relation for the SecMenuRoleRightEntityUsingSmnId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecMenuRoleRightEntityUsingSmnIdStatic;
	/// <summary>Relation for the ModuleEntityUsingModuleIdentifier relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ModuleEntityUsingModuleIdentifierStatic;
	/// <summary>Relation for the SecMenuNavigationTypeEntityUsingMntId relation</summary>
	internal static readonly global::SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecMenuNavigationTypeEntityUsingMntIdStatic;
}
