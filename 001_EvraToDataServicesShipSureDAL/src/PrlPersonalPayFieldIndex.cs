/*
 * Gives 57 field names int positions from 0 in declaration order, with AmountOfFields closing the
 * list as their total of 57.
 */
namespace EvraTo.DataServices.ShipSure.DAL
{
	public enum PrlPersonalPayFieldIndex
	{
		CenId,
		CliId,
		CrwId,
		CwgId,
		PbsId,
		PcmId,
		PmpId,
		PniId,
		PppActive,
		PppAltEmail,
		PppAux1Pay,
		PppAux1PayPeriod,
		PppAux2Pay,
		PppAux2PayPeriod,
		PppBasicPay,
		PppBasicPayCurrency,
		PppClientSpecific,
		PppContributionCode,
		PppCostCenOverride,
		PppCreatedBy,
		PppCreatedOn,
		PppCurrentCapId,
		PppDefConDays,
		PppEndDate,
		/// <summary>
		/// PppId resolves to 24, and adding, removing or reordering a member above it changes that
		/// value.
		/// </summary>
		PppId,
		PppIsPensioner,
		PppLastPayDate,
		PppLastTranUpdate,
		PppLeaveStartDate,
		PppLeaveType,
		PppLeaveTypeFilter,
		PppNextSenorityDate,
		PppOverrideContract,
		PppPayPeriod,
		PppPayRunOn,
		PppPermEmploymentEndDate,
		PppPermEmploymentStartDate,
		PppPersonal,
		PppRptDefault,
		PppSeniorityYear,
		PppSitPay,
		PppSocialCountry,
		PppSocialNumber,
		PppStartDate,
		PppTaxCountry,
		PppTaxRef,
		PppTotalPay,
		PppTotalPayPeriod,
		PppTravelPay,
		PppTravelPayPeriod,
		PppUpdatedBy,
		PppUpdatedOn,
		PppUseService,
		PpqId,
		PswId,
		RnkId,
		Rowguid,
		/// <summary>
		/// Counts the 57 members before it and must stay last to keep that meaning.
		/// </summary>
		AmountOfFields,
	}
}
