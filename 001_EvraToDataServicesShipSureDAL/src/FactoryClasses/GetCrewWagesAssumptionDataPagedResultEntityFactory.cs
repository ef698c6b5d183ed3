using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetCrewWagesAssumptionDataPagedResultEntity</summary>
	public partial class GetCrewWagesAssumptionDataPagedResultEntityFactory : EntityFactoryBase2<GetCrewWagesAssumptionDataPagedResultEntity>
	{
		/// <summary>CTor</summary>
		public GetCrewWagesAssumptionDataPagedResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetCrewWagesAssumptionDataPagedResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetCrewWagesAssumptionDataPagedResultEntity object.</summary>
		/// <returns>A new, empty GetCrewWagesAssumptionDataPagedResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Builds the assumption result entity, not the wages one, whose field order differs.
			IEntity2 toReturn = new GetCrewWagesAssumptionDataPagedResultEntity();
			return toReturn;
		}
	}
}
