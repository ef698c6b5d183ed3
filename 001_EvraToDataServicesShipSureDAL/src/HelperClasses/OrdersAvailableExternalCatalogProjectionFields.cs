namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity OrdersAvailableExternalCatalogProjectionEntity</summary>
	public class OrdersAvailableExternalCatalogProjectionFields
	{
		/// <summary>Creates a new OrdersAvailableExternalCatalogProjectionEntity.CatalogId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CatalogId { get	{ return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(((System.Enum)OrdersAvailableExternalCatalogProjectionFieldIndex.CatalogId)); }}
	}
}
