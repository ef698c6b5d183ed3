/*
 * Numbers ten field names from 0 in order, so TtvId is 6 and AmountOfFields is 10.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmcbmtaskThresholdValueFieldIndex
	{
		CjpId,
		PttId,
		Rowguid,
		TcmId,
		TtvDeleted,
		TtvFromValue,
		TtvId,
		TtvToValue,
		TtvUpdatedBy,
		TtvUpdatedOn,
		AmountOfFields,
	}
}
