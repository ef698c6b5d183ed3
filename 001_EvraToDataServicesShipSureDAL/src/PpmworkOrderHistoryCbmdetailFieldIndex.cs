/*
 * Numbers twelve field names from 0 in declaration order, so HcdId is 4 and AmountOfFields is 12.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PpmworkOrderHistoryCbmdetailFieldIndex
	{
		CbtId,
		GrdId,
		HcdComments,
		HcdFrequency,
		HcdId,
		HcdSamplingMethod,
		HcdSamplingPoint,
		HcdUpdatedBy,
		HcdUpdatedOn,
		PwhId,
		Rowguid,
		TcmId,
		AmountOfFields,
	}
}
