/*
 * Numbers ten field names from 0, so PspId is 4 and AmountOfFields is 10.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPeriodTimeSheetPayscaleFieldIndex
	{
		PsnId,
		PspCancelled,
		PspCreatedBy,
		PspCreatedOn,
		PspId,
		PspUpdatedBy,
		PspUpdatedOn,
		PspValue,
		PtsId,
		Rowguid,
		AmountOfFields,
	}
}
