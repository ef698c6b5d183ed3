using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetGanttAndPlanningViewDetailResultEntity</summary>
	public partial class GetGanttAndPlanningViewDetailResultEntityFactory : EntityFactoryBase2<GetGanttAndPlanningViewDetailResultEntity>
	{
		/// <summary>CTor</summary>
		public GetGanttAndPlanningViewDetailResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetGanttAndPlanningViewDetailResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetGanttAndPlanningViewDetailResultEntity object.</summary>
		/// <returns>A new, empty GetGanttAndPlanningViewDetailResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetGanttAndPlanningViewDetailResultEntity();
			return toReturn;
		}
	}
}
