/*
 * Numbers sixteen field names from 0 in declaration order, so PecId is 8 and AmountOfFields is 16.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPeriodExtraCrewTranHeaderFieldIndex
	{
		CrwId,
		PalIdStatus,
		PayId,
		PecBasicPay,
		PecCancelled,
		PecCreatedBy,
		PecCreatedOn,
		PecEstContractedEarnings,
		PecId,
		PecIsExcluded,
		PecPayslipPassword,
		PecPayslipVersion,
		PecUpdatedBy,
		PecUpdatedOn,
		PphId,
		Rowguid,
		AmountOfFields,
	}
}
