using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticCmpAttachedRelations
	{
		/// <summary>
		/// This is the only cached relation for CmpAttached, and it matches the single entry that
		/// GetAllRelations returns.
		/// </summary>
		internal static readonly IEntityRelation CompanyEntityUsingCmpIdStatic = new CmpAttachedRelations().CompanyEntityUsingCmpId;

		/// <summary>CTor</summary>
		static StaticCmpAttachedRelations()
		{
		}
	}
}
