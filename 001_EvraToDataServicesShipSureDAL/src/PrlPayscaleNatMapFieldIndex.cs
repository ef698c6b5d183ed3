/*
 * Numbers six field names from 0, so PhaId is 2 and AmountOfFields is 6.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPayscaleNatMapFieldIndex
	{
		Cancelled,
		NatId,
		PhaId,
		Rowguid,
		UpdatedBy,
		UpdatedOn,
		AmountOfFields,
	}
}
