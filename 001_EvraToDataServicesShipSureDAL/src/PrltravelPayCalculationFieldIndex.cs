/*
 * Numbers eleven field names from 0 in order, so TppId is 7 and AmountOfFields is 11.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrltravelPayCalculationFieldIndex
	{
		PsnCode,
		PtaCreatedBy,
		PtaCreatedOn,
		PtaUpdatedBy,
		PtaUpdatedOn,
		Rowguid,
		TppDescription,
		TppId,
		TppIsCancelled,
		TppIsDefault,
		TppName,
		AmountOfFields,
	}
}
