/*
 * Numbers the InsuranceClaims fields alphabetically from CoyId at 0 to VesId at 25, with IclId at
 * 9, so AmountOfFields is 26.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	/// <summary>Enum definition for the fields of the InsuranceClaims entity.</summary>
	public enum InsuranceClaimsFieldIndex
	{
		CoyId,
		IclAccNumber,
		IclAtSea,
		IclClosedDate,
		IclCosts,
		IclDate,
		IclDeleted,
		IclDescription,
		IclHasDocument,
		IclId,
		IclName,
		IclNumber,
		IclNumberAux,
		IclOpenDate,
		IclPortFrom,
		IclPortTo,
		IclSystemArea,
		IclTitle,
		IclUpdatedBy,
		IclUpdatedOn,
		IclVesShortCode,
		IclWhere,
		IctId,
		PosId,
		Rowguid,
		VesId,
		AmountOfFields,
	}
}
