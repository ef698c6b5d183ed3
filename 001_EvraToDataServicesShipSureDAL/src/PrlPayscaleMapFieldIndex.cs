/*
 * Numbers fifteen field names from 0 in declaration order, so PmmId is 7 and AmountOfFields is 15.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPayscaleMapFieldIndex
	{
		PmmCalculationValue,
		PmmCancelled,
		PmmCreatedBy,
		PmmCreatedOn,
		PmmDescOverride,
		PmmFormulae,
		PmmFormulaeOverride,
		PmmId,
		PmmNullable,
		PmmSeq,
		PmmUpdatedBy,
		PmmUpdatedOn,
		PsnId,
		PteId,
		Rowguid,
		AmountOfFields,
	}
}
