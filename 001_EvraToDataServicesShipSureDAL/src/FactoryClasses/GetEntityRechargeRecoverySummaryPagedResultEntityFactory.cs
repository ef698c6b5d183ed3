using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetEntityRechargeRecoverySummaryPagedResultEntity</summary>
	public partial class GetEntityRechargeRecoverySummaryPagedResultEntityFactory : EntityFactoryBase2<GetEntityRechargeRecoverySummaryPagedResultEntity>
	{
		/// <summary>CTor</summary>
		public GetEntityRechargeRecoverySummaryPagedResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetEntityRechargeRecoverySummaryPagedResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetEntityRechargeRecoverySummaryPagedResultEntity object.</summary>
		/// <returns>A new, empty GetEntityRechargeRecoverySummaryPagedResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetEntityRechargeRecoverySummaryPagedResultEntity();
			return toReturn;
		}
	}
}
