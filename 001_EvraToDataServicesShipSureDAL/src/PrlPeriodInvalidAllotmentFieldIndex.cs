/*
 * Numbers nine field names from 0, so PpaId is 3 and AmountOfFields is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPeriodInvalidAllotmentFieldIndex
	{
		PpaCreatedBy,
		PpaCreatedOn,
		PpaError,
		PpaId,
		PpaIsResolved,
		PpaUpdatedBy,
		PpaUpdatedOn,
		PtaId,
		Rowguid,
		AmountOfFields,
	}
}
