namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for OrderDeliveryFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum OrderDeliveryFieldIndex
	{
		///<summary>CmtId. </summary>
		CmtId = 0, DeaId = 1, IsDeliveryFrom = 2, OdvDateExpected = 3, OdvDateReceived = 4, OdvDeleted = 5, OdvId = 6, OdvUpdatedBy = 7, OdvUpdatedOn = 8, OrdId = 9, Rowguid = 10, TmdId = 11, AmountOfFields = 12		
	};
}
