namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Creation Class for entity ProcSsftpPurchGetReturnBasketItemsResultEntity</summary>
	public class ProcSsftpPurchGetReturnBasketItemsResultFields
	{
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ComponentId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.PgrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PgrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PgrId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ComponentName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentName);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.MlaIdLandingItemSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdLandingItemSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MlaIdLandingItemSource);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.VivId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VivId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.VivId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ItemName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ItemName);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.MakerReferenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MakerReferenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MakerReferenceNumber);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.PlateSheetNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PlateSheetNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PlateSheetNumber);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.DrawingPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DrawingPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.DrawingPosition);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.IsDangerousGood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDangerousGood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsDangerousGood);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.PartType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PartType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PartType);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.MeasurementUnit field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MeasurementUnit { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MeasurementUnit);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ReturnBackToVessel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReturnBackToVessel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ReturnBackToVessel);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.CoyId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 CoyId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.CoyId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.OrderNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OrderNumber);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.OrderId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OrderId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.OrderLineId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OrderLineId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OrderLineId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.IsIncorrectItem field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsIncorrectItem { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsIncorrectItem);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.IsDamagedGood field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsDamagedGood { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsDamagedGood);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.SupplierName field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierName { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SupplierName);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ReceivedDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ReceivedDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ReceivedDate);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.DamagedOrIncorrectQty field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DamagedOrIncorrectQty { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.DamagedOrIncorrectQty);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.SsnId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SsnId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SsnId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.SerialNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SerialNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SerialNumber);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.PilId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PilId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PilId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LocationId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LocationId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LocationDescription field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LocationDescription { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LocationDescription);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ConditionId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ConditionId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ConditionId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.Condition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Condition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.Condition);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.AvailableStock field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AvailableStock { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.AvailableStock);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LandingQuantity field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LandingQuantity { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingQuantity);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.MlaIdReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MlaIdReason);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LandingReason field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LandingReason { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingReason);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ItemType field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ItemType { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ItemType);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.MlaIdLandingBasketSource field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 MlaIdLandingBasketSource { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.MlaIdLandingBasketSource);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LandingBasketSourceId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LandingBasketSourceId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingBasketSourceId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LandingFormId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LandingFormId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingFormId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LandingFormItemId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LandingFormItemId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingFormItemId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.LandingFormReferenceNumber field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 LandingFormReferenceNumber { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.LandingFormReferenceNumber);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.PtrId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PtrId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PtrId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ComponentPosition field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentPosition { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentPosition);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.IsComponentActive field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 IsComponentActive { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.IsComponentActive);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ComponentMaker field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentMaker { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentMaker);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ComponentModel field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentModel { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentModel);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ComponentWarrantyDate field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentWarrantyDate { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentWarrantyDate);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ComponentClassCode field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ComponentClassCode { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ComponentClassCode);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.SupplierId field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 SupplierId { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.SupplierId);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.TotalRecords field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalRecords { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.TotalRecords);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.Currency field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 Currency { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.Currency);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.UnitCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 UnitCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.UnitCost);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.OnHire field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 OnHire { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.OnHire);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.DateReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 DateReceived { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.DateReceived);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.PortReceived field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 PortReceived { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.PortReceived);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.TotalCost field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCost { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.TotalCost);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.TotalCostBase field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 TotalCostBase { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.TotalCostBase);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.AttachmentCount field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 AttachmentCount { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.AttachmentCount);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.VesselComments field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 VesselComments { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.VesselComments);}}
		/// <summary>Creates a new ProcSsftpPurchGetReturnBasketItemsResultEntity.ContactedSupplier field instance</summary>
		public static SD.LLBLGen.Pro.ORMSupportClasses.EntityField2 ContactedSupplier { get { return (SD.LLBLGen.Pro.ORMSupportClasses.EntityField2)EvraTo.DataServices.ShipSure.DAL.FactoryClasses.EntityFieldFactory.Create(ProcSsftpPurchGetReturnBasketItemsResultFieldIndex.ContactedSupplier);}}
	}
}
