using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetCrewCellDetailsExpiredCocResultEntity</summary>
	public partial class GetCrewCellDetailsExpiredCocResultEntityFactory : EntityFactoryBase2<GetCrewCellDetailsExpiredCocResultEntity>
	{
		/// <summary>CTor</summary>
		public GetCrewCellDetailsExpiredCocResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetCrewCellDetailsExpiredCocResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetCrewCellDetailsExpiredCocResultEntity object.</summary>
		/// <returns>A new, empty GetCrewCellDetailsExpiredCocResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetCrewCellDetailsExpiredCocResultEntity();
			return toReturn;
		}
	}
}
