namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticMocDocumentRelations
	{
		/// <summary>
		/// Each static field builds its relation once, at type initialization, from a fresh
		/// MocDocumentRelations instance, so overrides on a subclass never reach these shared
		/// instances.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocAttributeLookupEntityUsingMoaIdStatic = new MocDocumentRelations().MocAttributeLookupEntityUsingMoaId;
		/// <summary>
		/// Shared instance: callers must not mutate it, because every user of this field sees the
		/// same object.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation MocDetailEntityUsingModIdStatic = new MocDocumentRelations().MocDetailEntityUsingModId;

		/// <summary>CTor</summary>
		static StaticMocDocumentRelations()
		{
		}
	}
}
