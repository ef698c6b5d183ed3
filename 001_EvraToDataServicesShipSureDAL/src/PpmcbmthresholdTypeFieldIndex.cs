/*
 * Numbers seven field names from 0, so PttId is 3 and AmountOfFields is 7.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmcbmthresholdTypeFieldIndex
	{
		CbtId,
		PttDeleted,
		PttDescription,
		PttId,
		PttUpdatedBy,
		PttUpdatedOn,
		Rowguid,
		AmountOfFields,
	}
}
