/*
 * Registers column metadata for six read-only typed views with LLBLGen Pro's field-info provider
 * base class. Each private Init method works the same way. It first links one field-index enum
 * type to a view's element-name string, then makes one AddElementFieldInfo call per column,
 * passing the column name, .NET type, four flags, the enum-derived index and
 * length/scale/precision. All six methods write into registries held by the shared base provider
 * and keyed by the element-name string, so the name must be spelled identically in every call of a
 * method. The methods only add entries and return nothing.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implementation of the FieldInfoProviderCore. This class is not derived from CommonFieldInfoProviderBase.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes all fieldinfo objects in this provider for the typedview: ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView</summary>
		private void InitProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedViewInfos()
		{
			// This links the field-index enum type to the element-name string that every later
			// call in this method repeats verbatim. Renaming the view means changing all 67
			// occurrences together. If one copy differs, that column's info is filed under an
			// element the enum was never linked to.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex), "ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView");
			// The arguments, positionally, are: element name; field name; .NET type; then the four
			// flags isPrimaryKey, isForeignKey, isReadOnly, isNullable (false, false, true, false
			// here); then the field index; then max length, scale and precision. For CrewSurname
			// that gives a String of at most 60 characters with scale 0 and precision 0.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewSurname", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewSurname, 60, 0, 0);
			// The forename gets the same 60-character limit as the surname. The index is the enum
			// member cast to int, so it comes from the enum declaration, not from where this call
			// sits in the list.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewForeName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewForeName, 60, 0, 0);
			// The middle-names column allows 100 characters, wider than the 60 used for surname
			// and forename.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewMiddleNames", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewMiddleNames, 100, 0, 0);
			// A nullable DateTime has a fixed size, so max length, scale and precision are all 0.
			// Only strings carry a length and only integers carry a precision in this file.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewDob", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewDob, 0, 0, 0);
			// A max length of 6 is recorded for this string column. Each string field's trailing
			// three numbers are its length followed by 0, 0.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "NatId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NatId, 6, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPcn", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPcn, 20, 0, 0);
			// The management field and the CrsId field below are both strings with length 12, the
			// width shared by most of the Id-style string columns in this file.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewManagementOff", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewManagementOff, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrsId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrsId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewEmploymentType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewEmploymentType, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewCityBirth", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewCityBirth, 60, 0, 0);
			// Int32 columns get length 0, scale 0 and precision 10, because Int32.MaxValue
			// (2147483647) has ten decimal digits. Every Int32 field in the six methods uses this
			// same 0, 0, 10 triple.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPlanRestrictType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPlanRestrictType, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "PromotableToRank", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PromotableToRank, 255, 0, 0);
			// Nullable Boolean columns, like DateTime ones, carry 0 for length, scale and
			// precision.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsForceMedicalDisplay", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsForceMedicalDisplay, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewSeniorityDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewSeniorityDate, 0, 0, 0);
			// The employee number is text limited to 20 characters rather than an integer type, so
			// leading characters are kept as stored.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewEmployeeNo", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewEmployeeNo, 20, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewNationalityDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewNationalityDesc, 50, 0, 0);
			// The rank description allows 255 characters, while the short code on the next line is
			// capped at 15.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "PersonalRankDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PersonalRankDesc, 255, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "PersonalRankShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PersonalRankShortCode, 15, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewMobCellDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewMobCellDesc, 255, 0, 0);
			// The owner pool id uses the common 12-character Id width. Its description on the next
			// line allows 100.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewOwnerPoolId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewOwnerPoolId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewOwnerPoolDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewOwnerPoolDesc, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "MovementTypeDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.MovementTypeDesc, 50, 0, 0);
			// ServiceStartDate is registered here for this view only. The dispensation-details
			// view registers its own ServiceStartDate entry under a different element name, and
			// the two do not share metadata.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.ServiceStartDate, 0, 0, 0);
			// VesselName is 100 characters in this view, but 60 in the vessels lookup and
			// dispensation-details views. Each view keeps its own limits even for columns with the
			// same name.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.VesselName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "SopsignedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.SopsignedDate, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "SeamanBook", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.SeamanBook, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "AvailableFrom", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.AvailableFrom, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "PreferredOnboard", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PreferredOnboard, 0, 0, 0);
			// The contract length is an Int32 (precision 10). Its unit is held separately in the
			// next field as a single character.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "LengthOfContract", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.LengthOfContract, 0, 0, 10);
			// Both the field-name string and the enum member are spelled LengthofContractUnit,
			// with a lowercase "of", unlike LengthOfContract just above. The two spellings must
			// stay identical to each other for the name and index to refer to the same column.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "LengthofContractUnit", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.LengthofContractUnit, 1, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPermanentContractId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPermanentContractId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IndosCertificateNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IndosCertificateNumber, 30, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewServiceId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewServiceId, 12, 0, 0);
			// JobCode allows 256 characters and CostCenterDesc on the next line allows 1024, the
			// widest finite string lengths in this view.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "JobCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.JobCode, 256, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CostCenterDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CostCenterDesc, 1024, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "FleetDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.FleetDescription, 60, 0, 0);
			// The max length here is 2147483647, which equals Int32.MaxValue, the largest value
			// the int length parameter can hold. It is far above every other length in the file.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPromotionStatusDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionStatusDesc, 2147483647, 0, 0);
			// The colour field is limited to 9 characters. The same 9 is used for NtbrstatusColor
			// below and for StatusColorCode in the memo view.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPromotionStatusColor", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionStatusColor, 9, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsCrewMobileUser", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewMobileUser, 0, 0, 0);
			// This is the first of several nullable Boolean flags in a row, each registered with
			// 0, 0, 0 like the other Booleans.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsCrewPartiallyVaccinated", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewPartiallyVaccinated, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsCrewVaccineDetailsPresent", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewVaccineDetailsPresent, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsCrewCompatibleIconVisible", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewCompatibleIconVisible, 0, 0, 0);
			// The email column allows 100 characters.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "PrimaryEmailId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.PrimaryEmailId, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewRecruitmentTrackingId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewRecruitmentTrackingId, 12, 0, 0);
			// MovementTypeId is a 50-character string, unlike the 12-character width most other Id
			// columns use, so it follows its own limit.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "MovementTypeId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.MovementTypeId, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CanIsEstimated", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CanIsEstimated, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewAvailabilityNotificationId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewAvailabilityNotificationId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsCrewPrimaryAddressPresent", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewPrimaryAddressPresent, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsPlanningApplicable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPromotionHeaderId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionHeaderId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "DepartmentId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.DepartmentId, 6, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "DepartmentName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.DepartmentName, 30, 0, 0);
			// The mobile number is stored as text of up to 110 characters, not as a numeric type.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPrimaryMobileNumber", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPrimaryMobileNumber, 110, 0, 0);
			// The four Ntbrstatus fields form a group: an Id of 12, a short code and a description
			// of 50 each, and a colour of 9.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "NtbrstatusId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "NtbrstatusShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusShortCode, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "NtbrstatusDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusDesc, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "NtbrstatusColor", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.NtbrstatusColor, 9, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsCrewPromotionExcluded", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsCrewPromotionExcluded, 0, 0, 0);
			// This date field's name string and enum member share the same spelling, "Assesment".
			// Both must be changed together if renamed.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPromotionNextAssesment", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionNextAssesment, 0, 0, 0);
			// The exclusion remarks allow 2000 characters, the second-largest finite string length
			// in this view after CostCenterDesc.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewPromotionExcludedRemarks", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewPromotionExcludedRemarks, 2000, 0, 0);
			// The benefits count is an Int32 with precision 10, following the same rule as the
			// other integer fields.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "TotalActiveBenefits", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.TotalActiveBenefits, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "DataConsentDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.DataConsentDate, 0, 0, 0);
			// This is the only Int64 column in the file. Its precision is 19 because
			// Int64.MaxValue (9223372036854775807) has nineteen decimal digits.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CrewGlobalId", typeof(System.Nullable<System.Int64>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CrewGlobalId, 0, 0, 19);
			// The compatible-crew name allows 500 characters. The matching PCN on the next line
			// uses the same 20-character limit as CrewPcn above.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CompatibleCrewName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CompatibleCrewName, 500, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "CompatibleCrewPcn", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.CompatibleCrewPcn, 20, 0, 0);
			// This is the last column of the first view. Adding a column needs both a new enum
			// member and a new call here with that member's cast as the index. The two are tied
			// only by that cast.
			base.AddElementFieldInfo("ProcSsftpCrwGetCrewHeaderDetailsByIdResultTypedView", "IsDeregistered", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetCrewHeaderDetailsByIdResultFieldIndex.IsDeregistered, 0, 0, 0);

		}
		/// <summary>Initializes all fieldinfo objects in this provider for the typedview: ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView</summary>
		private void InitProcSsftpCrwgetCrewUserVesselsLookupResultTypedViewInfos()
		{
			// This begins the second view's registration. It uses its own field-index enum and
			// element name, so its indexes are independent of the crew-header view's.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex), "ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView");
			// The vessel id uses the 12-character Id width. Every column in this view is likewise
			// registered read-only and with isNullable false.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "VesselId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselName, 60, 0, 0);
			// The IMO-number column is text capped at 8 characters.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "VesImonumber", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesImonumber, 8, 0, 0);
			// The country id is limited to 4 characters.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "CountryId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.CountryId, 4, 0, 0);
			// The vessel type text allows 60 characters and its id on the next line allows 6.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "VesselType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselType, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "VesselTypeId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselTypeId, 6, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "VesselManagementStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselManagementStatus, 30, 0, 0);
			// TotalOnboard is a nullable Int32 with precision 10.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "TotalOnboard", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.TotalOnboard, 0, 0, 10);
			// The two Boolean flags here and on the next line carry 0, 0, 0.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "IsForwardPlanningApplicable", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.IsForwardPlanningApplicable, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "IsOptimiserEnabled", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.IsOptimiserEnabled, 0, 0, 0);
			// The last column of the vessels view is a 6-character string.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrewUserVesselsLookupResultTypedView", "VesselGenType", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrewUserVesselsLookupResultFieldIndex.VesselGenType, 6, 0, 0);

		}
		/// <summary>Initializes all fieldinfo objects in this provider for the typedview: ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView</summary>
		private void InitProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedViewInfos()
		{
			// This starts the third view, which has its own enum and element name.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex), "ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView");
			// This view names its vessel column VesName, capped at 128. Code reading vessel names
			// must use the name registered for each view.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "VesName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.VesName, 128, 0, 0);
			// The due-days count is an Int32 (precision 10), so whole numbers only.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "NoOfDueDays", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.NoOfDueDays, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "RankDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.RankDesc, 255, 0, 0);
			// FirstName, MiddleName and LastName use lengths 60, 100 and 60, the same widths as
			// the forename, middle-names and surname columns of the crew-header view.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "FirstName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.FirstName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "MiddleName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.MiddleName, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "LastName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.LastName, 60, 0, 0);
			// PlanningType is registered only as a nullable Int32 with precision 10. What its
			// values mean is not recorded in this metadata.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "PlanningType", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.PlanningType, 0, 0, 10);
			// The reject reason allows 100 characters.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "RejectReason", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.RejectReason, 100, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.CrewId, 12, 0, 0);
			// PlanningCell is 128 characters and CellManager on the next line is 160.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "PlanningCell", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.PlanningCell, 128, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "CellManager", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.CellManager, 160, 0, 0);
			// Status is another Int32 code with precision 10. Like PlanningType, only its type and
			// precision are recorded.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "Status", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.Status, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "UsvisaRequired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.UsvisaRequired, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "IsCritical", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.IsCritical, 0, 0, 0);
			// AssignedRecruiter is text capped at 128 characters.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "AssignedRecruiter", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.AssignedRecruiter, 128, 0, 0);
			// DateReceived is a nullable DateTime, while ExactDateNeeded on the next line is
			// registered as a String of length 128. Consumers therefore receive that second value
			// as text, not as a DateTime.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "DateReceived", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.DateReceived, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "ExactDateNeeded", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.ExactDateNeeded, 128, 0, 0);
			// The last column of this view is an Int32 count with precision 10.
			base.AddElementFieldInfo("ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultTypedView", "NumberOfBerth", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetCriticalAndRejectedPlanningDetailsForVesselResultFieldIndex.NumberOfBerth, 0, 0, 10);

		}
		/// <summary>Initializes all fieldinfo objects in this provider for the typedview: ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView</summary>
		private void InitProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedViewInfos()
		{
			// This begins the fourth view's registration with its own enum type and element-name
			// string.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex), "ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView");
			// CrqId and the next field, CrwId, both use the 12-character Id width.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "CrqId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.CrqId, 12, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "CrwId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.CrwId, 12, 0, 0);
			// The type description and the document name on the next line are each capped at 80
			// characters.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "CrqTypeDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.CrqTypeDesc, 80, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "DocumentName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.DocumentName, 80, 0, 0);
			// The status group has a 50-character short code, a 500-character description and a
			// 9-character colour code.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "StatusShortCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.StatusShortCode, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "StatusDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.StatusDesc, 500, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "StatusColorCode", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.StatusColorCode, 9, 0, 0);
			// The total and unread memo counts are both Int32 with precision 10. Nothing in this
			// metadata ties one count to the other.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "TotalMemoCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.TotalMemoCount, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "UnreadMemoCount", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.UnreadMemoCount, 0, 0, 10);
			// The last column of the memo view is an 80-character description.
			base.AddElementFieldInfo("ProcSsftpCrwgetCrmemoDetailsByServiceIdResultTypedView", "RqrDesc", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwgetCrmemoDetailsByServiceIdResultFieldIndex.RqrDesc, 80, 0, 0);

		}
		/// <summary>Initializes all fieldinfo objects in this provider for the typedview: ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView</summary>
		private void InitProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedViewInfos()
		{
			// This starts the fifth view. Its element name differs from the summary view that
			// follows, although both use the same input naming.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex), "ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView");
			// The dispensation id and the crew id further down both use the 12-character Id width.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "DispensationId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DispensationId, 12, 0, 0);
			// First and last names are 60 characters each here.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "CrewFirstName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.CrewFirstName, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "CrewLastName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.CrewLastName, 60, 0, 0);
			// The document description allows 80 characters.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "DocumentDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DocumentDescription, 80, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "ServiceStartDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.ServiceStartDate, 0, 0, 0);
			// RankDescription is capped at 60 here, while PersonalRankDesc in the crew-header view
			// allows 255.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "RankDescription", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.RankDescription, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "VesselName", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.VesselName, 60, 0, 0);
			// The dispensation status is a 60-character string here, not an Int32 code as Status
			// is in the planning view.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "DispensationStatus", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DispensationStatus, 60, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "CrewId", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.CrewId, 12, 0, 0);
			// The nullable Boolean fields here and on the next-but-one lines carry 0, 0, 0 for
			// length, scale and precision.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "IsExpired", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.IsExpired, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "DispensationExpiresOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.DispensationExpiresOn, 0, 0, 0);
			// The requester and approver each hold up to 50 characters, and each is paired with a
			// nullable DateTime.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "RequestedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.RequestedBy, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "RequestedOn", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.RequestedOn, 0, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "ApprovedBy", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.ApprovedBy, 50, 0, 0);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "ApprovedDate", typeof(System.Nullable<System.DateTime>), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.ApprovedDate, 0, 0, 0);
			// The lock flag is a nullable Boolean registered like the others.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "IsCrewLock", typeof(System.Nullable<System.Boolean>), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.IsCrewLock, 0, 0, 0);
			// Notes allows 1024 characters, the largest length in this view.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationDetailsByPoolIdResultTypedView", "Notes", typeof(System.String), false, false, true, false, (int)ProcSsftpCrwGetDispensationDetailsByPoolIdResultFieldIndex.Notes, 1024, 0, 0);

		}
		/// <summary>Initializes all fieldinfo objects in this provider for the typedview: ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView</summary>
		private void InitProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedViewInfos()
		{
			// This starts the sixth view, which registers only three columns.
			base.AddFieldIndexEnumForElementName(typeof(ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex), "ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView");
			// All three summary columns are nullable Int32 counts with length 0, scale 0 and
			// precision 10.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView", "NoOfDraft", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.NoOfDraft, 0, 0, 10);
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView", "NoOfActiveOnboard", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.NoOfActiveOnboard, 0, 0, 10);
			// This final registration ends the last Init method. Each of the three columns keeps
			// its own enum-derived index.
			base.AddElementFieldInfo("ProcSsftpCrwGetDispensationSummaryByPoolIdResultTypedView", "NoOfExpiringExpired", typeof(System.Nullable<System.Int32>), false, false, true, false, (int)ProcSsftpCrwGetDispensationSummaryByPoolIdResultFieldIndex.NoOfExpiringExpired, 0, 0, 10);

		}
	}
}
