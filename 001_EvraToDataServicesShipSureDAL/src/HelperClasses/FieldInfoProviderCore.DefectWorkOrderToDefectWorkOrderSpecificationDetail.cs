/*
 * Registers ORM field metadata for eight defect work order entity types with the LLBLGen Pro field
 * info provider base class. Each Init method first binds an entity's field index enum to its
 * element name string. It then adds one field info per column, giving the .NET type, primary key,
 * foreign key, read-only and nullable flags, the enum index, and the maximum length, scale and
 * precision. The element name string is what ties the calls in a method together. The methods
 * share no state of their own, only what the base class collects.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	///		Meta-data information provider for the self service framework. 
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderEntity Entity Type.</summary>
		private void InitDefectWorkOrderEntityInfos()
		{
			// The enum type is bound to the element name before any field is added, so that the
			// element name and the enum indexes used below refer to the same entity. The literal
			// "DefectWorkOrderEntity" must be spelled identically in every call of this method. A
			// mismatch would file that field under a separate element name.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderFieldIndex), "DefectWorkOrderEntity");
			// Arguments after the type are, in order: isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, the field index, maximum length, scale and precision. AccId reads as a
			// nullable foreign key string of at most 12 characters. No field in this file is
			// marked read-only.
			AddElementFieldInfo("DefectWorkOrderEntity", "AccId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.AccId, 12, 0, 0);
			// CurId follows the same foreign key, nullable pattern as AccId, but with a maximum
			// length of 3 instead of the 12 used by most id columns here.
			AddElementFieldInfo("DefectWorkOrderEntity", "CurId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.CurId, 3, 0, 0);
			// The DalId* columns from here through DalIdStatus are all nullable foreign key
			// strings of length 12. Each one points at a separate lookup value, such as category,
			// impact, off-hire period, priority, site type, staff type or status.
			AddElementFieldInfo("DefectWorkOrderEntity", "DalIdCategory", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.DalIdCategory, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DalIdImpactOfDefect", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.DalIdImpactOfDefect, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DalIdOffhirePeriod", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.DalIdOffhirePeriod, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DalIdPriority", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.DalIdPriority, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DalIdSiteType", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.DalIdSiteType, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DalIdStaffType", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.DalIdStaffType, 12, 0, 0);
			// DalIdStatus closes the run of lookup foreign keys. The flag fields that follow are
			// plain columns with neither key flag set.
			AddElementFieldInfo("DefectWorkOrderEntity", "DalIdStatus", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.DalIdStatus, 12, 0, 0);
			// Boolean columns pass 0 for length, scale and precision because none of those limits
			// apply to a bit value. The Nullable<Boolean> type matches the isNullable flag of
			// true, so a null in the column maps to a null property value.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoApprovalRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoApprovalRequired, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoCanReportWorkDone", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoCanReportWorkDone, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoCanReschedule", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoCanReschedule, 0, 0, 0);
			// A maximum length of 250 bounds the comment text. Longer strings exceed the declared
			// column size.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoComment", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoComment, 250, 0, 0);
			// Audit "by" columns on this entity are nullable strings of length 20, while the
			// matching "on" columns are nullable DateTime values.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoCreatedBy", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoCreatedBy, 20, 0, 0);
			// DateTime columns, like booleans, carry 0 for length, scale and precision.
			// Nullable<DateTime> here means a work order can exist with no recorded creation time.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoCreatedOn, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoCritical", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoCritical, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoDamageFormNumber", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoDamageFormNumber, 20, 0, 0);
			// Scale 3 and precision 18 allow 18 significant digits with 3 after the decimal point,
			// leaving 15 before it. For example 123456789012345.678 fits, while a value with a
			// 16-digit integer part does not.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoDamageNumberSortIndex", typeof(Nullable<System.Decimal>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoDamageNumberSortIndex, 0, 3, 18);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoDefectDescription", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoDefectDescription, 1000, 0, 0);
			// The defect number sort index uses the same 18,3 decimal layout as the damage number
			// sort index above.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoDefectNumberSortIndex", typeof(Nullable<System.Decimal>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoDefectNumberSortIndex, 0, 3, 18);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoDispensationInPlace", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoDispensationInPlace, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoEstimatedCompletionDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoEstimatedCompletionDate, 0, 0, 0);
			// Scale 2 and precision 18 leave 16 integer digits and 2 fractional ones. A cost of
			// 1234.567 would have to be rounded to 1234.57 to fit the declared scale.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoEstimatedCost", typeof(Nullable<System.Decimal>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoEstimatedCost, 0, 2, 18);
			// Int32 columns pass a precision of 10, which matches the 10 digits of Int32.MaxValue
			// (2147483647). Length and scale stay 0.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoEstimatedPeriod", typeof(Nullable<System.Int32>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoEstimatedPeriod, 0, 0, 10);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoFoundDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoFoundDate, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoGuaranteeClaimNumber", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoGuaranteeClaimNumber, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoGuaranteeClaimRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoGuaranteeClaimRequired, 0, 0, 0);
			// The guarantee number sort index shares the 18,3 decimal layout of the other two sort
			// index fields.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoGuaranteeNumberSortIndex", typeof(Nullable<System.Decimal>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoGuaranteeNumberSortIndex, 0, 3, 18);
			// DwoId is the only field in this method with isPrimaryKey set. Unlike the other
			// columns, it is marked non-nullable and not a foreign key. It is a string id of
			// length 12, the same length that child entities use for their DwoId foreign keys
			// below.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderFieldIndex.DwoId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoIncludeInDamageForm", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoIncludeInDamageForm, 0, 0, 0);
			// The investigation analysis and conclusion fields allow 2000 characters, the largest
			// string limit in this method, shared with the two alert message fields further down.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoInvestigationAnalysis", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoInvestigationAnalysis, 2000, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoInvestigationConclusion", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoInvestigationConclusion, 2000, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoIsBlocked", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoIsBlocked, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoIsGasFree", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoIsGasFree, 0, 0, 0);
			// The Jsarequired and Mocrequired casing is taken as is from the enum member names,
			// which must match the element field names passed here.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoIsJsarequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoIsJsarequired, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoIsMocrequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoIsMocrequired, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoIsOffHire", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoIsOffHire, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoLastCompletedDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoLastCompletedDate, 0, 0, 0);
			// DwoName allows 100 characters and DwoNumber allows 20. Both are nullable, so neither
			// is enforced as a required value by this metadata.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoName", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoName, 100, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoNumber", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoNumber, 20, 0, 0);
			// Off-hire hours and minutes are separate nullable Int32 fields, each with precision
			// 10, so a duration is stored as two numbers rather than as one time span.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoOffHireHours", typeof(Nullable<System.Int32>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoOffHireHours, 0, 0, 10);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoOffHireMin", typeof(Nullable<System.Int32>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoOffHireMin, 0, 0, 10);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoOriginalDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoOriginalDueDate, 0, 0, 0);
			// DwoOriginator has a maximum length of 1, so it holds a single character code rather
			// than a name.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoOriginator", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoOriginator, 1, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoProposedStartDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoProposedStartDate, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoRegulatoryAuthority", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoRegulatoryAuthority, 0, 0, 0);
			// The repair specification allows 1000 characters, the same as the defect description.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoRepairSpecification", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoRepairSpecification, 1000, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoReportWorkDoneAlertMsg", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoReportWorkDoneAlertMsg, 2000, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoRescheduleAlertMsg", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoRescheduleAlertMsg, 2000, 0, 0);
			// DwoRescheduleCount is a nullable Int32 with precision 10, separate from the
			// DwoRescheduleDate DateTime that follows.
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoRescheduleCount", typeof(Nullable<System.Int32>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoRescheduleCount, 0, 0, 10);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoRescheduleDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoRescheduleDate, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoUpdatedBy", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "DwoYardGuaranteeClaimNo", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.DwoYardGuaranteeClaimNo, 20, 0, 0);
			// MaxRiskFactorRatId is a length-12 string like the id columns, but both key flags are
			// false, so it is not registered as a foreign key.
			AddElementFieldInfo("DefectWorkOrderEntity", "MaxRiskFactorRatId", typeof(System.String), false, false, false, true, (int)DefectWorkOrderFieldIndex.MaxRiskFactorRatId, 12, 0, 0);
			// NtyId is a foreign key with a maximum length of 6, shorter than the 12 used by the
			// other foreign keys in this method.
			AddElementFieldInfo("DefectWorkOrderEntity", "NtyId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.NtyId, 6, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "PgrId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "PjlId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.PjlId, 12, 0, 0);
			// PlkIdOffHireType and the P-prefixed ids around it are nullable foreign key strings
			// of length 12.
			AddElementFieldInfo("DefectWorkOrderEntity", "PlkIdOffHireType", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.PlkIdOffHireType, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "PrjId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.PrjId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "PtrId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.PtrId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "PwoId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.PwoId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "RnkId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.RnkId, 12, 0, 0);
			// Rowguid is a non-nullable Guid with neither key flag set, so it is a required column
			// but not the identity used for lookups. Each entity in this file registers one with
			// the same flags.
			AddElementFieldInfo("DefectWorkOrderEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderFieldIndex.Rowguid, 0, 0, 0);
			// VesId and VsaId complete the field list, which runs in alphabetical order of field
			// name. Each call passes its own enum index, so the call order does not decide a
			// field's position.
			AddElementFieldInfo("DefectWorkOrderEntity", "VesId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderEntity", "VsaId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderFieldIndex.VsaId, 12, 0, 0);
		}
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderAccessoryWorkEntity Entity Type.</summary>
		private void InitDefectWorkOrderAccessoryWorkEntityInfos()
		{
			// Same two-step pattern: bind the enum to "DefectWorkOrderAccessoryWorkEntity", then
			// add each of its fields under that exact name.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderAccessoryWorkFieldIndex), "DefectWorkOrderAccessoryWorkEntity");
			// DalId is a nullable foreign key string of length 12 for this accessory work row.
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "DalId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderAccessoryWorkFieldIndex.DalId, 12, 0, 0);
			// DawDeleted is a nullable boolean, so rows may carry true, false or no value for it.
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "DawDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderAccessoryWorkFieldIndex.DawDeleted, 0, 0, 0);
			// DawId is the primary key: a non-nullable, non-foreign-key string of length 12.
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "DawId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderAccessoryWorkFieldIndex.DawId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "DawUpdatedBy", typeof(System.String), false, false, false, true, (int)DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "DawUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderAccessoryWorkFieldIndex.DawUpdatedOn, 0, 0, 0);
			// DawValue holds up to 100 characters and may be null.
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "DawValue", typeof(System.String), false, false, false, true, (int)DefectWorkOrderAccessoryWorkFieldIndex.DawValue, 100, 0, 0);
			// DwoId here is a foreign key string of length 12 that is marked nullable, so this
			// metadata allows an accessory work row with no parent work order.
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "DwoId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderAccessoryWorkFieldIndex.DwoId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderAccessoryWorkEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderAccessoryWorkFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderCocDetailEntity Entity Type.</summary>
		private void InitDefectWorkOrderCocDetailEntityInfos()
		{
			// Binds the enum for "DefectWorkOrderCocDetailEntity" before its fields are
			// registered.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderCocDetailFieldIndex), "DefectWorkOrderCocDetailEntity");
			// Both DalId status columns on this entity are nullable foreign keys of length 12.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DalIdCocStatus", typeof(System.String), false, true, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DalIdCocStatus, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DalIdFlagStatus", typeof(System.String), false, true, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DalIdFlagStatus, 12, 0, 0);
			// DwcComment allows 1000 characters, four times the 250 allowed for the work order's
			// own comment.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcComment", typeof(System.String), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcComment, 1000, 0, 0);
			// Unlike the work order, this entity marks its audit columns as non-nullable. The "by"
			// columns are strings of length 20, and the "on" columns use plain System.DateTime,
			// matching the false nullable flag.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcCreatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderCocDetailFieldIndex.DwcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcCreatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderCocDetailFieldIndex.DwcCreatedOn, 0, 0, 0);
			// Both expiry dates are optional, as Nullable<DateTime> with the nullable flag set.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcExpiryDate, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcFlagExpiryDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcFlagExpiryDate, 0, 0, 0);
			// The Dwc* boolean flags from here on are nullable, except DwcIsDeleted.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcHasInformedClassSociety", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcHasInformedClassSociety, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcHasInformedVesselFlag", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcHasInformedVesselFlag, 0, 0, 0);
			// DwcId is the primary key of this entity: a required string of length 12.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderCocDetailFieldIndex.DwcId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsCertificateStatusChanged", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsCertificateStatusChanged, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsClassApprovalRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsClassApprovalRequired, 0, 0, 0);
			// The Conditionof and ConditionOf casing differs between these names. Each string must
			// match its enum member exactly as written.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsConditionofClassIssued", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofClassIssued, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsConditionOfClassRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionOfClassRequired, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsConditionofExemptionIssued", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsConditionofExemptionIssued, 0, 0, 0);
			// DwcIsDeleted is a non-nullable System.Boolean, unlike the nullable deleted flags on
			// the other child entities, so every row must hold true or false.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsDeleted", typeof(System.Boolean), false, false, false, false, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsDeleted, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsFlagApprovalRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsFlagApprovalRequired, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcIsFlagDispensationRequired", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderCocDetailFieldIndex.DwcIsFlagDispensationRequired, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcUpdatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderCocDetailFieldIndex.DwcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwcUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderCocDetailFieldIndex.DwcUpdatedOn, 0, 0, 0);
			// DwoId is a foreign key here and is marked non-nullable, so every detail row must
			// reference a work order.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "DwoId", typeof(System.String), false, true, false, false, (int)DefectWorkOrderCocDetailFieldIndex.DwoId, 12, 0, 0);
			// Rowguid follows the same required, non-key Guid pattern as on the other entities.
			AddElementFieldInfo("DefectWorkOrderCocDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderCocDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderDocumentEntity Entity Type.</summary>
		private void InitDefectWorkOrderDocumentEntityInfos()
		{
			// Binds the enum for "DefectWorkOrderDocumentEntity" before adding its fields.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderDocumentFieldIndex), "DefectWorkOrderDocumentEntity");
			// DalId is a nullable foreign key of length 12 on the document row.
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DalId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderDocumentFieldIndex.DalId, 12, 0, 0);
			// The created and updated audit columns on documents are required. The "by" columns
			// allow 20 characters and the "on" columns use non-nullable DateTime.
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdCreatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderDocumentFieldIndex.DwdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdCreatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderDocumentFieldIndex.DwdCreatedOn, 0, 0, 0);
			// DwdDeleted is an optional boolean, unlike the required DwcIsDeleted on the detail
			// entity above.
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderDocumentFieldIndex.DwdDeleted, 0, 0, 0);
			// DwdId is the document's primary key: required, not a foreign key, with a length of
			// 12.
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderDocumentFieldIndex.DwdId, 12, 0, 0);
			// The title allows 250 characters and may be null.
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdTitle", typeof(System.String), false, false, false, true, (int)DefectWorkOrderDocumentFieldIndex.DwdTitle, 250, 0, 0);
			// DwdTransferToOffice is an optional boolean flag with no length, scale or precision.
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdTransferToOffice", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderDocumentFieldIndex.DwdTransferToOffice, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdUpdatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderDocumentFieldIndex.DwdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderDocumentFieldIndex.DwdUpdatedOn, 0, 0, 0);
			// The document's DwoId foreign key is nullable, as on the accessory work entity.
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "DwoId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderDocumentFieldIndex.DwoId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderDocumentFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderRelatedJobEntity Entity Type.</summary>
		private void InitDefectWorkOrderRelatedJobEntityInfos()
		{
			// Binds the enum for "DefectWorkOrderRelatedJobEntity" before its fields.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderRelatedJobFieldIndex), "DefectWorkOrderRelatedJobEntity");
			// This entity carries three nullable foreign keys of length 12: DwoId, PwhId and
			// PwoId.
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "DwoId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderRelatedJobFieldIndex.DwoId, 12, 0, 0);
			// DwrDeleted and DwrReported are both optional booleans.
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "DwrDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderRelatedJobFieldIndex.DwrDeleted, 0, 0, 0);
			// DwrId is the primary key: a required string of length 12.
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "DwrId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderRelatedJobFieldIndex.DwrId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "DwrReported", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderRelatedJobFieldIndex.DwrReported, 0, 0, 0);
			// DwrUpdatedBy and DwrUpdatedOn are required. This entity registers no created audit
			// columns.
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "DwrUpdatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "DwrUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderRelatedJobFieldIndex.DwrUpdatedOn, 0, 0, 0);
			// PwhId and PwoId are the remaining two nullable foreign keys of length 12.
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "PwhId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderRelatedJobFieldIndex.PwhId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "PwoId", typeof(System.String), false, true, false, true, (int)DefectWorkOrderRelatedJobFieldIndex.PwoId, 12, 0, 0);
			// Rowguid follows the same required, non-key Guid pattern as on the other entities.
			AddElementFieldInfo("DefectWorkOrderRelatedJobEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderRelatedJobFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderRequisitionEntity Entity Type.</summary>
		private void InitDefectWorkOrderRequisitionEntityInfos()
		{
			// Binds the enum for "DefectWorkOrderRequisitionEntity" before its fields.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderRequisitionFieldIndex), "DefectWorkOrderRequisitionEntity");
			// DrqDeleted is an optional boolean. The update audit pair after DrqId is required.
			AddElementFieldInfo("DefectWorkOrderRequisitionEntity", "DrqDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderRequisitionFieldIndex.DrqDeleted, 0, 0, 0);
			// DrqId is the primary key of a requisition link row, a required string of length 12.
			AddElementFieldInfo("DefectWorkOrderRequisitionEntity", "DrqId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderRequisitionFieldIndex.DrqId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRequisitionEntity", "DrqUpdatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderRequisitionFieldIndex.DrqUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRequisitionEntity", "DrqUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderRequisitionFieldIndex.DrqUpdatedOn, 0, 0, 0);
			// DwoId is a required foreign key here, so each requisition row must belong to a work
			// order.
			AddElementFieldInfo("DefectWorkOrderRequisitionEntity", "DwoId", typeof(System.String), false, true, false, false, (int)DefectWorkOrderRequisitionFieldIndex.DwoId, 12, 0, 0);
			// OrdId is required and has length 12, but it is not flagged as a foreign key.
			// Relationship metadata therefore does not come from this flag.
			AddElementFieldInfo("DefectWorkOrderRequisitionEntity", "OrdId", typeof(System.String), false, false, false, false, (int)DefectWorkOrderRequisitionFieldIndex.OrdId, 12, 0, 0);
			// Rowguid is required and carries neither key flag.
			AddElementFieldInfo("DefectWorkOrderRequisitionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderRequisitionFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderRescheduledEntity Entity Type.</summary>
		private void InitDefectWorkOrderRescheduledEntityInfos()
		{
			// Binds the enum for "DefectWorkOrderRescheduledEntity" before its fields.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderRescheduledFieldIndex), "DefectWorkOrderRescheduledEntity");
			// DalIdStatus is a nullable foreign key of length 12, as on the work order itself.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DalIdStatus", typeof(System.String), false, true, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DalIdStatus, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorActive", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorActive, 0, 0, 0);
			// DorApprovedBy is a plain nullable string of length 12. The role identifier that
			// follows is a foreign key of length 20.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorApprovedBy", typeof(System.String), false, false, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorApprovedBy, 12, 0, 0);
			// The role identifier foreign keys on this entity use length 20, unlike the length 12
			// of the id foreign keys.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorApprovedByRoleIdentifier", typeof(System.String), false, true, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorApprovedByRoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorApprovedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorApprovedOn, 0, 0, 0);
			// The approver remark and DorReason both allow 255 characters. Only DorReason is
			// required.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorApproverRemark", typeof(System.String), false, false, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorApproverRemark, 255, 0, 0);
			// DorDueDate and DorRescheduledDate are required System.DateTime values. The requested
			// due date and the approval or request timestamps are optional.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorDueDate", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderRescheduledFieldIndex.DorDueDate, 0, 0, 0);
			// DorId is the primary key, a required string of length 12.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderRescheduledFieldIndex.DorId, 12, 0, 0);
			// DorReason is required, so a reschedule row cannot be stored without one.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorReason", typeof(System.String), false, false, false, false, (int)DefectWorkOrderRescheduledFieldIndex.DorReason, 255, 0, 0);
			// DorRequestedBy mirrors DorApprovedBy: a nullable length-12 string that is not a key.
			// Its role identifier is a length-20 foreign key.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorRequestedBy", typeof(System.String), false, false, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorRequestedBy, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorRequestedByRoleIdentifier", typeof(System.String), false, true, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorRequestedByRoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorRequestedDueDate", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorRequestedDueDate, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorRequestedOn", typeof(Nullable<System.DateTime>), false, false, false, true, (int)DefectWorkOrderRescheduledFieldIndex.DorRequestedOn, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorRescheduledDate", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderRescheduledFieldIndex.DorRescheduledDate, 0, 0, 0);
			// The update audit pair on this entity is required, with a "by" length of 20.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorUpdatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderRescheduledFieldIndex.DorUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DorUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderRescheduledFieldIndex.DorUpdatedOn, 0, 0, 0);
			// DwoId and PwrId are both required foreign keys of length 12, so a reschedule row
			// must reference both.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "DwoId", typeof(System.String), false, true, false, false, (int)DefectWorkOrderRescheduledFieldIndex.DwoId, 12, 0, 0);
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "PwrId", typeof(System.String), false, true, false, false, (int)DefectWorkOrderRescheduledFieldIndex.PwrId, 12, 0, 0);
			// Rowguid is again a required Guid with no key flags.
			AddElementFieldInfo("DefectWorkOrderRescheduledEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderRescheduledFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes the FieldInfoObjects for the DefectWorkOrderSpecificationDetailEntity Entity Type.</summary>
		private void InitDefectWorkOrderSpecificationDetailEntityInfos()
		{
			// Binds the enum for "DefectWorkOrderSpecificationDetailEntity" before its fields.
			AddFieldIndexEnumForElementName(typeof(DefectWorkOrderSpecificationDetailFieldIndex), "DefectWorkOrderSpecificationDetailEntity");
			// DwjDeleted is an optional boolean, and DwjDescription allows up to 1000 characters.
			AddElementFieldInfo("DefectWorkOrderSpecificationDetailEntity", "DwjDeleted", typeof(Nullable<System.Boolean>), false, false, false, true, (int)DefectWorkOrderSpecificationDetailFieldIndex.DwjDeleted, 0, 0, 0);
			AddElementFieldInfo("DefectWorkOrderSpecificationDetailEntity", "DwjDescription", typeof(System.String), false, false, false, true, (int)DefectWorkOrderSpecificationDetailFieldIndex.DwjDescription, 1000, 0, 0);
			// DwjId is the primary key, a required string of length 12.
			AddElementFieldInfo("DefectWorkOrderSpecificationDetailEntity", "DwjId", typeof(System.String), true, false, false, false, (int)DefectWorkOrderSpecificationDetailFieldIndex.DwjId, 12, 0, 0);
			// The update audit pair is required. The "by" column allows 20 characters.
			AddElementFieldInfo("DefectWorkOrderSpecificationDetailEntity", "DwjUpdatedBy", typeof(System.String), false, false, false, false, (int)DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("DefectWorkOrderSpecificationDetailEntity", "DwjUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)DefectWorkOrderSpecificationDetailFieldIndex.DwjUpdatedOn, 0, 0, 0);
			// DwoId is a required foreign key, so each specification detail row must reference a
			// work order.
			AddElementFieldInfo("DefectWorkOrderSpecificationDetailEntity", "DwoId", typeof(System.String), false, true, false, false, (int)DefectWorkOrderSpecificationDetailFieldIndex.DwoId, 12, 0, 0);
			// Rowguid closes this entity's fields, registered as a required Guid with no key
			// flags, as on every entity in this file.
			AddElementFieldInfo("DefectWorkOrderSpecificationDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)DefectWorkOrderSpecificationDetailFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
