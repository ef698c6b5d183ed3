/*
 * Numbers eleven field names from 0 in declaration order, so PpeId is 5 and AmountOfFields is 11.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPeriodExtraCrewInputFieldIndex
	{
		PecId,
		PpeCancelled,
		PpeCreatedBy,
		PpeCreatedOn,
		PpeEstContractualEarningValue,
		PpeId,
		PpeUpdatedBy,
		PpeUpdatedOn,
		PpeValue,
		PsnId,
		Rowguid,
		AmountOfFields,
	}
}
