using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetInventoryStockDetailEntity</summary>
	public partial class GetInventoryStockDetailEntityFactory : EntityFactoryBase2<GetInventoryStockDetailEntity>
	{
		/// <summary>CTor</summary>
		public GetInventoryStockDetailEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetInventoryStockDetailEntity)
		{
		}
		/// <summary>Creates a new, empty GetInventoryStockDetailEntity object.</summary>
		/// <returns>A new, empty GetInventoryStockDetailEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Returns a fresh instance on every call, typed as IEntity2.
			IEntity2 toReturn = new GetInventoryStockDetailEntity();
			return toReturn;
		}
	}
}
