using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetBudgetedCrewComplementListForVesselResultEntity</summary>
	public partial class GetBudgetedCrewComplementListForVesselResultEntityFactory : EntityFactoryBase2<GetBudgetedCrewComplementListForVesselResultEntity>
	{
		/// <summary>CTor</summary>
		public GetBudgetedCrewComplementListForVesselResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetBudgetedCrewComplementListForVesselResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetBudgetedCrewComplementListForVesselResultEntity object.</summary>
		/// <returns>A new, empty GetBudgetedCrewComplementListForVesselResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetBudgetedCrewComplementListForVesselResultEntity();
			return toReturn;
		}
	}
}
