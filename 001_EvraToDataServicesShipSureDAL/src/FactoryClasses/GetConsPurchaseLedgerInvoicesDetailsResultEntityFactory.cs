using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetConsPurchaseLedgerInvoicesDetailsResultEntity</summary>
	public partial class GetConsPurchaseLedgerInvoicesDetailsResultEntityFactory : EntityFactoryBase2<GetConsPurchaseLedgerInvoicesDetailsResultEntity>
	{
		/// <summary>CTor</summary>
		public GetConsPurchaseLedgerInvoicesDetailsResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetConsPurchaseLedgerInvoicesDetailsResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetConsPurchaseLedgerInvoicesDetailsResultEntity object.</summary>
		/// <returns>A new, empty GetConsPurchaseLedgerInvoicesDetailsResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetConsPurchaseLedgerInvoicesDetailsResultEntity();
			return toReturn;
		}
	}
}
