/*
 * Numbers ten field names from 0, so PseId is 4 and AmountOfFields is 10.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPayscaleEquivalentFieldIndex
	{
		PhaId,
		PseActive,
		PseCreatedBy,
		PseCreatedOn,
		PseId,
		PseUpdatedBy,
		PseUpdatedOn,
		RnkIdCore,
		RnkIdEquivalent,
		Rowguid,
		AmountOfFields,
	}
}
