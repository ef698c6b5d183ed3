using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetCrewCellDetailsExpiredTravelDocsResultEntity</summary>
	public partial class GetCrewCellDetailsExpiredTravelDocsResultEntityFactory : EntityFactoryBase2<GetCrewCellDetailsExpiredTravelDocsResultEntity>
	{
		/// <summary>CTor</summary>
		public GetCrewCellDetailsExpiredTravelDocsResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetCrewCellDetailsExpiredTravelDocsResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetCrewCellDetailsExpiredTravelDocsResultEntity object.</summary>
		/// <returns>A new, empty GetCrewCellDetailsExpiredTravelDocsResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetCrewCellDetailsExpiredTravelDocsResultEntity();
			return toReturn;
		}
	}
}
