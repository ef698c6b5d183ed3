/*
 * Numbers six field names from 0, so PulId is 1 and AmountOfFields is 6.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmuserLogFieldIndex
	{
		PulApplication,
		PulId,
		PulUpdatedBy,
		PulUpdatedOn,
		Rowguid,
		UsrId,
		AmountOfFields,
	}
}
