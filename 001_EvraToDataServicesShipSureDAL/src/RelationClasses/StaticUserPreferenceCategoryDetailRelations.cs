namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Used to get a list of all RelationInfo objects. It also is used to gain access to the predefined RelationInfo objects.</summary>
	internal static class StaticUserPreferenceCategoryDetailRelations
	{
		/// <summary>
		/// The constructor is empty because no relations exist to cache for this entity.
		/// </summary>
		static StaticUserPreferenceCategoryDetailRelations()
		{
		}
	}
}
