using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetBudgetListForVesselPagedResultEntity</summary>
	public partial class GetBudgetListForVesselPagedResultEntityFactory : EntityFactoryBase2<GetBudgetListForVesselPagedResultEntity>
	{
		/// <summary>CTor</summary>
		public GetBudgetListForVesselPagedResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetBudgetListForVesselPagedResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetBudgetListForVesselPagedResultEntity object.</summary>
		/// <returns>A new, empty GetBudgetListForVesselPagedResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetBudgetListForVesselPagedResultEntity();
			return toReturn;
		}
	}
}
