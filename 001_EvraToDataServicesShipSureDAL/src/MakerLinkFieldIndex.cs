namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enumeration which defines the field indexes of the entity: MakerLink.
	/// </summary>
	public enum MakerLinkFieldIndex
	{
		/// <summary>
		/// Alphabetical from zero, with CurId at 0.
		/// </summary>
		CurId = 0,
		LinkId = 1,
		MslId = 2,
		Ppmmaker = 3,
		PurchOffice = 4,
		Rowguid = 5,
		SupplierId = 6,
		TechOffice = 7,
		UpdatedBy = 8,
		UpdatedOn = 9,
		/// <summary>
		/// Ten fields at indexes 0 to 9, giving 10.
		/// </summary>
		AmountOfFields = 10
	}
}
