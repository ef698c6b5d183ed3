using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetFixedAssetHeaderListResultEntity</summary>
	public partial class GetFixedAssetHeaderListResultEntityFactory : EntityFactoryBase2<GetFixedAssetHeaderListResultEntity>
	{
		/// <summary>CTor</summary>
		public GetFixedAssetHeaderListResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetFixedAssetHeaderListResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetFixedAssetHeaderListResultEntity object.</summary>
		/// <returns>A new, empty GetFixedAssetHeaderListResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetFixedAssetHeaderListResultEntity();
			return toReturn;
		}
	}
}
