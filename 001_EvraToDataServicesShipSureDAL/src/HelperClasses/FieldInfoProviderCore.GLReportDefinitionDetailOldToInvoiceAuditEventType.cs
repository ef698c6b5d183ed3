/*
 * Fills the LLBLGen Pro field-metadata store inherited from FieldInfoProviderBase with column
 * descriptions for fifteen entities, using one private Init method per entity. Each method first
 * binds the entity's field-index enum to an element-name string. It then adds one entry per field,
 * giving the field's CLR type, its primary-key, foreign-key, read-only and nullable flags, its
 * enum position, and its maximum length, scale and precision. Every entry for an entity repeats
 * the same element-name string, so that string must match the one passed to
 * AddFieldIndexEnumForElementName exactly. The methods share only the base class's store and do
 * not call one another, but each must have run before field info for its entity can be found
 * there.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the internal data structure for entity: GLReportDefinitionDetailOldEntity. </summary>
		private void InitGLReportDefinitionDetailOldEntityInfos()
		{
			// Binds GLReportDefinitionDetailOldFieldIndex to the element name before any field is
			// added. The calls below cast members of this same enum to int, so the enum and the
			// name string must describe the same entity, or fields would be filed under the wrong
			// slots.
			AddFieldIndexEnumForElementName(typeof(GLReportDefinitionDetailOldFieldIndex), "GLReportDefinitionDetailOldEntity");
			// The arguments after the CLR type are, in order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, maximum length, scale and precision. Read that
			// way, AccId is an optional, non-key, writable string of at most 12 characters. Its
			// scale and precision are 0 because those apply only to numeric types.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "AccId", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.AccId, 12, 0, 0);
			// A nullable byte field: the CLR type is Nullable<Byte> to agree with the true
			// nullable flag. Precision 3 covers a byte's at most three decimal digits (0 to 255).
			// Length is 0 because it is not a string.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddAuxanalysis", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddAuxanalysis, 0, 0, 3);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddAuxfrom", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddAuxfrom, 12, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddAuxto", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddAuxto, 12, 0, 0);
			// Several Rdd fields here are single-character strings (length 1) and all of them are
			// nullable, so they may be absent as well as set.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddAuxtype", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddAuxtype, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddCol", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddCol, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddDesc", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddDesc, 30, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddDlineAfter", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddDlineAfter, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddDrcr", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddDrcr, 1, 0, 0);
			// RddId is a required 12-character string but carries neither key flag. The identity
			// of a detail row comes from RddLine and RdhId below, not from this field.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddId", typeof(System.String), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddId, 12, 0, 0);
			// RddLevel is a nullable Int32 with precision 10, the digit count of Int32.MaxValue
			// (2147483647). Compare RddLine below, which is the same type made non-nullable.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddLevel, 0, 0, 10);
			// RddLine is the first of two primary-key fields. Together with RdhId it forms a
			// composite key, so a detail row is identified by a header id plus a line number. It
			// uses plain Int32 because its nullable flag is false.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddLine", typeof(System.Int32), true, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddLine, 0, 0, 10);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddLineAfter", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddLineAfter, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddLineBefore", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddLineBefore, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddLineType", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddLineType, 1, 0, 0);
			// RddPageAfter and RddPageBefore use plain Byte because their nullable flag is false.
			// Changing only the flag or only the type would leave this metadata out of step with
			// itself.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddPageAfter", typeof(System.Byte), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddPageAfter, 0, 0, 3);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddPageBefore", typeof(System.Byte), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddPageBefore, 0, 0, 3);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddRepAccNo", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddRepAccNo, 12, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddReversesign", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddReversesign, 0, 0, 3);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddSpaceAfter", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddSpaceAfter, 0, 0, 3);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddSpaceBefore", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)GLReportDefinitionDetailOldFieldIndex.RddSpaceBefore, 0, 0, 3);
			// RddUpdatedBy (20 characters) and RddUpdatedOn are both required. The DateTime entry
			// carries 0 for length, scale and precision, as every DateTime field in these methods
			// does.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddUpdatedBy", typeof(System.String), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddUpdatedOn, 0, 0, 0);
			// RddYtdprofit and RddYtdprofitCol are required, unlike most report-layout fields
			// above, which are nullable.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddYtdprofit", typeof(System.Byte), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddYtdprofit, 0, 0, 3);
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RddYtdprofitCol", typeof(System.String), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RddYtdprofitCol, 1, 0, 0);
			// RdhId is flagged as both primary key and foreign key. It links each detail row to a
			// GLReportDefinitionHeaderOld row, whose own primary key RdhId is registered with the
			// same 12-character length further down.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "RdhId", typeof(System.String), true, true, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.RdhId, 12, 0, 0);
			// Rowguid is a required Guid but is not part of this entity's key.
			AddElementFieldInfo("GLReportDefinitionDetailOldEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GLReportDefinitionDetailOldFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: GLReportDefinitionHeaderOldEntity. </summary>
		private void InitGLReportDefinitionHeaderOldEntityInfos()
		{
			// Same registration order as the detail entity: bind the
			// GLReportDefinitionHeaderOldFieldIndex enum to the element name first, then add each
			// field under that name.
			AddFieldIndexEnumForElementName(typeof(GLReportDefinitionHeaderOldFieldIndex), "GLReportDefinitionHeaderOldEntity");
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "ChhId", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionHeaderOldFieldIndex.ChhId, 12, 0, 0);
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdhChartId", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionHeaderOldFieldIndex.RdhChartId, 12, 0, 0);
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdhDesc", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionHeaderOldFieldIndex.RdhDesc, 60, 0, 0);
			// RdhId is the only primary key here. Its type and 12-character length match the RdhId
			// foreign key registered for the detail entity.
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdhId", typeof(System.String), true, false, false, false,  (int)GLReportDefinitionHeaderOldFieldIndex.RdhId, 12, 0, 0);
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdhReportTitle", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionHeaderOldFieldIndex.RdhReportTitle, 35, 0, 0);
			// RdhRepType is a nullable two-character string with no key flags.
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdhRepType", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionHeaderOldFieldIndex.RdhRepType, 2, 0, 0);
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdhUpdatedBy", typeof(System.String), false, false, false, false,  (int)GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GLReportDefinitionHeaderOldFieldIndex.RdhUpdatedOn, 0, 0, 0);
			// RdmId is a required foreign key, so every header row must point at a
			// GLReportDefinitionMasterOld row. That entity's primary key, RdmId, is also a
			// 12-character string.
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "RdmId", typeof(System.String), false, true, false, false,  (int)GLReportDefinitionHeaderOldFieldIndex.RdmId, 12, 0, 0);
			AddElementFieldInfo("GLReportDefinitionHeaderOldEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GLReportDefinitionHeaderOldFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: GLReportDefinitionMasterOldEntity. </summary>
		private void InitGLReportDefinitionMasterOldEntityInfos()
		{
			// Registers the master entity's enum and name before its fields; the field order below
			// follows the enum members cast to int, not the position of each call.
			AddFieldIndexEnumForElementName(typeof(GLReportDefinitionMasterOldFieldIndex), "GLReportDefinitionMasterOldEntity");
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmCoyGroup", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionMasterOldFieldIndex.RdmCoyGroup, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmCoyType", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionMasterOldFieldIndex.RdmCoyType, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmDesc", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionMasterOldFieldIndex.RdmDesc, 60, 0, 0);
			// RdmId is this entity's sole primary key and the target of the header's RdmId foreign
			// key.
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmId", typeof(System.String), true, false, false, false,  (int)GLReportDefinitionMasterOldFieldIndex.RdmId, 12, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmMultiVessel", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionMasterOldFieldIndex.RdmMultiVessel, 1, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmReportPath", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionMasterOldFieldIndex.RdmReportPath, 60, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmReportTitle", typeof(System.String), false, false, false, true,  (int)GLReportDefinitionMasterOldFieldIndex.RdmReportTitle, 35, 0, 0);
			// RdmReportType is a nullable foreign key, so a master row may exist with no report
			// type set. Its length of 2 equals that of RdhRepType in the header entity.
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmReportType", typeof(System.String), false, true, false, true,  (int)GLReportDefinitionMasterOldFieldIndex.RdmReportType, 2, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmUpdatedBy", typeof(System.String), false, false, false, false,  (int)GLReportDefinitionMasterOldFieldIndex.RdmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "RdmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)GLReportDefinitionMasterOldFieldIndex.RdmUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("GLReportDefinitionMasterOldEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)GLReportDefinitionMasterOldFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InsuranceClaimEntity. </summary>
		private void InitInsuranceClaimEntityInfos()
		{
			// Registers InsuranceClaimFieldIndex under "InsuranceClaimEntity"; the field entries
			// below must reuse that exact string.
			AddFieldIndexEnumForElementName(typeof(InsuranceClaimFieldIndex), "InsuranceClaimEntity");
			// AuxCodeType is a required two-character foreign key.
			AddElementFieldInfo("InsuranceClaimEntity", "AuxCodeType", typeof(System.String), false, true, false, false,  (int)InsuranceClaimFieldIndex.AuxCodeType, 2, 0, 0);
			AddElementFieldInfo("InsuranceClaimEntity", "ClmDesc", typeof(System.String), false, false, false, true,  (int)InsuranceClaimFieldIndex.ClmDesc, 50, 0, 0);
			// ClmId is the single primary key: a required 12-character string.
			AddElementFieldInfo("InsuranceClaimEntity", "ClmId", typeof(System.String), true, false, false, false,  (int)InsuranceClaimFieldIndex.ClmId, 12, 0, 0);
			AddElementFieldInfo("InsuranceClaimEntity", "ClmLocation", typeof(System.String), false, false, false, true,  (int)InsuranceClaimFieldIndex.ClmLocation, 100, 0, 0);
			// ClmNotes allows up to 200 characters and may be null, while ClmShortCode below is
			// required.
			AddElementFieldInfo("InsuranceClaimEntity", "ClmNotes", typeof(System.String), false, false, false, true,  (int)InsuranceClaimFieldIndex.ClmNotes, 200, 0, 0);
			AddElementFieldInfo("InsuranceClaimEntity", "ClmPublic", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)InsuranceClaimFieldIndex.ClmPublic, 0, 0, 3);
			AddElementFieldInfo("InsuranceClaimEntity", "ClmShortCode", typeof(System.String), false, false, false, false,  (int)InsuranceClaimFieldIndex.ClmShortCode, 12, 0, 0);
			AddElementFieldInfo("InsuranceClaimEntity", "ClmUpdatedBy", typeof(System.String), false, false, false, false,  (int)InsuranceClaimFieldIndex.ClmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InsuranceClaimEntity", "ClmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)InsuranceClaimFieldIndex.ClmUpdatedOn, 0, 0, 0);
			// ClmVesShortCode is a required six-character foreign key, shorter than the
			// 12-character ids used for most keys in this file.
			AddElementFieldInfo("InsuranceClaimEntity", "ClmVesShortCode", typeof(System.String), false, true, false, false,  (int)InsuranceClaimFieldIndex.ClmVesShortCode, 6, 0, 0);
			AddElementFieldInfo("InsuranceClaimEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InsuranceClaimFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InterCompanySettlementRequestEntity. </summary>
		private void InitInterCompanySettlementRequestEntityInfos()
		{
			// Registers the settlement-request enum and element name ahead of its fields.
			AddFieldIndexEnumForElementName(typeof(InterCompanySettlementRequestFieldIndex), "InterCompanySettlementRequestEntity");
			// BsmId is a required foreign key, so each request must reference a BsmId.
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "BsmId", typeof(System.String), false, true, false, false,  (int)InterCompanySettlementRequestFieldIndex.BsmId, 12, 0, 0);
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "IcrCreatedBy", typeof(System.String), false, false, false, true,  (int)InterCompanySettlementRequestFieldIndex.IcrCreatedBy, 20, 0, 0);
			// IcrCreatedOn is Nullable<DateTime> to match its true nullable flag. Required
			// DateTime fields such as IcrSettlementDate below use plain DateTime instead.
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "IcrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)InterCompanySettlementRequestFieldIndex.IcrCreatedOn, 0, 0, 0);
			// IcrId is the primary key. The validation entity registered next refers to it through
			// its own required IcrId foreign key.
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "IcrId", typeof(System.String), true, false, false, false,  (int)InterCompanySettlementRequestFieldIndex.IcrId, 12, 0, 0);
			// IcrIsCommit is a required Boolean. Like other non-string, non-numeric types, it has
			// 0 for length, scale and precision.
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "IcrIsCommit", typeof(System.Boolean), false, false, false, false,  (int)InterCompanySettlementRequestFieldIndex.IcrIsCommit, 0, 0, 0);
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "IcrSessionId", typeof(System.String), false, false, false, true,  (int)InterCompanySettlementRequestFieldIndex.IcrSessionId, 12, 0, 0);
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "IcrSettlementDate", typeof(System.DateTime), false, false, false, false,  (int)InterCompanySettlementRequestFieldIndex.IcrSettlementDate, 0, 0, 0);
			AddElementFieldInfo("InterCompanySettlementRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InterCompanySettlementRequestFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InterCompanySettlementValidationEntity. </summary>
		private void InitInterCompanySettlementValidationEntityInfos()
		{
			// Registers the settlement-validation enum and element name before the fields.
			AddFieldIndexEnumForElementName(typeof(InterCompanySettlementValidationFieldIndex), "InterCompanySettlementValidationEntity");
			// CmpId is a nullable foreign key, so a validation row need not reference a CmpId.
			AddElementFieldInfo("InterCompanySettlementValidationEntity", "CmpId", typeof(System.String), false, true, false, true,  (int)InterCompanySettlementValidationFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("InterCompanySettlementValidationEntity", "CompanyName", typeof(System.String), false, false, false, true,  (int)InterCompanySettlementValidationFieldIndex.CompanyName, 100, 0, 0);
			AddElementFieldInfo("InterCompanySettlementValidationEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)InterCompanySettlementValidationFieldIndex.CoyId, 4, 0, 0);
			// Errors is a required string of at most 500 characters.
			AddElementFieldInfo("InterCompanySettlementValidationEntity", "Errors", typeof(System.String), false, false, false, false,  (int)InterCompanySettlementValidationFieldIndex.Errors, 500, 0, 0);
			// IcrId is a required foreign key but is not part of the key, so nothing here
			// restricts how many validation rows share one IcrId.
			AddElementFieldInfo("InterCompanySettlementValidationEntity", "IcrId", typeof(System.String), false, true, false, false,  (int)InterCompanySettlementValidationFieldIndex.IcrId, 12, 0, 0);
			// Unlike the entities above, this entity's primary key is Rowguid rather than a string
			// id.
			AddElementFieldInfo("InterCompanySettlementValidationEntity", "Rowguid", typeof(System.Guid), true, false, false, false,  (int)InterCompanySettlementValidationFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InterCoySettlementSessionEntity. </summary>
		private void InitInterCoySettlementSessionEntityInfos()
		{
			// Registers the session enum and element name. In this entity every field is flagged
			// non-nullable.
			AddFieldIndexEnumForElementName(typeof(InterCoySettlementSessionFieldIndex), "InterCoySettlementSessionEntity");
			// Amount is a decimal with scale 4 and precision 19: up to 15 digits before the point
			// and 4 after. For example, 123456789012345.6789 fits, but a fifth fractional digit
			// exceeds the declared scale.
			AddElementFieldInfo("InterCoySettlementSessionEntity", "Amount", typeof(System.Decimal), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.Amount, 0, 4, 19);
			// Curr is a required three-character string.
			AddElementFieldInfo("InterCoySettlementSessionEntity", "Curr", typeof(System.String), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.Curr, 3, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "CutoffDate", typeof(System.DateTime), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.CutoffDate, 0, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "Duedate", typeof(System.DateTime), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.Duedate, 0, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "InvcoyId", typeof(System.String), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.InvcoyId, 12, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "InvoiceDate", typeof(System.DateTime), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.InvoiceDate, 0, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "PayeecoyId", typeof(System.String), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.PayeecoyId, 12, 0, 0);
			// Rowguid is the primary key here, and no field in this entity carries the foreign-key
			// flag.
			AddElementFieldInfo("InterCoySettlementSessionEntity", "Rowguid", typeof(System.Guid), true, false, false, false,  (int)InterCoySettlementSessionFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "SessionDate", typeof(System.DateTime), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.SessionDate, 0, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "SessionId", typeof(System.String), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.SessionId, 20, 0, 0);
			AddElementFieldInfo("InterCoySettlementSessionEntity", "Voucher", typeof(System.String), false, false, false, false,  (int)InterCoySettlementSessionFieldIndex.Voucher, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: INVBatchSalesInvoiceIssueDetailsEntity. </summary>
		private void InitINVBatchSalesInvoiceIssueDetailsEntityInfos()
		{
			// Registers the batch sales-invoice issue-details enum and element name before its
			// fields.
			AddFieldIndexEnumForElementName(typeof(INVBatchSalesInvoiceIssueDetailsFieldIndex), "INVBatchSalesInvoiceIssueDetailsEntity");
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiCreatedBy", typeof(System.String), false, false, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedBy, 20, 0, 0);
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiCreatedOn, 0, 0, 0);
			// BsiDescription may hold up to 500 characters and may be null.
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiDescription", typeof(System.String), false, false, false, true,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiDescription, 500, 0, 0);
			// 2147483647 is Int32.MaxValue, so the length puts no practical limit on
			// BsiErrorDescription. BsiStackTrace below uses the same value.
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiErrorDescription", typeof(System.String), false, false, false, true,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiErrorDescription, 2147483647, 0, 0);
			// BsiId is the primary key. BsmId and TbrId further down are required foreign keys.
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiId", typeof(System.String), true, false, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiId, 12, 0, 0);
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiStackTrace", typeof(System.String), false, false, false, true,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiStackTrace, 2147483647, 0, 0);
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiUpdatedBy", typeof(System.String), false, false, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsiUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "BsmId", typeof(System.String), false, true, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.BsmId, 12, 0, 0);
			// InvId is a required 12-character string with no foreign-key flag, so this metadata
			// declares no relation through it.
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "InvId", typeof(System.String), false, false, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("INVBatchSalesInvoiceIssueDetailsEntity", "TbrId", typeof(System.String), false, true, false, false,  (int)INVBatchSalesInvoiceIssueDetailsFieldIndex.TbrId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InvbatchVesSalesIssueDetailEntity. </summary>
		private void InitInvbatchVesSalesIssueDetailEntityInfos()
		{
			// Registers InvbatchVesSalesIssueDetailFieldIndex under its element name before the
			// fields.
			AddFieldIndexEnumForElementName(typeof(InvbatchVesSalesIssueDetailFieldIndex), "InvbatchVesSalesIssueDetailEntity");
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsdCreatedBy", typeof(System.String), false, false, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedBy, 20, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsdCreatedOn, 0, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsdDescription", typeof(System.String), false, false, false, true,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsdDescription, 500, 0, 0);
			// BsdId is the primary key. The created and updated audit fields around it are all
			// required.
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsdId", typeof(System.String), true, false, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsdId, 12, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsdUpdatedBy", typeof(System.String), false, false, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsdUpdatedOn, 0, 0, 0);
			// This entity has two required foreign keys, BsmId and BsrId. BsrId matches the
			// primary key of InvbatchVesSalesIssueRequest, registered next.
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsmId", typeof(System.String), false, true, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsmId, 12, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "BsrId", typeof(System.String), false, true, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.BsrId, 12, 0, 0);
			// InvId is required but, as in the previous entity, carries no key flag.
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "InvId", typeof(System.String), false, false, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.InvId, 12, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InvbatchVesSalesIssueDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InvbatchVesSalesIssueRequestEntity. </summary>
		private void InitInvbatchVesSalesIssueRequestEntityInfos()
		{
			// Registers the issue-request enum and element name before the fields.
			AddFieldIndexEnumForElementName(typeof(InvbatchVesSalesIssueRequestFieldIndex), "InvbatchVesSalesIssueRequestEntity");
			// BsmId is a required foreign key, the same field name and 12-character length used by
			// the issue-detail entities.
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "BsmId", typeof(System.String), false, true, false, false,  (int)InvbatchVesSalesIssueRequestFieldIndex.BsmId, 12, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "BsrCreatedBy", typeof(System.String), false, false, false, false,  (int)InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedBy, 20, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "BsrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)InvbatchVesSalesIssueRequestFieldIndex.BsrCreatedOn, 0, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "BsrDescription", typeof(System.String), false, false, false, true,  (int)InvbatchVesSalesIssueRequestFieldIndex.BsrDescription, 200, 0, 0);
			// BsrId is the primary key, with the same 12-character length as the BsrId foreign key
			// in the issue-detail entity above.
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "BsrId", typeof(System.String), true, false, false, false,  (int)InvbatchVesSalesIssueRequestFieldIndex.BsrId, 12, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "BsrUpdatedBy", typeof(System.String), false, false, false, false,  (int)InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "BsrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)InvbatchVesSalesIssueRequestFieldIndex.BsrUpdatedOn, 0, 0, 0);
			// CoyId is a nullable four-character foreign key. Every CoyId field in this file is
			// four characters long, while the Cmp and Bs ids are twelve.
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "CoyId", typeof(System.String), false, true, false, true,  (int)InvbatchVesSalesIssueRequestFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("InvbatchVesSalesIssueRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InvbatchVesSalesIssueRequestFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InvCfgIndirectEntity. </summary>
		private void InitInvCfgIndirectEntityInfos()
		{
			// Registers InvCfgIndirectFieldIndex under its element name before the fields.
			AddFieldIndexEnumForElementName(typeof(InvCfgIndirectFieldIndex), "InvCfgIndirectEntity");
			// Attribute is a required Int32 with precision 10, unlike the nullable Attribute in
			// the next entity.
			AddElementFieldInfo("InvCfgIndirectEntity", "Attribute", typeof(System.Int32), false, false, false, false,  (int)InvCfgIndirectFieldIndex.Attribute, 0, 0, 10);
			// CliCmpId, CliCoyId, DstCmpId, DstCoyId and SrcCoyId are all nullable foreign keys.
			// Any of them may be unset, and the company ids are 12 characters while the Coy ids
			// are 4.
			AddElementFieldInfo("InvCfgIndirectEntity", "CliCmpId", typeof(System.String), false, true, false, true,  (int)InvCfgIndirectFieldIndex.CliCmpId, 12, 0, 0);
			AddElementFieldInfo("InvCfgIndirectEntity", "CliCoyId", typeof(System.String), false, true, false, true,  (int)InvCfgIndirectFieldIndex.CliCoyId, 4, 0, 0);
			AddElementFieldInfo("InvCfgIndirectEntity", "DstCmpId", typeof(System.String), false, true, false, true,  (int)InvCfgIndirectFieldIndex.DstCmpId, 12, 0, 0);
			AddElementFieldInfo("InvCfgIndirectEntity", "DstCoyId", typeof(System.String), false, true, false, true,  (int)InvCfgIndirectFieldIndex.DstCoyId, 4, 0, 0);
			// IciId is the primary key. IsrId below is required but has no foreign-key flag.
			AddElementFieldInfo("InvCfgIndirectEntity", "IciId", typeof(System.String), true, false, false, false,  (int)InvCfgIndirectFieldIndex.IciId, 12, 0, 0);
			AddElementFieldInfo("InvCfgIndirectEntity", "IsrId", typeof(System.String), false, false, false, false,  (int)InvCfgIndirectFieldIndex.IsrId, 12, 0, 0);
			AddElementFieldInfo("InvCfgIndirectEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InvCfgIndirectFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("InvCfgIndirectEntity", "SrcCoyId", typeof(System.String), false, true, false, true,  (int)InvCfgIndirectFieldIndex.SrcCoyId, 4, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InvoiceAccCompanyAPInhOriginEntity. </summary>
		private void InitInvoiceAccCompanyAPInhOriginEntityInfos()
		{
			// Registers InvoiceAccCompanyAPInhOriginFieldIndex under its element name before the
			// fields.
			AddFieldIndexEnumForElementName(typeof(InvoiceAccCompanyAPInhOriginFieldIndex), "InvoiceAccCompanyAPInhOriginEntity");
			// Attribute is nullable here, so its type is Nullable<Int32> rather than the plain
			// Int32 used in InvCfgIndirectEntity.
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "Attribute", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.Attribute, 0, 0, 10);
			// CoyId is both the sole primary key and a foreign key. Because the key is the foreign
			// key alone, at most one row of this entity can exist per CoyId.
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "CoyId", typeof(System.String), true, true, false, false,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "DefaultTaxAccount", typeof(System.String), false, false, false, true,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.DefaultTaxAccount, 12, 0, 0);
			// DepId is a nullable six-character foreign key.
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "DepId", typeof(System.String), false, true, false, true,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.DepId, 6, 0, 0);
			// InhOrigin is a required single-character string.
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "InhOrigin", typeof(System.String), false, false, false, false,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.InhOrigin, 1, 0, 0);
			// IsDefHideReference is a nullable Boolean, typed Nullable<Boolean> to match its flag.
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "IsDefHideReference", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.IsDefHideReference, 0, 0, 0);
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "ItlId", typeof(System.String), false, false, false, true,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.ItlId, 12, 0, 0);
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("InvoiceAccCompanyAPInhOriginEntity", "TaxId", typeof(System.String), false, false, false, true,  (int)InvoiceAccCompanyAPInhOriginFieldIndex.TaxId, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InvoiceAddressPreambleEntity. </summary>
		private void InitInvoiceAddressPreambleEntityInfos()
		{
			// Registers InvoiceAddressPreambleFieldIndex under its element name before the fields.
			AddFieldIndexEnumForElementName(typeof(InvoiceAddressPreambleFieldIndex), "InvoiceAddressPreambleEntity");
			// InvId is both primary key and foreign key, so each referenced InvId can have at most
			// one preamble row.
			AddElementFieldInfo("InvoiceAddressPreambleEntity", "InvId", typeof(System.String), true, true, false, false,  (int)InvoiceAddressPreambleFieldIndex.InvId, 12, 0, 0);
			// Preamble is required and may be up to 96 characters long.
			AddElementFieldInfo("InvoiceAddressPreambleEntity", "Preamble", typeof(System.String), false, false, false, false,  (int)InvoiceAddressPreambleFieldIndex.Preamble, 96, 0, 0);
			AddElementFieldInfo("InvoiceAddressPreambleEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InvoiceAddressPreambleFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InvoiceApprovedStatusEntity. </summary>
		private void InitInvoiceApprovedStatusEntityInfos()
		{
			// Registers InvoiceApprovedStatusFieldIndex under its element name before the fields.
			AddFieldIndexEnumForElementName(typeof(InvoiceApprovedStatusFieldIndex), "InvoiceApprovedStatusEntity");
			// IasId is the primary key. IasInhid and IasStatusId below are required but carry no
			// foreign-key flag, so this metadata declares no relation through them.
			AddElementFieldInfo("InvoiceApprovedStatusEntity", "IasId", typeof(System.String), true, false, false, false,  (int)InvoiceApprovedStatusFieldIndex.IasId, 12, 0, 0);
			AddElementFieldInfo("InvoiceApprovedStatusEntity", "IasInhid", typeof(System.String), false, false, false, false,  (int)InvoiceApprovedStatusFieldIndex.IasInhid, 12, 0, 0);
			AddElementFieldInfo("InvoiceApprovedStatusEntity", "IasStatusId", typeof(System.String), false, false, false, false,  (int)InvoiceApprovedStatusFieldIndex.IasStatusId, 12, 0, 0);
			// The audit fields here are nullable: IasUpdatedBy is a nullable string and
			// IasUpdatedOn a Nullable<DateTime>. Most other entities in this file mark both as
			// required.
			AddElementFieldInfo("InvoiceApprovedStatusEntity", "IasUpdatedBy", typeof(System.String), false, false, false, true,  (int)InvoiceApprovedStatusFieldIndex.IasUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceApprovedStatusEntity", "IasUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)InvoiceApprovedStatusFieldIndex.IasUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("InvoiceApprovedStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InvoiceApprovedStatusFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal data structure for entity: InvoiceAuditEventTypeEntity. </summary>
		private void InitInvoiceAuditEventTypeEntityInfos()
		{
			// Registers InvoiceAuditEventTypeFieldIndex under its element name before the fields.
			AddFieldIndexEnumForElementName(typeof(InvoiceAuditEventTypeFieldIndex), "InvoiceAuditEventTypeEntity");
			// IatId is the primary key, a required 12-character string.
			AddElementFieldInfo("InvoiceAuditEventTypeEntity", "IatId", typeof(System.String), true, false, false, false,  (int)InvoiceAuditEventTypeFieldIndex.IatId, 12, 0, 0);
			// IatName may be null and holds up to 100 characters.
			AddElementFieldInfo("InvoiceAuditEventTypeEntity", "IatName", typeof(System.String), false, false, false, true,  (int)InvoiceAuditEventTypeFieldIndex.IatName, 100, 0, 0);
			// IatUpdatedBy may be null, yet IatUpdatedOn below is a required plain DateTime. The
			// two audit fields differ in nullability here.
			AddElementFieldInfo("InvoiceAuditEventTypeEntity", "IatUpdatedBy", typeof(System.String), false, false, false, true,  (int)InvoiceAuditEventTypeFieldIndex.IatUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("InvoiceAuditEventTypeEntity", "IatUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)InvoiceAuditEventTypeFieldIndex.IatUpdatedOn, 0, 0, 0);
			// Rowguid is a required Guid outside the key, as in most entities in this file.
			AddElementFieldInfo("InvoiceAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)InvoiceAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
