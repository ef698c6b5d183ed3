using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetCrwCellDetailsMfcResultEntity</summary>
	public partial class GetCrwCellDetailsMfcResultEntityFactory : EntityFactoryBase2<GetCrwCellDetailsMfcResultEntity>
	{
		/// <summary>CTor</summary>
		public GetCrwCellDetailsMfcResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetCrwCellDetailsMfcResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetCrwCellDetailsMfcResultEntity object.</summary>
		/// <returns>A new, empty GetCrwCellDetailsMfcResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetCrwCellDetailsMfcResultEntity();
			return toReturn;
		}
	}
}
