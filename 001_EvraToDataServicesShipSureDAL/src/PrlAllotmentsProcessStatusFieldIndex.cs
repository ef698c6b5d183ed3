/*
 * Numbers four field names from 0, so PtaId is 2 and AmountOfFields is 4.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlAllotmentsProcessStatusFieldIndex
	{
		CreatedOn,
		IsInProcess,
		PtaId,
		Rowguid,
		AmountOfFields,
	}
}
