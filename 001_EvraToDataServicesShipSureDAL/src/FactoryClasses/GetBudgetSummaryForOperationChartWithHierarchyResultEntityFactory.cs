using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetBudgetSummaryForOperationChartWithHierarchyResultEntity</summary>
	public partial class GetBudgetSummaryForOperationChartWithHierarchyResultEntityFactory : EntityFactoryBase2<GetBudgetSummaryForOperationChartWithHierarchyResultEntity>
	{
		/// <summary>CTor</summary>
		public GetBudgetSummaryForOperationChartWithHierarchyResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetBudgetSummaryForOperationChartWithHierarchyResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetBudgetSummaryForOperationChartWithHierarchyResultEntity object.</summary>
		/// <returns>A new, empty GetBudgetSummaryForOperationChartWithHierarchyResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call, typed as
			// IEntity2.
			IEntity2 toReturn = new GetBudgetSummaryForOperationChartWithHierarchyResultEntity();
			return toReturn;
		}
	}
}
