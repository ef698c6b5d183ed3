namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvoiceDetailAuxiliary entity.</summary>
	public enum InvoiceDetailAuxiliaryFieldIndex
	{
		/// <summary>
		/// AuoShortCode is 0 and Rowguid is 14.
		/// </summary>
		AuoShortCode,
		IndAuxGen1,
		IndAuxGen2,
		IndAuxGen3,
		IndAuxVessel,
		IndClaims,
		IndHfmc1,
		IndHfmc3,
		IndNationality,
		IndRank,
		IndSeasonal,
		IndVatable,
		IndVessel,
		InvdetailRowguid,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 15.
		/// </summary>
		AmountOfFields,
	}
}
