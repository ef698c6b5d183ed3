/*
 * Gives 36 field names positions from 0 in declaration order, with AmountOfFields as their total
 * of 36.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlAppointmentFieldIndex
	{
		CapAttribute,
		CapCancelled,
		CapContCmpId,
		CapCospartI,
		CapCospartIi,
		CapCreatedBy,
		CapCreatedOn,
		CapDateIssuedI,
		CapDateIssuedIi,
		CapDuration,
		/// <summary>
		/// CapId resolves to 10, and inserting a member above it changes that value.
		/// </summary>
		CapId,
		CapNotes,
		CapOwnCmpId,
		CapPlaceOfEngagement,
		CapRegCmpId,
		CapRevisionI,
		CapRevisionIi,
		CapSenorityDate,
		CapSignCmpId,
		CapStandByDays,
		CapStandByWage,
		CapUpdatedBy,
		CapUpdatedOn,
		CapValidUpto,
		CapVersionI,
		CapVersionIi,
		CapVesselUpdated,
		CapWageStart,
		CrwId,
		PcmId,
		PswId,
		RnkId,
		Rowguid,
		SetId,
		SetIdOnboard,
		TtyId,
		AmountOfFields,
	}
}
