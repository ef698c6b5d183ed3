/*
 * Numbers ten field names from 0 in order, so BfmId is 5 and AmountOfFields is 10.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlCostCenterBankFamilyMappingFieldIndex
	{
		AbtId,
		BfmCancelled,
		BfmCreatedBy,
		BfmCreatedOn,
		BfmDefault,
		BfmId,
		BfmUpdatedBy,
		BfmUpdatedOn,
		CenId,
		Rowguid,
		AmountOfFields,
	}
}
