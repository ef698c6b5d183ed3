/*
 * Numbers thirteen field names from 0 in declaration order, so PveId is 7 and AmountOfFields is
 * 13.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlvalidationErrorCodeFieldIndex
	{
		PveActive,
		PveAppliedTo,
		PveCreatedBy,
		PveCreatedOn,
		PveDisplayName,
		PveErrorCode,
		PveErrorDescription,
		PveId,
		PveInstructionToResolve,
		PveIsWarning,
		PveUpdatedBy,
		PveUpdatedOn,
		Rowguid,
		AmountOfFields,
	}
}
