using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetBankDetailsForCustomerStatementReportResultEntity</summary>
	public partial class GetBankDetailsForCustomerStatementReportResultEntityFactory : EntityFactoryBase2<GetBankDetailsForCustomerStatementReportResultEntity>
	{
		/// <summary>CTor</summary>
		public GetBankDetailsForCustomerStatementReportResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetBankDetailsForCustomerStatementReportResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetBankDetailsForCustomerStatementReportResultEntity object.</summary>
		/// <returns>A new, empty GetBankDetailsForCustomerStatementReportResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetBankDetailsForCustomerStatementReportResultEntity();
			return toReturn;
		}
	}
}
