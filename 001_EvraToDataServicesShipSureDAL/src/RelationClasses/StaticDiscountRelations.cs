using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticDiscountRelations
	{
		/// <summary>
		/// A single shared instance built at type initialization for syncing; it must not be
		/// modified.
		/// </summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspIdStatic = new DiscountRelations().SupplierOrderEntityUsingRspId;
		
		/// <summary>CTor</summary>
		static StaticDiscountRelations()
		{
		}
	}
}
