namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects. It also is used to gain access to the predefined RelationInfo objects.</summary>
	internal static class StaticUserLoginLogRelations
	{
		static StaticUserLoginLogRelations()
		{
			// Reads the getter once, so every later use shares this single relation instance
			// instead of building a new one.
			CloudEntityScannedDownloadLogEntityUsingUllIdStatic = new UserLoginLogRelations().CloudEntityScannedDownloadLogEntityUsingUllId;
		}

		/// <summary>CachedStatic IEntityRelation for the relation between the UserLoginLogEntity and the CloudEntityScannedDownloadLogEntity</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation CloudEntityScannedDownloadLogEntityUsingUllIdStatic;
	}
}
