/*
 * Numbers nine field names from 0, so PmvId is 4 and AmountOfFields is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPayScaleVesselMapFieldIndex
	{
		PhaId,
		PmvCancelled,
		PmvCreatedBy,
		PmvCreatedOn,
		PmvId,
		PmvUpdatedBy,
		PmvUpdatedOn,
		Rowguid,
		VesId,
		AmountOfFields,
	}
}
