using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;

namespace EvraTo.DataServices.ShipSure.DAL.FactoryClasses
{
	/// <summary>Factory class for EntityFactory to produce objects of the type: GetEntityInvoiceListForAccrualsPagedResultEntity</summary>
	public partial class GetEntityInvoiceListForAccrualsPagedResultEntityFactory : EntityFactoryBase2<GetEntityInvoiceListForAccrualsPagedResultEntity>
	{
		/// <summary>CTor</summary>
		public GetEntityInvoiceListForAccrualsPagedResultEntityFactory() : 
				base(EvraTo.DataServices.ShipSure.DAL.EntityType.GetEntityInvoiceListForAccrualsPagedResultEntity)
		{
		}
		/// <summary>Creates a new, empty GetEntityInvoiceListForAccrualsPagedResultEntity object.</summary>
		/// <returns>A new, empty GetEntityInvoiceListForAccrualsPagedResultEntity object.</returns>
		public override IEntity2 Create() 
		{
			// Each result row is materialised into a new instance from this call.
			IEntity2 toReturn = new GetEntityInvoiceListForAccrualsPagedResultEntity();
			return toReturn;
		}
	}
}
