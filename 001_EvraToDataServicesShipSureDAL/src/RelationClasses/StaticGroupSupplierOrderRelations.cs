using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;

namespace EvraTo.DataServices.ShipSure.DAL.RelationClasses
{
	/// <summary>Static class which is used for providing relationship instances which are re-used internally for syncing</summary>
	internal static class StaticGroupSupplierOrderRelations
	{
		#region Class Constructor

		/// <summary>Static CTor for setting up custom filter Relations</summary>
		static StaticGroupSupplierOrderRelations()
		{
			// Shared single instance, built once when the static class is first used.
			SupplierOrderEntityUsingRspIdStatic = new GroupSupplierOrderRelations().SupplierOrderEntityUsingRspId;
		}
		#endregion
		/// <summary>CustomFilter for the relationship: SupplierOrder.RspId - GroupSupplierOrder.RspId</summary>
		internal static readonly SD.LLBLGen.Pro.ORMSupportClasses.IEntityRelation SupplierOrderEntityUsingRspIdStatic;
	}
}
