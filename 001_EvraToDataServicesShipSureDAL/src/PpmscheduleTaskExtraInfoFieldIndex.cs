/*
 * Numbers twelve field names from 0, so SteId is 7 and AmountOfFields is 12.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmscheduleTaskExtraInfoFieldIndex
	{
		CbtId,
		CmpId,
		GrdId,
		MlaIdSource,
		PstId,
		PttId,
		Rowguid,
		SteId,
		SteJobCode,
		SteUpdatedBy,
		SteUpdatedOn,
		TtcId,
		AmountOfFields,
	}
}
