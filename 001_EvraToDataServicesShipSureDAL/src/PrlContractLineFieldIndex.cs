/*
 * Numbers nine field names from 0, so PclId is 1 and AmountOfFields is 9.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlContractLineFieldIndex
	{
		PclCancelled,
		PclId,
		PclShowOnLetter,
		PclUpdatedBy,
		PclUpdatedOn,
		PclValue,
		PcmId,
		PcnId,
		Rowguid,
		AmountOfFields,
	}
}
