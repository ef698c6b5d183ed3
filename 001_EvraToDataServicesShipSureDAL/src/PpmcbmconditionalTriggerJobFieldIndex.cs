/*
 * Numbers eight field names from 0 in order, so AmountOfFields is 8.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmcbmconditionalTriggerJobFieldIndex
	{
		CtjDeleted,
		CtjId,
		CtjUpdatedBy,
		CtjUpdatedOn,
		PstId,
		PstIdTrigger,
		Rowguid,
		TcmId,
		AmountOfFields,
	}
}
