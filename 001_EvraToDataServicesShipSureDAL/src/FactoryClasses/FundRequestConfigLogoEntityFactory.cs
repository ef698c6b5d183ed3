using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: FundRequestConfigLogoEntity</summary>
	public partial class FundRequestConfigLogoEntityFactory : EntityFactoryBase2<FundRequestConfigLogoEntity>
	{
		/// <summary>CTor</summary>
		public FundRequestConfigLogoEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.FundRequestConfigLogoEntity)
		{
		}
		/// <summary>Creates a new, empty FundRequestConfigLogoEntity object.</summary>
		/// <returns>A new, empty FundRequestConfigLogoEntity object.</returns>
		public override IEntity2 Create() 
		{
			// A new instance per call, returned through the IEntity2 interface the base factory
			// expects.
			IEntity2 toReturn = new FundRequestConfigLogoEntity();
			return toReturn;
		}
	}
}
