/*
 * Numbers seven field names from 0 in order, so AmountOfFields is 7.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmWorkOrderTypeFieldIndex
	{
		PwtDeleted,
		PwtDescription,
		PwtId,
		PwtShortCode,
		PwtUpdatedBy,
		PwtUpdatedOn,
		Rowguid,
		AmountOfFields,
	}
}
