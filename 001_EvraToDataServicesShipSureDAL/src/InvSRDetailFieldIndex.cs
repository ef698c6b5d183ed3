namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InvSRDetail entity.</summary>
	public enum InvSRDetailFieldIndex
	{
		/// <summary>
		/// Alphabetical positions from 0; IsrId is at 15.
		/// </summary>
		AdhocDesc,
		ApAccId,
		ArAccId,
		Attribute,
		CcaId,
		CurId,
		FcsId,
		FnlCalBy,
		FnlCalType,
		FnlDescAttribute,
		FnlRateType,
		IndRank,
		IsActMonDays,
		IsrHfmc1,
		IsrHfmc3,
		IsrId,
		LineItemRate,
		LineItemRateMx,
		LineItemUom,
		NatId,
		NoOfDays,
		RcAccId,
		RnkId,
		Rowguid,
		/// <summary>
		/// AmountOfFields is 24.
		/// </summary>
		AmountOfFields,
	}
}
