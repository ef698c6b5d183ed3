/*
 * Registers column metadata for seven stored-procedure result sets exposed as typed views, so that
 * each returned row can be read into strongly typed fields. Each method works in two steps. First
 * it ties a field-index enum to a typed-view element name. Then it adds one description per
 * column, giving the column name, CLR type, four flags, the enum position cast to int, and three
 * trailing size numbers. Each method touches only its own element name and enum. Being private,
 * these methods can only be invoked from within this partial class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Provider for the FieldInfo objects required for relations and fields not directly specified in the self-servicing model.</summary>
	internal partial class FieldInfoProviderCore
	{
		/// <summary>Method which fills the TypedView info objects</summary>
		private void InitProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedViewInfos()
		{
			// Binds the enum type to the element name before any field of that element is
			// described. Every later call in this method repeats the same literal, so renaming the
			// view means changing all of these literals together and keeping them identical.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex), "ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView");
			// The trailing 0, 0, 10 follow the length, scale, precision order used in every call
			// in this file. An Int32 has no character length and no decimal places, and 10 is the
			// digit count of its largest value, 2147483647.
			AddElementFieldInfo("ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView", "ActiveInPayrollCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.ActiveInPayrollCount, 0, 0, 10);
			// The field's slot comes from casting its enum member to int, not from the order of
			// these calls. Reordering the lines therefore leaves each column's position unchanged,
			// while reordering the enum members would move it.
			AddElementFieldInfo("ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView", "ExcludedCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.ExcludedCount, 0, 0, 10);
			AddElementFieldInfo("ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView", "MismatchedCrewCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.MismatchedCrewCount, 0, 0, 10);
			// All four summary counts use plain Int32 rather than Nullable<Int32>, so their CLR
			// type has no null to hold. This differs from the TotalRowCount fields registered in
			// the allotment projections further down.
			AddElementFieldInfo("ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultTypedView", "CrewOnboardCount", typeof(System.Int32), false, false, true, false,  (int)ProcSsftpPrlgetIncludeExcludeCrewSummaryMvresultFieldIndex.CrewOnboardCount, 0, 0, 10);
			
		}
		/// <summary>Method which fills the TypedView info objects</summary>
		private void InitProcSsftpPrlGetInvalidAllotmentProjectionTypedViewInfos()
		{
			// Same two-step pattern for a second element. Several views in this file declare
			// columns with the same names, such as PtaId, CalId and VesselId. Each view casts from
			// its own FieldIndex enum, so those shared names resolve to per-view positions.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex), "ProcSsftpPrlGetInvalidAllotmentProjectionTypedView");
			// Strings carry their maximum length in the first trailing number, and their scale and
			// precision are zero. Identifier columns like this one are sized 12, while the name
			// columns below are sized 60 or 100.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "PtaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PtaId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "CalId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CalId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "CrwId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "SetId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.SetId, 12, 0, 0);
			// The surname and forename columns are both sized 60, and the middle-names column on
			// the line after next is sized 100. The same three sizes recur in both overall
			// allotment projections.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwSurname, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwForeName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "RnkDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.RnkDescription, 255, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "RnkShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.RnkShortCode, 15, 0, 0);
			// NatId is declared with a length of 6. That is half the 12 used by the other
			// identifier columns in this view, so values longer than 6 characters would not fit
			// the declared size.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "NatId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "Contract", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.Contract, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "PayCentreId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PayCentreId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "PayCentre", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PayCentre, 500, 0, 0);
			// PayCentreShortCode is the narrowest string in this view at 3 characters. The full
			// PayCentre text two lines up allows 500.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "PayCentreShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.PayCentreShortCode, 3, 0, 0);
			// GenerationDate is a plain DateTime, so its CLR type cannot hold null, unlike the
			// Nullable<DateTime> service dates in the mismatched-crew views. A date has no length,
			// scale or precision, hence the three zeros.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "GenerationDate", typeof(System.DateTime), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.GenerationDate, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "AllotmentType", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.AllotmentType, 255, 0, 0);
			// Decimal amount with scale 2 and precision 19. That allows up to 17 digits before the
			// point and 2 after, so 12345678901234567.89 is the widest value that fits. A value
			// such as 0.005 would need a third decimal place that the declared scale does not
			// provide.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "WageAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.WageAmount, 0, 2, 19);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "WageCur", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.WageCur, 12, 0, 0);
			// The beneficiary account name, bank name and account number are sized 400, 300 and
			// 70. The account name and account number keep those same lengths in both overall
			// allotment projections below.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "BnfaccountName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.BnfaccountName, 400, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "BnfbankName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.BnfbankName, 300, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "BnfaccountNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.BnfaccountNumber, 70, 0, 0);
			// Error is sized 1000 characters, the largest string length declared anywhere in this
			// file. The next largest are the 500-character pay-centre and centre-name columns.
			AddElementFieldInfo("ProcSsftpPrlGetInvalidAllotmentProjectionTypedView", "Error", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlGetInvalidAllotmentProjectionFieldIndex.Error, 1000, 0, 0);
			
		}
		/// <summary>Method which fills the TypedView info objects</summary>
		private void InitProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedViewInfos()
		{
			// Starts the first of two element registrations whose field lists match column for
			// column in name, type and size. The second is the Result element in the next method,
			// so the two lists have to be kept in step by hand.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex), "ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView");
			// CrewId, ExcludedPpcId and ServiceId all use the 12-character identifier length.
			// Their enum members come from the Mvresult enum, not the Result enum used in the next
			// method.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "ExcludedPpcId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ExcludedPpcId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "ServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ServiceId, 12, 0, 0);
			// Booleans, like dates, carry no size, so all three trailing numbers are zero.
			// Nullable<Boolean> lets a row carry null in addition to true or false.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "IncludedCrew", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.IncludedCrew, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "IsLeaver", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.IsLeaver, 0, 0, 0);
			// The service start and end dates are Nullable<DateTime>, so their CLR type can hold
			// null. GenerationDate in the invalid-allotment view is a plain DateTime and cannot.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ServiceStartDate, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "ServiceEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ServiceEndDate, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "ContractId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.ContractId, 12, 0, 0);
			// Names here are CrewFirstName and CrewLastName, whereas the allotment projections use
			// CrwForeName and CrwSurname. Code that reads both kinds of view cannot share one
			// column name for the same kind of data.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewFirstName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewLastName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "RankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.RankId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "RankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.RankDescription, 255, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.RankShortCode, 15, 0, 0);
			// CrewStatus uses the 12-character identifier length, while StsId further down is
			// sized 6 and StsDesc is sized 50.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "CrewStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.CrewStatus, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.DepartmentShortCode, 10, 0, 0);
			// IsPermanentContract is the third nullable Boolean in this view, after IncludedCrew
			// and IsLeaver. All three register zeros for length, scale and precision.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "IsPermanentContract", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.IsPermanentContract, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "StsId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.StsId, 6, 0, 0);
			// StsDesc closes this method's list at twenty fields. The matching list in the next
			// method also ends with StsDesc at length 50.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsMvresultTypedView", "StsDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsMvresultFieldIndex.StsDesc, 50, 0, 0);
			
		}
		/// <summary>Method which fills the TypedView info objects</summary>
		private void InitProcSsftpPrlgetMismatchedCrewDetailsResultTypedViewInfos()
		{
			// Registers exactly the same twenty field names, types and sizes as the previous
			// method, but under the Result element name and its own enum. Any column change has to
			// be made in both methods and both enums to keep the two views aligned.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex), "ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView");
			// Each cast here goes through ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.
			// Copying a line from the method above without changing the enum would cast through
			// the other view's enum.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "ExcludedPpcId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ExcludedPpcId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "ServiceId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ServiceId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "IncludedCrew", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.IncludedCrew, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "IsLeaver", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.IsLeaver, 0, 0, 0);
			// Same nullable service dates as in the Mvresult view, again with zero size values.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ServiceStartDate, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "ServiceEndDate", typeof(System.Nullable<System.DateTime>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ServiceEndDate, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "ContractId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.ContractId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewFirstName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewLastName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "RankId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.RankId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "RankDescription", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.RankDescription, 255, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "RankShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.RankShortCode, 15, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "CrewStatus", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.CrewStatus, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "DepartmentShortCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.DepartmentShortCode, 10, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "IsPermanentContract", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.IsPermanentContract, 0, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "StsId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.StsId, 6, 0, 0);
			// Last of the twenty fields, mirroring the final line of the previous method.
			AddElementFieldInfo("ProcSsftpPrlgetMismatchedCrewDetailsResultTypedView", "StsDesc", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetMismatchedCrewDetailsResultFieldIndex.StsDesc, 50, 0, 0);
			
		}
		/// <summary>Method which fills the TypedView info objects</summary>
		private void InitProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedViewInfos()
		{
			// Registers twenty-three columns for the pay-centre allotment projection. It shares
			// twenty of them with the ship-management-office projection that follows, and adds
			// PlpId, CpcId and FundStatusId.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex), "ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView");
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "PtaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.PtaId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CalId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CalId, 12, 0, 0);
			// This projection names the crew identifier CrewId, while the invalid-allotment view
			// names the same-sized column CrwId.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrewId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrwSurname, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrwForeName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "BnfaccountName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.BnfaccountName, 400, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "BnfaccountNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.BnfaccountNumber, 70, 0, 0);
			// The currency column is WageCurrency here, whereas the invalid-allotment view calls
			// its 12-character currency column WageCur.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "WageCurrency", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.WageCurrency, 12, 0, 0);
			// The amount is named Amount in this view but WageAmount in the office projection.
			// Both use scale 2 and precision 19, so 17 integer digits and 2 decimals fit, as in
			// 12345678901234567.89.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "Amount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.Amount, 0, 2, 19);
			// InvoiceStatus is a Nullable<Int16>. Precision 5 is the digit count of its largest
			// value, 32767. Its descriptive text is registered separately as InvoiceStatusName, a
			// 200-character string.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "InvoiceStatus", typeof(System.Nullable<System.Int16>), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.InvoiceStatus, 0, 0, 5);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CenterId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CenterId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CenterName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CenterName, 500, 0, 0);
			// PlpId is one of the three columns this projection has that the office projection
			// does not.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "PlpId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.PlpId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "ClientId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.ClientId, 12, 0, 0);
			// AccountingCompanyId is sized 4 and VoucherNumber on the next line is sized 8. These
			// are the two shortest strings in this view, and the office projection declares the
			// same two sizes.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "AccountingCompanyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.AccountingCompanyId, 4, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.VoucherNumber, 8, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "InvoiceStatusName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.InvoiceStatusName, 200, 0, 0);
			// CpcId and FundStatusId, like PlpId, exist only in this projection and use the
			// 12-character identifier length.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "CpcId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.CpcId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "FundStatusId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.FundStatusId, 12, 0, 0);
			// TotalRowCount is the last field of this view. Being Nullable<Int32> with precision
			// 10, it can hold null, which the plain Int32 counts in the summary view cannot.
			AddElementFieldInfo("ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionTypedView", "TotalRowCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPrlgetOverallPayCenterAllotmentDetailsProjectionFieldIndex.TotalRowCount, 0, 0, 10);
			
		}
		/// <summary>Method which fills the TypedView info objects</summary>
		private void InitProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedViewInfos()
		{
			// Mirrors the pay-centre projection above but lacks PlpId, CpcId and FundStatusId, and
			// names its amount WageAmount rather than Amount. Code handling both views therefore
			// cannot assume identical field names or counts, which are twenty here against
			// twenty-three.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex), "ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView");
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "VesselName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.VesselName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "VesselId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.VesselId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "PtaId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.PtaId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "CalId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CalId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "CrewId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrewId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "CrwSurname", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrwSurname, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "CrwForeName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrwForeName, 60, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "CrwMiddleNames", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CrwMiddleNames, 100, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "BnfaccountName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.BnfaccountName, 400, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "BnfaccountNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.BnfaccountNumber, 70, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "WageCurrency", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.WageCurrency, 12, 0, 0);
			// Same decimal shape as the other amount columns: scale 2 and precision 19.
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "WageAmount", typeof(System.Nullable<System.Decimal>), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.WageAmount, 0, 2, 19);
			// Same nullable Int16 status with precision 5 as the pay-centre projection, paired
			// with InvoiceStatusName below.
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "InvoiceStatus", typeof(System.Nullable<System.Int16>), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.InvoiceStatus, 0, 0, 5);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "CenterId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CenterId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "CenterName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.CenterName, 500, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "ClientId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.ClientId, 12, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "AccountingCompanyId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.AccountingCompanyId, 4, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "VoucherNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.VoucherNumber, 8, 0, 0);
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "InvoiceStatusName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.InvoiceStatusName, 200, 0, 0);
			// TotalRowCount again closes the list as a nullable Int32 with precision 10, matching
			// the pay-centre projection's final field.
			AddElementFieldInfo("ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionTypedView", "TotalRowCount", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPrlgetOverallShipManOfficeAllotmentDetailsProjectionFieldIndex.TotalRowCount, 0, 0, 10);
			
		}
		/// <summary>Method which fills the TypedView info objects</summary>
		private void InitProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedViewInfos()
		{
			// Registers six columns for the payroll dynamic column headers result, following the
			// same enum-then-fields sequence as the other methods.
			AddFieldIndexEnumForElementName(typeof(ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex), "ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView");
			AddElementFieldInfo("ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView", "PayItemId", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PayItemId, 12, 0, 0);
			// PayItemName allows 255 characters, the same size as the rank-description and
			// allotment-type columns elsewhere in this file.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView", "PayItemName", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PayItemName, 255, 0, 0);
			// IsDeduction is a Nullable<Boolean>, so its CLR type can hold null in addition to
			// true or false.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView", "IsDeduction", typeof(System.Nullable<System.Boolean>), false, false, true, false,  (int)ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.IsDeduction, 0, 0, 0);
			// IsRequiredForLetter is a plain Boolean, unlike IsDeduction on the line above, so its
			// CLR type has no null to hold. Both register zero length, scale and precision.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView", "IsRequiredForLetter", typeof(System.Boolean), false, false, true, false,  (int)ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.IsRequiredForLetter, 0, 0, 0);
			// PsnPayAttribute is a Nullable<Int32> with precision 10, the digit count of
			// 2147483647.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView", "PsnPayAttribute", typeof(System.Nullable<System.Int32>), false, false, true, false,  (int)ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PsnPayAttribute, 0, 0, 10);
			// PayItemCode is sized 64, wider than the 12-character PayItemId. These two columns
			// are not interchangeable in size.
			AddElementFieldInfo("ProcSsftpPrlgetPayrollDynamicColumnHeadersResultTypedView", "PayItemCode", typeof(System.String), false, false, true, false,  (int)ProcSsftpPrlgetPayrollDynamicColumnHeadersResultFieldIndex.PayItemCode, 64, 0, 0);
			
		}
	}
}
