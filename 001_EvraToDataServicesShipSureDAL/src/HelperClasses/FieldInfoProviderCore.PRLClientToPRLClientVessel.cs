/*
 * Registers per-field metadata for nine payroll-client entities with LLBLGen Pro's
 * FieldInfoProviderBase. For each field it records the .NET type, the primary-key, foreign-key,
 * read-only and nullable flags, the field index, the maximum length, the scale and the precision.
 * Each Init method covers one entity: it first registers that entity's field-index enum under the
 * entity name, then makes one AddElementFieldInfo call per field under the same name string. Every
 * entity here has exactly one primary-key field, a 12-character string, and no field is flagged
 * read-only.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// FieldInfoProviderCore for the [EvraTo.DataServices.ShipSure.DAL] database.
	///</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region InitClass/InitMappings

		/// <summary>PRLClientEntity's FieldInfo object</summary>
		private void InitPRLClientEntityInfos()
		{
			// Registers the enum whose members index PRLClientEntity's fields, keyed by the
			// element name string. Every AddElementFieldInfo call below must pass exactly the same
			// string; a differently spelled name would be a different element key.
			AddFieldIndexEnumForElementName(typeof(PRLClientFieldIndex), "PRLClientEntity");
			// Arguments after the type are, in order: isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale, precision. So CenId is a plain nullable
			// string of at most 12 characters with no key role. Here it is not a foreign key,
			// unlike CenId on PrlclientDefaultPayCentreEntity.
			AddElementFieldInfo("PRLClientEntity", "CenId", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.CenId, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliAccountsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliAccountsActive, 0, 0, 0);
			// A plain System.Boolean is flagged not nullable, while the Nullable<Boolean> fields
			// around it are flagged nullable. This file keeps that pairing for every value-type
			// field, so changing one without the other would make the metadata disagree with the
			// property type.
			AddElementFieldInfo("PRLClientEntity", "CliActive", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliActive, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliActiveLeave", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliActiveLeave, 0, 0, 0);
			// Int32 fields carry precision 10 and scale 0 because the largest Int32,
			// 2,147,483,647, has ten digits. Length stays 0 since it only applies to strings.
			AddElementFieldInfo("PRLClientEntity", "CliAllotmentFileOption", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliAllotmentFileOption, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliAllowPreProcessEstimations", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliAllowPreProcessEstimations, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliApproveDueDay", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliApproveDueDay, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliCheckPreviousMonthPosted", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliCheckPreviousMonthPosted, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliContractDatesDiff", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliContractDatesDiff, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliContractDatesLock", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliContractDatesLock, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliContractDaysDiff", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliContractDaysDiff, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliCreatedBy", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.CliCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PRLClientFieldIndex.CliCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliCrewChangeInOffice", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliCrewChangeInOffice, 0, 0, 0);
			// CliDescription is the only string on this entity flagged not nullable, with the
			// largest length here, 255 characters. A null description breaks that declared rule
			// even though the string type itself allows null.
			AddElementFieldInfo("PRLClientEntity", "CliDescription", typeof(System.String), false, false, false, false,  (int)PRLClientFieldIndex.CliDescription, 255, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliEarningDeductionApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliEarningDeductionApplicable, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliEditInitial", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliEditInitial, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliEnableRateSeniority", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliEnableRateSeniority, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliEnableVesselEmail", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliEnableVesselEmail, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PRLClientFieldIndex.CliEndDate, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliExcludedFromPayments", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliExcludedFromPayments, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliExcludeTravelDays", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliExcludeTravelDays, 0, 0, 0);
			// CliId is the entity's sole primary key (first flag true) and is therefore not
			// nullable. Other entities in this file reference it through their own CliId fields,
			// flagged as foreign keys with the same 12-character length.
			AddElementFieldInfo("PRLClientEntity", "CliId", typeof(System.String), true, false, false, false,  (int)PRLClientFieldIndex.CliId, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliImportExpenses", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliImportExpenses, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliImportOTHoursTA", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliImportOTHoursTA, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIncludeAllCrew", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliIncludeAllCrew, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIncludeExtraCrewInPortage", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIncludeExtraCrewInPortage, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIncludeExtraCrewInSummaryReport", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIncludeExtraCrewInSummaryReport, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIncludeOnlyOnboardandTransit", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIncludeOnlyOnboardandTransit, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliInsertCertificatePayments", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliInsertCertificatePayments, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsFdsrequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsFdsrequired, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsFirstSetupTemplate", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsFirstSetupTemplate, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsLeisure", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliIsLeisure, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsPensionFundApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsPensionFundApplicable, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsPensionFundMatch", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsPensionFundMatch, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsPortageSplitByCategory", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsPortageSplitByCategory, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsSignOffSignOnDateVisible", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsSignOffSignOnDateVisible, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsUnionFeesApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsUnionFeesApplicable, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliIsVesselOnboard", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliIsVesselOnboard, 0, 0, 0);
			// CliLeaveType is a required Int32 (not nullable), unlike the neighbouring optional
			// Int32 settings, so a value must always be present.
			AddElementFieldInfo("PRLClientEntity", "CliLeaveType", typeof(System.Int32), false, false, false, false,  (int)PRLClientFieldIndex.CliLeaveType, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliMaxOverTimeHours", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliMaxOverTimeHours, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliMaxTravelDays", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliMaxTravelDays, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliObsubmissionDay", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliObsubmissionDay, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliPayPeriodClosureBehaviour", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliPayPeriodClosureBehaviour, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliPayslipFormat", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliPayslipFormat, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliPaySlipToSeaFarer", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliPaySlipToSeaFarer, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliPaySlipToVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliPaySlipToVessel, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliPaysplit", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliPaysplit, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliPermitAllAdj", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliPermitAllAdj, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliPermitAllMovement", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliPermitAllMovement, 0, 0, 0);
			// Decimal with scale 2 and precision 18 allows 16 digits before the point and 2 after.
			// For example, 1234567890123456.78 fits the declaration, while 0.125 has one decimal
			// more than the scale.
			AddElementFieldInfo("PRLClientEntity", "CliPfmaxContributionLimit", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLClientFieldIndex.CliPfmaxContributionLimit, 0, 2, 18);
			AddElementFieldInfo("PRLClientEntity", "CliProcessOnVessel", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliProcessOnVessel, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliReceiveDueDay", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliReceiveDueDay, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliRestrictOverdueContracts", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliRestrictOverdueContracts, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliSendDueDay", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientFieldIndex.CliSendDueDay, 0, 0, 10);
			AddElementFieldInfo("PRLClientEntity", "CliSingleVes", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliSingleVes, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PRLClientFieldIndex.CliStartDate, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliTimesheetAllowPartDays", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliTimesheetAllowPartDays, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliTimesheetApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientFieldIndex.CliTimesheetApplicable, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliUpdatedBy", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.CliUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PRLClientFieldIndex.CliUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CliVesselBased", typeof(System.Boolean), false, false, false, false,  (int)PRLClientFieldIndex.CliVesselBased, 0, 0, 0);
			// CmpId and CoyId are the first fields of this entity flagged as foreign keys (second
			// flag true). Both are also nullable, so a client row can exist without either
			// reference.
			AddElementFieldInfo("PRLClientEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)PRLClientFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "CoyId", typeof(System.String), false, true, false, true,  (int)PRLClientFieldIndex.CoyId, 4, 0, 0);
			// CurId is a nullable string limited to 3 characters and is not flagged as a foreign
			// key here. On PRLClientContributionRateEntity the same name is a foreign key.
			AddElementFieldInfo("PRLClientEntity", "CurId", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "GppId", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.GppId, 12, 0, 0);
			// The foreign keys PalIdStatus, PdtIdTimesheetTemplate, PpqId, PstId and later
			// TppIdTravelPay all share the 12-character length used by the primary keys in this
			// file, and all are nullable.
			AddElementFieldInfo("PRLClientEntity", "PalIdStatus", typeof(System.String), false, true, false, true,  (int)PRLClientFieldIndex.PalIdStatus, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "PdtIdTimesheetTemplate", typeof(System.String), false, true, false, true,  (int)PRLClientFieldIndex.PdtIdTimesheetTemplate, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "PpqId", typeof(System.String), false, true, false, true,  (int)PRLClientFieldIndex.PpqId, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "PstId", typeof(System.String), false, true, false, true,  (int)PRLClientFieldIndex.PstId, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "PtpId", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.PtpId, 12, 0, 0);
			// Rowguid is a non-nullable Guid with no key flags. Every entity in this file declares
			// it the same way.
			AddElementFieldInfo("PRLClientEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLClientFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "RptId", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.RptId, 12, 0, 0);
			// SitId is declared with 12 characters here, but with 20 on
			// PrlclientDefaultPayCentreEntity. The two declarations are separate and a change to
			// one does not carry over to the other.
			AddElementFieldInfo("PRLClientEntity", "SitId", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.SitId, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "TpeId", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.TpeId, 12, 0, 0);
			AddElementFieldInfo("PRLClientEntity", "TppIdTravelPay", typeof(System.String), false, true, false, true,  (int)PRLClientFieldIndex.TppIdTravelPay, 12, 0, 0);
			// VesAccCode is the longest string on this entity at 128 characters and is nullable
			// with no key role.
			AddElementFieldInfo("PRLClientEntity", "VesAccCode", typeof(System.String), false, false, false, true,  (int)PRLClientFieldIndex.VesAccCode, 128, 0, 0);
		}

		/// <summary>PRLClientAccumulatorMappingEntity's FieldInfo object</summary>
		private void InitPRLClientAccumulatorMappingEntityInfos()
		{
			// Registers the field-index enum for PRLClientAccumulatorMappingEntity. The calls
			// below must use the same element name so the fields are filed under it.
			AddFieldIndexEnumForElementName(typeof(PRLClientAccumulatorMappingFieldIndex), "PRLClientAccumulatorMappingEntity");
			// CliId is a foreign key that is not nullable, so each mapping row must point to a
			// client. PsnId further down has the same flags, making both references mandatory.
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "CliId", typeof(System.String), false, true, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.CliId, 12, 0, 0);
			// Unlike PRLClientEntity's audit fields, the created/updated fields of this entity are
			// all non-nullable: strings of at most 20 characters and plain DateTime values.
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "PcaCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.PcaCancelled, 0, 0, 0);
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "PcaCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.PcaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "PcaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.PcaCreatedOn, 0, 0, 0);
			// PcaId is the single primary key. Its position in the call list does not matter,
			// because its slot comes from the enum value passed as the field index.
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "PcaId", typeof(System.String), true, false, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.PcaId, 12, 0, 0);
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "PcaUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.PcaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "PcaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.PcaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "PsnId", typeof(System.String), false, true, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.PsnId, 12, 0, 0);
			AddElementFieldInfo("PRLClientAccumulatorMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLClientAccumulatorMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>PRLClientContributionRateEntity's FieldInfo object</summary>
		private void InitPRLClientContributionRateEntityInfos()
		{
			// Registers the field-index enum for PRLClientContributionRateEntity, whose fields
			// below are listed alphabetically by name rather than by enum value.
			AddFieldIndexEnumForElementName(typeof(PRLClientContributionRateFieldIndex), "PRLClientContributionRateEntity");
			// All six references on this entity (CcaId, CliId, CurId, NatId, PalIdValueCategory,
			// PsnId) are foreign keys flagged nullable. A rate row can therefore be stored with
			// any of them absent.
			AddElementFieldInfo("PRLClientContributionRateEntity", "CcaId", typeof(System.String), false, true, false, true,  (int)PRLClientContributionRateFieldIndex.CcaId, 12, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "CliId", typeof(System.String), false, true, false, true,  (int)PRLClientContributionRateFieldIndex.CliId, 12, 0, 0);
			// CurId here is a 3-character foreign key, and NatId on the next line is a 6-character
			// one. These lengths differ from the 12 used by most other references in this file.
			AddElementFieldInfo("PRLClientContributionRateEntity", "CurId", typeof(System.String), false, true, false, true,  (int)PRLClientContributionRateFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "NatId", typeof(System.String), false, true, false, true,  (int)PRLClientContributionRateFieldIndex.NatId, 6, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PalIdValueCategory", typeof(System.String), false, true, false, true,  (int)PRLClientContributionRateFieldIndex.PalIdValueCategory, 12, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientContributionRateFieldIndex.PcrCancelled, 0, 0, 0);
			// Same decimal shape as CliPfmaxContributionLimit: precision 18, scale 2, nullable. A
			// value such as 99.50 fits; up to 16 integer digits are allowed.
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrContributionValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLClientContributionRateFieldIndex.PcrContributionValue, 0, 2, 18);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientContributionRateFieldIndex.PcrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientContributionRateFieldIndex.PcrCreatedOn, 0, 0, 0);
			// PcrFormula is a required string of up to 1000 characters, the only field in this
			// file with that length. It is flagged not nullable, so an empty formula would have to
			// be stored as a value rather than null.
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrFormula", typeof(System.String), false, false, false, false,  (int)PRLClientContributionRateFieldIndex.PcrFormula, 1000, 0, 0);
			// PcrId is the primary key. The audit fields around it are required, while
			// PcrCancelled and PcrIsProrata are nullable Booleans.
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrId", typeof(System.String), true, false, false, false,  (int)PRLClientContributionRateFieldIndex.PcrId, 12, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrIsProrata", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientContributionRateFieldIndex.PcrIsProrata, 0, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientContributionRateFieldIndex.PcrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PcrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientContributionRateFieldIndex.PcrUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "PsnId", typeof(System.String), false, true, false, true,  (int)PRLClientContributionRateFieldIndex.PsnId, 12, 0, 0);
			AddElementFieldInfo("PRLClientContributionRateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLClientContributionRateFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>PrlclientDefaultPayCentreEntity's FieldInfo object</summary>
		private void InitPrlclientDefaultPayCentreEntityInfos()
		{
			// Registers the field-index enum for PrlclientDefaultPayCentreEntity. The lower-case
			// spelling in this name must be matched exactly by every call below.
			AddFieldIndexEnumForElementName(typeof(PrlclientDefaultPayCentreFieldIndex), "PrlclientDefaultPayCentreEntity");
			// CenId and CliId are both nullable foreign keys. CenId is a key here but not on
			// PRLClientEntity or PRLClientVesselEntity.
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "CenId", typeof(System.String), false, true, false, true,  (int)PrlclientDefaultPayCentreFieldIndex.CenId, 12, 0, 0);
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "CliId", typeof(System.String), false, true, false, true,  (int)PrlclientDefaultPayCentreFieldIndex.CliId, 12, 0, 0);
			// PdpCancelled is a required Boolean, so a row always states whether it is cancelled.
			// On some other entities in this file the cancelled flag is Nullable<Boolean> instead.
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "PdpCancelled", typeof(System.Boolean), false, false, false, false,  (int)PrlclientDefaultPayCentreFieldIndex.PdpCancelled, 0, 0, 0);
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "PdpCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlclientDefaultPayCentreFieldIndex.PdpCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "PdpCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlclientDefaultPayCentreFieldIndex.PdpCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "PdpId", typeof(System.String), true, false, false, false,  (int)PrlclientDefaultPayCentreFieldIndex.PdpId, 12, 0, 0);
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "PdpUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlclientDefaultPayCentreFieldIndex.PdpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "PdpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlclientDefaultPayCentreFieldIndex.PdpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlclientDefaultPayCentreFieldIndex.Rowguid, 0, 0, 0);
			// SitId here allows 20 characters and has no key flag, which differs from the
			// 12-character SitId on PRLClientEntity.
			AddElementFieldInfo("PrlclientDefaultPayCentreEntity", "SitId", typeof(System.String), false, false, false, true,  (int)PrlclientDefaultPayCentreFieldIndex.SitId, 20, 0, 0);
		}

		/// <summary>PRLClientExcelTemplateMappingEntity's FieldInfo object</summary>
		private void InitPRLClientExcelTemplateMappingEntityInfos()
		{
			// Registers the field-index enum for PRLClientExcelTemplateMappingEntity before its
			// field infos are added under the same name.
			AddFieldIndexEnumForElementName(typeof(PRLClientExcelTemplateMappingFieldIndex), "PRLClientExcelTemplateMappingEntity");
			// CliId and PdtId are both mandatory foreign keys (not nullable), so a mapping row
			// needs both a client and a PdtId value.
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "CliId", typeof(System.String), false, true, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.CliId, 12, 0, 0);
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "PdtId", typeof(System.String), false, true, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.PdtId, 12, 0, 0);
			// PtmCancelled is a nullable Boolean, so three states are possible: true, false and
			// null. Code reading it must handle null separately from false.
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "PtmCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientExcelTemplateMappingFieldIndex.PtmCancelled, 0, 0, 0);
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "PtmCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.PtmCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "PtmCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.PtmCreatedOn, 0, 0, 0);
			// PtmId is the entity's primary key; the audit fields after it are all required.
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "PtmId", typeof(System.String), true, false, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.PtmId, 12, 0, 0);
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "PtmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "PtmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.PtmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientExcelTemplateMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLClientExcelTemplateMappingFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>PrlClientExcludeStatusEntity's FieldInfo object</summary>
		private void InitPrlClientExcludeStatusEntityInfos()
		{
			// Registers the field-index enum for PrlClientExcludeStatusEntity under that exact
			// element name.
			AddFieldIndexEnumForElementName(typeof(PrlClientExcludeStatusFieldIndex), "PrlClientExcludeStatusEntity");
			// CliId and PalId are nullable foreign keys on this entity, unlike the mandatory pair
			// on PRLClientExcelTemplateMappingEntity.
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "CliId", typeof(System.String), false, true, false, true,  (int)PrlClientExcludeStatusFieldIndex.CliId, 12, 0, 0);
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "PalId", typeof(System.String), false, true, false, true,  (int)PrlClientExcludeStatusFieldIndex.PalId, 12, 0, 0);
			// This entity's audit fields are nullable, as on PRLClientEntity. So PesCreatedOn can
			// be null, whereas PcaCreatedOn on the accumulator mapping cannot.
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "PesCreatedBy", typeof(System.String), false, false, false, true,  (int)PrlClientExcludeStatusFieldIndex.PesCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "PesCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlClientExcludeStatusFieldIndex.PesCreatedOn, 0, 0, 0);
			// PesId is the primary key. PesIsCancelled after it is a nullable Boolean, so the
			// cancelled state may be unknown.
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "PesId", typeof(System.String), true, false, false, false,  (int)PrlClientExcludeStatusFieldIndex.PesId, 12, 0, 0);
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "PesIsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PrlClientExcludeStatusFieldIndex.PesIsCancelled, 0, 0, 0);
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "PesUpdatedBy", typeof(System.String), false, false, false, true,  (int)PrlClientExcludeStatusFieldIndex.PesUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "PesUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PrlClientExcludeStatusFieldIndex.PesUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PrlClientExcludeStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlClientExcludeStatusFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>PRLClientMovementEntity's FieldInfo object</summary>
		private void InitPRLClientMovementEntityInfos()
		{
			// Registers the field-index enum for PRLClientMovementEntity. The fields follow, keyed
			// by the same name.
			AddFieldIndexEnumForElementName(typeof(PRLClientMovementFieldIndex), "PRLClientMovementEntity");
			// CliId and StsId are nullable foreign keys. StsId is limited to 6 characters, while
			// StxId, which has no key flag, allows 12.
			AddElementFieldInfo("PRLClientMovementEntity", "CliId", typeof(System.String), false, true, false, true,  (int)PRLClientMovementFieldIndex.CliId, 12, 0, 0);
			AddElementFieldInfo("PRLClientMovementEntity", "ClmCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLClientMovementFieldIndex.ClmCancelled, 0, 0, 0);
			// ClmId is the single primary key. ClmCancelled and ClmLeaveAccrued around it are
			// required Booleans.
			AddElementFieldInfo("PRLClientMovementEntity", "ClmId", typeof(System.String), true, false, false, false,  (int)PRLClientMovementFieldIndex.ClmId, 12, 0, 0);
			AddElementFieldInfo("PRLClientMovementEntity", "ClmLeaveAccrued", typeof(System.Boolean), false, false, false, false,  (int)PRLClientMovementFieldIndex.ClmLeaveAccrued, 0, 0, 0);
			// ClmLeaveRatio and ClmPayRatio are nullable decimals with scale 2. A ratio of 0.5 is
			// stored as 0.50, while 0.333 exceeds the declared two decimals.
			AddElementFieldInfo("PRLClientMovementEntity", "ClmLeaveRatio", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLClientMovementFieldIndex.ClmLeaveRatio, 0, 2, 18);
			AddElementFieldInfo("PRLClientMovementEntity", "ClmPayRatio", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PRLClientMovementFieldIndex.ClmPayRatio, 0, 2, 18);
			// This entity declares only updated-by/on audit fields, both required; it has no
			// created-by/on fields.
			AddElementFieldInfo("PRLClientMovementEntity", "ClmUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientMovementFieldIndex.ClmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientMovementEntity", "ClmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientMovementFieldIndex.ClmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientMovementEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLClientMovementFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PRLClientMovementEntity", "StsId", typeof(System.String), false, true, false, true,  (int)PRLClientMovementFieldIndex.StsId, 6, 0, 0);
			AddElementFieldInfo("PRLClientMovementEntity", "StxId", typeof(System.String), false, false, false, true,  (int)PRLClientMovementFieldIndex.StxId, 12, 0, 0);
		}

		/// <summary>PRLClientPermTranEntity's FieldInfo object</summary>
		private void InitPRLClientPermTranEntityInfos()
		{
			// Registers the field-index enum for PRLClientPermTranEntity ahead of its field calls.
			AddFieldIndexEnumForElementName(typeof(PRLClientPermTranFieldIndex), "PRLClientPermTranEntity");
			// CliId and PsnId are mandatory foreign keys, so each row must reference both.
			AddElementFieldInfo("PRLClientPermTranEntity", "CliId", typeof(System.String), false, true, false, false,  (int)PRLClientPermTranFieldIndex.CliId, 12, 0, 0);
			AddElementFieldInfo("PRLClientPermTranEntity", "PsnId", typeof(System.String), false, true, false, false,  (int)PRLClientPermTranFieldIndex.PsnId, 12, 0, 0);
			// PtcId is the primary key even though the entity's other own fields use the Ptr
			// prefix. The names are kept as declared because the field index enum members must
			// match.
			AddElementFieldInfo("PRLClientPermTranEntity", "PtcId", typeof(System.String), true, false, false, false,  (int)PRLClientPermTranFieldIndex.PtcId, 12, 0, 0);
			// The two approval-related flags are nullable Booleans, so null is a third state
			// beside true and false.
			AddElementFieldInfo("PRLClientPermTranEntity", "PtcIsOfficeApprovalRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientPermTranFieldIndex.PtcIsOfficeApprovalRequired, 0, 0, 0);
			AddElementFieldInfo("PRLClientPermTranEntity", "PtcIsRequiredOnBoard", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientPermTranFieldIndex.PtcIsRequiredOnBoard, 0, 0, 0);
			AddElementFieldInfo("PRLClientPermTranEntity", "PtrCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLClientPermTranFieldIndex.PtrCancelled, 0, 0, 0);
			AddElementFieldInfo("PRLClientPermTranEntity", "PtrUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientPermTranFieldIndex.PtrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLClientPermTranEntity", "PtrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientPermTranFieldIndex.PtrUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientPermTranEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLClientPermTranFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>PRLClientVesselEntity's FieldInfo object</summary>
		private void InitPRLClientVesselEntityInfos()
		{
			// Registers the field-index enum for PRLClientVesselEntity, the last entity set up in
			// this file.
			AddFieldIndexEnumForElementName(typeof(PRLClientVesselFieldIndex), "PRLClientVesselEntity");
			// CenId on this entity is a nullable string with no key flag. Only CliId and VesId are
			// flagged as foreign keys here.
			AddElementFieldInfo("PRLClientVesselEntity", "CenId", typeof(System.String), false, false, false, true,  (int)PRLClientVesselFieldIndex.CenId, 12, 0, 0);
			// CliId is a nullable foreign key, so a vessel row can be stored without a client
			// reference. VesId at the end has the same flags.
			AddElementFieldInfo("PRLClientVesselEntity", "CliId", typeof(System.String), false, true, false, true,  (int)PRLClientVesselFieldIndex.CliId, 12, 0, 0);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvActive", typeof(System.Boolean), false, false, false, false,  (int)PRLClientVesselFieldIndex.PcvActive, 0, 0, 0);
			// The three due-day fields are nullable Int32 values with precision 10, the same shape
			// as the matching CliApproveDueDay, CliReceiveDueDay and CliSendDueDay on
			// PRLClientEntity.
			AddElementFieldInfo("PRLClientVesselEntity", "PcvApproveDueDay", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvApproveDueDay, 0, 0, 10);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvEndDate, 0, 0, 0);
			// The two e-mail fields allow up to 1024 characters and are nullable, the longest
			// string limit on this entity.
			AddElementFieldInfo("PRLClientVesselEntity", "PcvFundingOfficeEmail", typeof(System.String), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvFundingOfficeEmail, 1024, 0, 0);
			// PcvId is the entity's sole primary key. PcvActive and the updated-by/on fields are
			// required, while the date range and timesheet flag are nullable.
			AddElementFieldInfo("PRLClientVesselEntity", "PcvId", typeof(System.String), true, false, false, false,  (int)PRLClientVesselFieldIndex.PcvId, 12, 0, 0);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvReceiveDueDay", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvReceiveDueDay, 0, 0, 10);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvSendDueDay", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvSendDueDay, 0, 0, 10);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvStartDate, 0, 0, 0);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvTimesheetApplicable", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvTimesheetApplicable, 0, 0, 0);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLClientVesselFieldIndex.PcvUpdatedBy, 20, 0, 0);
			// PcvUpdatedOn is a plain DateTime, so it always holds a value, unlike the nullable
			// PcvStartDate and PcvEndDate.
			AddElementFieldInfo("PRLClientVesselEntity", "PcvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLClientVesselFieldIndex.PcvUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLClientVesselEntity", "PcvVesselMasterEmail", typeof(System.String), false, false, false, true,  (int)PRLClientVesselFieldIndex.PcvVesselMasterEmail, 1024, 0, 0);
			AddElementFieldInfo("PRLClientVesselEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLClientVesselFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a 12-character nullable foreign key. It is the last field registered for
			// this entity, but its slot comes from its enum value, not from call order.
			AddElementFieldInfo("PRLClientVesselEntity", "VesId", typeof(System.String), false, true, false, true,  (int)PRLClientVesselFieldIndex.VesId, 12, 0, 0);
		}
		#endregion
	}
}
