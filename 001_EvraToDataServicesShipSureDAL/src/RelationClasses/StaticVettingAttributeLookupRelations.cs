using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.RelationClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticVettingAttributeLookupRelations
	{
		/// <summary>
		/// This is cached once. The matching one-to-many side is cached in
		/// StaticVettingCategoryRelations.
		/// </summary>
		internal static readonly IEntityRelation VettingCategoryEntityUsingDefaultCategoryIdStatic = new VettingAttributeLookupRelations().VettingCategoryEntityUsingDefaultCategoryId;

		/// <summary>CTor</summary>
		static StaticVettingAttributeLookupRelations()
		{
		}
	}
}
