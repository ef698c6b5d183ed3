namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGenericDataAccessLogRelations
	{
		#region Class Constructor

		/// <summary>Static CTor for setting up custom filter Relations</summary>
		static StaticGenericDataAccessLogRelations()
		{
			// Each relation is read from a fresh GenericDataAccessLogRelations instance, and each
			// getter builds a new relation object. These static fields therefore hold one shared
			// instance per relation, created once when the type is first used.
			SecSubModuleEntityUsingSsmIdStatic = new GenericDataAccessLogRelations().SecSubModuleEntityUsingSsmId;
			// This is kept alongside the SsmId relation. GenericDataAccessLog links to both
			// SecSubModule and Module, so two separate foreign key paths are exposed.
			ModuleEntityUsingModuleIdentifierStatic = new GenericDataAccessLogRelations().ModuleEntityUsingModuleIdentifier;

		}
		#endregion

		/// <summary>CustomFilter for the relationship between GenericDataAccessLog and SecSubModule over SsmId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SecSubModuleEntityUsingSsmIdStatic;
		/// <summary>CustomFilter for the relationship between GenericDataAccessLog and Module over ModuleIdentifier</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation ModuleEntityUsingModuleIdentifierStatic;
	}
}
