using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetEntPurchaseLedgerInvoicesDetailsResultEntity</summary>
	public partial class GetEntPurchaseLedgerInvoicesDetailsResultEntityFactory : EntityFactoryBase2<GetEntPurchaseLedgerInvoicesDetailsResultEntity>
	{
		/// <summary>CTor</summary>
		public GetEntPurchaseLedgerInvoicesDetailsResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetEntPurchaseLedgerInvoicesDetailsResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetEntPurchaseLedgerInvoicesDetailsResultEntity object.</summary>
		/// <returns>A new, empty GetEntPurchaseLedgerInvoicesDetailsResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetEntPurchaseLedgerInvoicesDetailsResultEntity();
			return toReturn;
		}
	}
}
