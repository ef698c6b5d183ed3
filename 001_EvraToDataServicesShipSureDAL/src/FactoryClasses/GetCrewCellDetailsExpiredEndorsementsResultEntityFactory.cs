using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetCrewCellDetailsExpiredEndorsementsResultEntity</summary>
	public partial class GetCrewCellDetailsExpiredEndorsementsResultEntityFactory : EntityFactoryBase2<GetCrewCellDetailsExpiredEndorsementsResultEntity>
	{
		/// <summary>CTor</summary>
		public GetCrewCellDetailsExpiredEndorsementsResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetCrewCellDetailsExpiredEndorsementsResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetCrewCellDetailsExpiredEndorsementsResultEntity object.</summary>
		/// <returns>A new, empty GetCrewCellDetailsExpiredEndorsementsResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetCrewCellDetailsExpiredEndorsementsResultEntity();
			return toReturn;
		}
	}
}
