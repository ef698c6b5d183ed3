using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GenerateFixedAssetLineItemIdsResultEntity</summary>
	public partial class GenerateFixedAssetLineItemIdsResultEntityFactory : EntityFactoryBase2<GenerateFixedAssetLineItemIdsResultEntity>
	{
		/// <summary>CTor</summary>
		public GenerateFixedAssetLineItemIdsResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GenerateFixedAssetLineItemIdsResultEntity)
		{
		}
		/// <summary>Creates a new, empty GenerateFixedAssetLineItemIdsResultEntity object.</summary>
		/// <returns>A new, empty GenerateFixedAssetLineItemIdsResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the one-field result entity, so each row of that result set maps to one
			// instance.
			IEntity2 toReturn = new GenerateFixedAssetLineItemIdsResultEntity();
			return toReturn;
		}
	}
}
