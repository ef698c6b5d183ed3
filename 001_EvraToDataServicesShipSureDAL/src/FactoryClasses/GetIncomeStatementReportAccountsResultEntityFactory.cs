using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetIncomeStatementReportAccountsResultEntity</summary>
	public partial class GetIncomeStatementReportAccountsResultEntityFactory : EntityFactoryBase2<GetIncomeStatementReportAccountsResultEntity>
	{
		/// <summary>CTor</summary>
		public GetIncomeStatementReportAccountsResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetIncomeStatementReportAccountsResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetIncomeStatementReportAccountsResultEntity object.</summary>
		/// <returns>A new, empty GetIncomeStatementReportAccountsResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetIncomeStatementReportAccountsResultEntity();
			return toReturn;
		}
	}
}
