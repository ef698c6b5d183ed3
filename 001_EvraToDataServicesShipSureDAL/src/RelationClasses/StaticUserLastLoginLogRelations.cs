namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects. It also is used to gain access to the predefined RelationInfo objects.</summary>
	internal static class StaticUserLastLoginLogRelations
	{
		/// <summary>
		/// The constructor is empty because UserLastLoginLogRelations declares no relations to
		/// cache.
		/// </summary>
		static StaticUserLastLoginLogRelations()
		{
		}
	}
}
