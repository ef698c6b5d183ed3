namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderLineFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderLineFieldIndex
	{
		///<summary>AccId. </summary>
		AccId = 0, CoyId = 1, LidId = 2, MlaIdDamagedGoodRejectLanding = 3, MlaIdIncorrectItemRejectLanding = 4, OdvId = 5, OrdNtccode = 6, OrdOrderNo = 7, PtrId = 8, RodAmosDeptNo = 9, RodAmosdname = 10, RodCertificateReceived = 11, RodClsequipId = 12, RodDamagedGoodRejectLandingRemark = 13, RodDamagedGoodsLfdId = 14, RodDamagedQuantity = 15, RodDamagedQuantityRemarks = 16, RodDateReceived = 17, RodDeleted = 18, RodId = 19, RodIncorrectItem = 20, RodIncorrectItemRejectLandingRemark = 21, RodIncorrectItemsLfdId = 22, RodItemDamaged = 23, RodLineNo = 24, RodManType = 25, RodNotes = 26, RodPackingQuality = 27, RodPartsUsedQty = 28, RodPoorQuality = 29, RodPortReceived = 30, RodQuantityCancelled = 31, RodQuantityEnquired = 32, RodQuantityOrdered = 33, RodQuantityReceived = 34, RodQuantityRequested = 35, RodRob = 36, RodSerialNumber = 37, RodStatus = 38, RodSupplierContacted = 39, RodUpdatedBy = 40, RodUpdatedOn = 41, Rowguid = 42, VivId = 43, AmountOfFields = 44		
	};
}
