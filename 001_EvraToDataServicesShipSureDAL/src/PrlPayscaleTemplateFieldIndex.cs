/*
 * Numbers eleven field names from 0 in order, so PteId is 5 and AmountOfFields is 11.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPayscaleTemplateFieldIndex
	{
		CliId,
		PteActive,
		PteCreatedBy,
		PteCreatedOn,
		PteDescription,
		PteId,
		PtePersonal,
		PteStartDate,
		PteUpdatedBy,
		PteUpdatedOn,
		Rowguid,
		AmountOfFields,
	}
}
