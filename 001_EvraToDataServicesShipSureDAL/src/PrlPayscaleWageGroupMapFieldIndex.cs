/*
 * Numbers six field names from 0, so VwgId is 5 and AmountOfFields is 6.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPayscaleWageGroupMapFieldIndex
	{
		Cancelled,
		PhaId,
		Rowguid,
		UpdateBy,
		UpdatedOn,
		VwgId,
		AmountOfFields,
	}
}
