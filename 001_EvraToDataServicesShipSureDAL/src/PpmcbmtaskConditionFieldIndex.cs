/*
 * Numbers nine field names from 0 in order, so TcmId is 5 and AmountOfFields is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmcbmtaskConditionFieldIndex
	{
		CbtId,
		Rowguid,
		TcmColor,
		TcmDeleted,
		TcmDescription,
		TcmId,
		TcmSortOrder,
		TcmUpdatedBy,
		TcmUpdatedOn,
		AmountOfFields,
	}
}
