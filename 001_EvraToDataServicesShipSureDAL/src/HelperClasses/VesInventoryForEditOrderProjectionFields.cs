using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;
using EvraTo.DataServices.ShipSure.DAL.FactoryClasses;
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity VesInventoryForEditOrderProjectionEntity</summary>
	public class VesInventoryForEditOrderProjectionFields
	{
		/// <summary>Creates a new EntityField2 instance which targets the field PtrId.
		/// </summary>
		public static EntityField2 PtrId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PtrId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field PtrName.
		/// </summary>
		public static EntityField2 PtrName { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PtrName); } }
		/// <summary>Creates a new EntityField2 instance which targets the field PvcName.
		/// </summary>
		public static EntityField2 PvcName { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PvcName); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivId.
		/// </summary>
		public static EntityField2 VivId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivName.
		/// </summary>
		public static EntityField2 VivName { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivName); } }
		/// <summary>Creates a new EntityField2 instance which targets the field PtrPosition.
		/// </summary>
		public static EntityField2 PtrPosition { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PtrPosition); } }
		/// <summary>Creates a new EntityField2 instance which targets the field CmpName.
		/// </summary>
		public static EntityField2 CmpName { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.CmpName); } }
		/// <summary>Creates a new EntityField2 instance which targets the field PtrClassCode.
		/// </summary>
		public static EntityField2 PtrClassCode { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PtrClassCode); } }
		/// <summary>Creates a new EntityField2 instance which targets the field ParId.
		/// </summary>
		public static EntityField2 ParId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.ParId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivMakersRef.
		/// </summary>
		public static EntityField2 VivMakersRef { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivMakersRef); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivDrawingPos.
		/// </summary>
		public static EntityField2 VivDrawingPos { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivDrawingPos); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivPlateSheetNumber.
		/// </summary>
		public static EntityField2 VivPlateSheetNumber { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivPlateSheetNumber); } }
		/// <summary>Creates a new EntityField2 instance which targets the field MunId.
		/// </summary>
		public static EntityField2 MunId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.MunId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivCritical.
		/// </summary>
		public static EntityField2 VivCritical { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivCritical); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivTechnicalMinStock.
		/// </summary>
		public static EntityField2 VivTechnicalMinStock { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivTechnicalMinStock); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivOperationalMinStock.
		/// </summary>
		public static EntityField2 VivOperationalMinStock { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivOperationalMinStock); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivRob.
		/// </summary>
		public static EntityField2 VivRob { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivRob); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivMaxStock.
		/// </summary>
		public static EntityField2 VivMaxStock { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivMaxStock); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivMinStock.
		/// </summary>
		public static EntityField2 VivMinStock { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivMinStock); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivMaxReorderLevel.
		/// </summary>
		public static EntityField2 VivMaxReorderLevel { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivMaxReorderLevel); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivRecommendedRob.
		/// </summary>
		public static EntityField2 VivRecommendedRob { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivRecommendedRob); } }
		/// <summary>Creates a new EntityField2 instance which targets the field ModelName.
		/// </summary>
		public static EntityField2 ModelName { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.ModelName); } }
		/// <summary>Creates a new EntityField2 instance which targets the field OrderLineNumber.
		/// </summary>
		public static EntityField2 OrderLineNumber { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.OrderLineNumber); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivTechnical.
		/// </summary>
		public static EntityField2 VivTechnical { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivTechnical); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivOperational.
		/// </summary>
		public static EntityField2 VivOperational { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivOperational); } }
		/// <summary>Creates a new EntityField2 instance which targets the field OrderLineId.
		/// </summary>
		public static EntityField2 OrderLineId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.OrderLineId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field QuantityEnquired.
		/// </summary>
		public static EntityField2 QuantityEnquired { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.QuantityEnquired); } }
		/// <summary>Creates a new EntityField2 instance which targets the field QuantityRequested.
		/// </summary>
		public static EntityField2 QuantityRequested { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.QuantityRequested); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VivDangerousGoods.
		/// </summary>
		public static EntityField2 VivDangerousGoods { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VivDangerousGoods); } }
		/// <summary>Creates a new EntityField2 instance which targets the field DglDescription.
		/// </summary>
		public static EntityField2 DglDescription { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.DglDescription); } }
		/// <summary>Creates a new EntityField2 instance which targets the field PilEstPrice.
		/// </summary>
		public static EntityField2 PilEstPrice { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PilEstPrice); } }
		/// <summary>Creates a new EntityField2 instance which targets the field PendingOrders.
		/// </summary>
		public static EntityField2 PendingOrders { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PendingOrders); } }
		/// <summary>Creates a new EntityField2 instance which targets the field ReqTechMin.
		/// </summary>
		public static EntityField2 ReqTechMin { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.ReqTechMin); } }
		/// <summary>Creates a new EntityField2 instance which targets the field ReqOprMin.
		/// </summary>
		public static EntityField2 ReqOprMin { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.ReqOprMin); } }
		/// <summary>Creates a new EntityField2 instance which targets the field SolUnitPrice.
		/// </summary>
		public static EntityField2 SolUnitPrice { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.SolUnitPrice); } }
		/// <summary>Creates a new EntityField2 instance which targets the field ExtraStock.
		/// </summary>
		public static EntityField2 ExtraStock { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.ExtraStock); } }
		/// <summary>Creates a new EntityField2 instance which targets the field NewQty.
		/// </summary>
		public static EntityField2 NewQty { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.NewQty); } }
		/// <summary>Creates a new EntityField2 instance which targets the field ReconditionedQty.
		/// </summary>
		public static EntityField2 ReconditionedQty { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.ReconditionedQty); } }
		/// <summary>Creates a new EntityField2 instance which targets the field PtrWarrantyEndDate.
		/// </summary>
		public static EntityField2 PtrWarrantyEndDate { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.PtrWarrantyEndDate); } }
		/// <summary>Creates a new EntityField2 instance which targets the field CatalogueItemId.
		/// </summary>
		public static EntityField2 CatalogueItemId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.CatalogueItemId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field CatalogueId.
		/// </summary>
		public static EntityField2 CatalogueId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.CatalogueId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field CatalogueName.
		/// </summary>
		public static EntityField2 CatalogueName { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.CatalogueName); } }
		/// <summary>Creates a new EntityField2 instance which targets the field BaseUnitCost.
		/// </summary>
		public static EntityField2 BaseUnitCost { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.BaseUnitCost); } }
		/// <summary>Creates a new EntityField2 instance which targets the field Suppliers.
		/// </summary>
		public static EntityField2 Suppliers { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.Suppliers); } }
		/// <summary>Creates a new EntityField2 instance which targets the field TotalRecords.
		/// </summary>
		public static EntityField2 TotalRecords { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.TotalRecords); } }
		/// <summary>Creates a new EntityField2 instance which targets the field BelvitoCategoryId.
		/// </summary>
		public static EntityField2 BelvitoCategoryId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.BelvitoCategoryId); } }
		/// <summary>Creates a new EntityField2 instance which targets the field VlkIdCatalogSource.
		/// </summary>
		public static EntityField2 VlkIdCatalogSource { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.VlkIdCatalogSource); } }
		/// <summary>Creates a new EntityField2 instance which targets the field CatalogItemSourceId.
		/// </summary>
		public static EntityField2 CatalogItemSourceId { get { return (EntityField2)EntityFieldFactory.Create(VesInventoryForEditOrderProjectionFieldIndex.CatalogItemSourceId); } }
	}
}
