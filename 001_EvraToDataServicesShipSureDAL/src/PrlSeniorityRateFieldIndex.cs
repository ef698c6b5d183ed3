/*
 * Numbers fourteen field names from 0 in declaration order, so PssId is 6 and AmountOfFields is
 * 14.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlSeniorityRateFieldIndex
	{
		PhaId,
		PssCancelled,
		PssCompanySeniorityRates,
		PssCompanySeniorityYears,
		PssCreatedBy,
		PssCreatedOn,
		PssId,
		PssRankSeniorityRates,
		PssRankSeniorityYears,
		PssSeniorityMaximum,
		PssUpdatedBy,
		PssUpdatedOn,
		RnkId,
		Rowguid,
		AmountOfFields,
	}
}
