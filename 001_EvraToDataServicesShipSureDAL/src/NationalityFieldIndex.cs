namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>
	/// Enum definition for NationalityFieldIndex. Used by SelfServicing to indicate a fieldindex, and in FieldIndex enums.
	/// </summary>
	public enum NationalityFieldIndex
	{
		///<summary>CegId. </summary>
		CegId = 0, NatActive = 1, NatCertGroup = 2, NatDescription = 3, NatId = 4, NatIsoa2 = 5, NatPcngroup = 6, Rowguid = 7, AmountOfFields = 8		
	};
}
