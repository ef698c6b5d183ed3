/*
 * Numbers nine field names from 0, so PvmId is 4 and AmountOfFields is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPeriodTimesheetPayscaleVesselMapFieldIndex
	{
		PsnId,
		PvmCancelled,
		PvmCreatedBy,
		PvmCreatedOn,
		PvmId,
		PvmUpdatedBy,
		PvmUpdatedOn,
		Rowguid,
		VesId,
		AmountOfFields,
	}
}
