/*
 * Numbers twelve field names from 0 in declaration order, so PtcId is 7 and AmountOfFields is 12.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlTransactionCommentFieldIndex
	{
		PlaId,
		PpiId,
		PpoId,
		PtcCancelled,
		PtcComments,
		PtcCreatedBy,
		PtcCreatedOn,
		PtcId,
		PtcIsRequiredInPayslip,
		PtcUpdatedBy,
		PtcUpdatedOn,
		Rowguid,
		AmountOfFields,
	}
}
