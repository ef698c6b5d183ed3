/*
 * Registers LLBLGen Pro field metadata for eight entities with the FieldInfoProviderBase that
 * FieldInfoProviderCore extends. Each Init method follows the same pattern: it first ties the
 * entity's field-index enum to its element name, then makes one AddElementFieldInfo call per
 * field. Each call gives the field's CLR type, the flags for primary key, foreign key, read-only
 * and nullable, its enum index, and its maximum length, scale and precision. Element names such as
 * "ApsContributionEntity" keep apart fields that share a name across entities, such as AarIdCrewAr
 * or Rowguid. The methods are private, so only code inside FieldInfoProviderCore can run them.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits TelbelixTransferRawAuditEntityInfos.</summary>
		private void InitTelbelixTransferRawAuditEntityInfos()
		{
			// The enum is registered before any field of "TelbelixTransferRawAuditEntity" is
			// added, so the field names below can be resolved through
			// TelbelixTransferRawAuditFieldIndex. None of this entity's calls sets the foreign-key
			// flag, and it is the one entity in this file without a Rowguid field.
			AddFieldIndexEnumForElementName(typeof(TelbelixTransferRawAuditFieldIndex), "TelbelixTransferRawAuditEntity");
			// The flags trace as follows for AccNameSun: a string that is not a primary key, not a
			// foreign key and not read-only, but nullable. Its index is the enum member cast to
			// int, and it allows up to 50 characters, with scale 0 and precision 0 because it is
			// not numeric.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "AccNameSun", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.AccNameSun, 50, 0, 0);
			// AccountCode has the nullable flag set to false, unlike most string fields of this
			// entity. The mapping therefore treats a missing account code as invalid, while names,
			// offices and references around it may be null.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "AccountCode", typeof(System.String), false, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.AccountCode, 50, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "AccPeriod", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.AccPeriod, 10, 0, 0);
			// Int16 fields here carry precision 5 and scale 0, which covers the five digits of the
			// Int16 limit of 32767. The nullable flag matches the Nullable<Int16> CLR type.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Amended", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Amended, 0, 0, 5);
			// Amount and BaseAmount are declared with scale 4 and precision 19. That allows 19 - 4
			// = 15 digits before the decimal point and 4 after, so 123456789012345.6789 fits the
			// declared size.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Amount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Amount, 0, 4, 19);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "BaseAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.BaseAmount, 0, 4, 19);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "BookingOffice", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.BookingOffice, 50, 0, 0);
			// The three client reference fields each allow 256 characters, the widest plain string
			// limit in this entity.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "ClientReference1", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.ClientReference1, 256, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "ClientReference2", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.ClientReference2, 256, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "ClientReference3", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.ClientReference3, 256, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "CmpCoyId", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.CmpCoyId, 4, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "CmpId", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "CmpName", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.CmpName, 100, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "CompanyCount", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.CompanyCount, 0, 0, 5);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "CompanyName", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.CompanyName, 50, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "CostCentre", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.CostCentre, 12, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.CoyId, 4, 0, 0);
			// DateTime fields pass 0 for length, scale and precision because none of these size
			// values applies to dates. The same holds for every DateTime, Guid and Boolean field
			// in this file.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Created", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Created, 0, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Currency", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Currency, 10, 0, 0);
			// DC and LineType are limited to a single character.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "DC", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.DC, 1, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "DocumentName", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.DocumentName, 14, 0, 0);
			// Id is this entity's only field with the primary-key flag set. Like every primary key
			// in this file, it is a non-nullable string of at most 12 characters.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Id", typeof(System.String), true, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.Id, 12, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "InvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.InvoiceDate, 0, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "LineType", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.LineType, 1, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "ManagingOffice", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.ManagingOffice, 50, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Narrative", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Narrative, 200, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Nationality", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Nationality, 12, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Pnrcode", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Pnrcode, 6, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Rank", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Rank, 12, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Reason", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Reason, 200, 0, 0);
			// Reference is non-nullable, as are AccountCode, UpdateDate, UpDateType, Voucher,
			// Vsmtdate and VsmtfileName below. Together with Id, these are the fields a
			// TelbelixTransferRawAudit row must always carry.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Reference", typeof(System.String), false, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.Reference, 50, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Row", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Row, 0, 0, 5);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Status", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.Status, 0, 0, 5);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "TransferFileName", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.TransferFileName, 50, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "TravelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.TravelDate, 0, 0, 0);
			// UpdateDate uses plain DateTime with the nullable flag false. Created, InvoiceDate
			// and TravelDate instead use Nullable<DateTime> with the flag true, so CLR type and
			// flag agree in both cases.
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "UpdateDate", typeof(System.DateTime), false, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.UpdateDate, 0, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "UpDateType", typeof(System.String), false, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.UpDateType, 12, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "VesselAccount", typeof(System.String), false, false, false, true,  (int)TelbelixTransferRawAuditFieldIndex.VesselAccount, 50, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Voucher", typeof(System.String), false, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.Voucher, 10, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "Vsmtdate", typeof(System.DateTime), false, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.Vsmtdate, 0, 0, 0);
			AddElementFieldInfo("TelbelixTransferRawAuditEntity", "VsmtfileName", typeof(System.String), false, false, false, false,  (int)TelbelixTransferRawAuditFieldIndex.VsmtfileName, 50, 0, 0);
		}

		/// <summary>Inits WebWorkerRunningBatchRequestEntityInfos.</summary>
		private void InitWebWorkerRunningBatchRequestEntityInfos()
		{
			// Registers the field metadata for "WebWorkerRunningBatchRequestEntity". It follows
			// the same pattern as the other methods: the enum mapping comes first, then one call
			// per field.
			AddFieldIndexEnumForElementName(typeof(WebWorkerRunningBatchRequestFieldIndex), "WebWorkerRunningBatchRequestEntity");
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)WebWorkerRunningBatchRequestFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "FnlIdStatus", typeof(System.String), false, false, false, true,  (int)WebWorkerRunningBatchRequestFieldIndex.FnlIdStatus, 12, 0, 0);
			// FnlIdType is the only field of this entity marked as a foreign key, and it is
			// non-nullable. FnlIdStatus, two lines up, has neither flag set.
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "FnlIdType", typeof(System.String), false, true, false, false,  (int)WebWorkerRunningBatchRequestFieldIndex.FnlIdType, 12, 0, 0);
			// Rowguid is a non-nullable Guid, and every entity in this file except
			// TelbelixTransferRawAudit declares it the same way.
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WebWorkerRunningBatchRequestFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbCreatedBy", typeof(System.String), false, false, false, false,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbCreatedBy, 20, 0, 0);
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbCreatedOn, 0, 0, 0);
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbDate, 0, 0, 0);
			// WrbId is the primary key, a 12-character non-nullable string.
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbId", typeof(System.String), true, false, false, false,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbId, 12, 0, 0);
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbIsSuccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbIsSuccess, 0, 0, 0);
			// The maximum length 2147483647 equals int.MaxValue, the largest value the int length
			// parameter can hold. In effect, WrbParamJson has no declared length cap, unlike the
			// bounded string fields.
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbParamJson", typeof(System.String), false, false, false, true,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbParamJson, 2147483647, 0, 0);
			// WrbProgressPercent has scale 2 and precision 18, leaving 16 integer digits. For
			// example, 100.00 and 37.50 both fit the declared size.
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbProgressPercent", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbProgressPercent, 0, 2, 18);
			// WrbUpdatedBy and WrbCreatedBy are 20-character non-nullable strings, the same size
			// as the other CreatedBy and UpdatedBy fields in this file.
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbUpdatedBy", typeof(System.String), false, false, false, false,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("WebWorkerRunningBatchRequestEntity", "WrbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WebWorkerRunningBatchRequestFieldIndex.WrbUpdatedOn, 0, 0, 0);
		}

		/// <summary>Inits ApsAdjustmentEntityInfos.</summary>
		private void InitApsAdjustmentEntityInfos()
		{
			// Registers the field metadata for "ApsAdjustmentEntity". Every field of this entity
			// is non-nullable.
			AddFieldIndexEnumForElementName(typeof(ApsAdjustmentFieldIndex), "ApsAdjustmentEntity");
			// The three adjustment amounts are non-nullable decimals with scale 2 and precision
			// 19, so each holds up to 17 digits before the point and 2 after.
			AddElementFieldInfo("ApsAdjustmentEntity", "AadAdjustmentInBenCur", typeof(System.Decimal), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadAdjustmentInBenCur, 0, 2, 19);
			AddElementFieldInfo("ApsAdjustmentEntity", "AadAdjustmentInInputCur", typeof(System.Decimal), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadAdjustmentInInputCur, 0, 2, 19);
			AddElementFieldInfo("ApsAdjustmentEntity", "AadAdjustmentInWageCur", typeof(System.Decimal), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadAdjustmentInWageCur, 0, 2, 19);
			AddElementFieldInfo("ApsAdjustmentEntity", "AadCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsAdjustmentEntity", "AadId", typeof(System.String), true, false, false, false,  (int)ApsAdjustmentFieldIndex.AadId, 12, 0, 0);
			AddElementFieldInfo("ApsAdjustmentEntity", "AadUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsAdjustmentEntity", "AadUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadUpdatedOn, 0, 0, 0);
			// The two exchange-rate fields use scale 8 and precision 18, leaving 10 digits before
			// the point. For example, 1.23456789 keeps all eight decimals, while the 2-scale
			// amounts above keep only two.
			AddElementFieldInfo("ApsAdjustmentEntity", "AadXrateInputCurToBenCur", typeof(System.Decimal), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadXrateInputCurToBenCur, 0, 8, 18);
			AddElementFieldInfo("ApsAdjustmentEntity", "AadXrateWageCurToBenCur", typeof(System.Decimal), false, false, false, false,  (int)ApsAdjustmentFieldIndex.AadXrateWageCurToBenCur, 0, 8, 18);
			// AarIdCrewAr and AcaIdCrewAllotment are both flagged as non-nullable foreign keys
			// here. ApsContributionEntity declares the same two names as nullable foreign keys.
			AddElementFieldInfo("ApsAdjustmentEntity", "AarIdCrewAr", typeof(System.String), false, true, false, false,  (int)ApsAdjustmentFieldIndex.AarIdCrewAr, 12, 0, 0);
			AddElementFieldInfo("ApsAdjustmentEntity", "AcaIdCrewAllotment", typeof(System.String), false, true, false, false,  (int)ApsAdjustmentFieldIndex.AcaIdCrewAllotment, 12, 0, 0);
			// The currency ids are 3-character non-nullable strings, and none of them carries the
			// foreign-key flag.
			AddElementFieldInfo("ApsAdjustmentEntity", "CurIdBeneficiary", typeof(System.String), false, false, false, false,  (int)ApsAdjustmentFieldIndex.CurIdBeneficiary, 3, 0, 0);
			AddElementFieldInfo("ApsAdjustmentEntity", "CurIdInput", typeof(System.String), false, false, false, false,  (int)ApsAdjustmentFieldIndex.CurIdInput, 3, 0, 0);
			AddElementFieldInfo("ApsAdjustmentEntity", "CurIdWage", typeof(System.String), false, false, false, false,  (int)ApsAdjustmentFieldIndex.CurIdWage, 3, 0, 0);
			AddElementFieldInfo("ApsAdjustmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsAdjustmentFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ApsBankFeeLookupEntityInfos.</summary>
		private void InitApsBankFeeLookupEntityInfos()
		{
			// Registers the field metadata for "ApsBankFeeLookupEntity". Its one foreign key,
			// AbtId, comes first and is non-nullable.
			AddFieldIndexEnumForElementName(typeof(ApsBankFeeLookupFieldIndex), "ApsBankFeeLookupEntity");
			AddElementFieldInfo("ApsBankFeeLookupEntity", "AbtId", typeof(System.String), false, true, false, false,  (int)ApsBankFeeLookupFieldIndex.AbtId, 12, 0, 0);
			// ArfActive is a Nullable<bool> with the nullable flag set, so it can hold true, false
			// or null.
			AddElementFieldInfo("ApsBankFeeLookupEntity", "ArfActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApsBankFeeLookupFieldIndex.ArfActive, 0, 0, 0);
			// ArfBankFee is a non-nullable decimal with scale 2 and precision 19, the same size as
			// the adjustment amounts.
			AddElementFieldInfo("ApsBankFeeLookupEntity", "ArfBankFee", typeof(System.Decimal), false, false, false, false,  (int)ApsBankFeeLookupFieldIndex.ArfBankFee, 0, 2, 19);
			AddElementFieldInfo("ApsBankFeeLookupEntity", "ArfId", typeof(System.String), true, false, false, false,  (int)ApsBankFeeLookupFieldIndex.ArfId, 12, 0, 0);
			AddElementFieldInfo("ApsBankFeeLookupEntity", "ArfUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsBankFeeLookupFieldIndex.ArfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsBankFeeLookupEntity", "ArfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsBankFeeLookupFieldIndex.ArfUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsBankFeeLookupEntity", "CurId", typeof(System.String), false, false, false, false,  (int)ApsBankFeeLookupFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("ApsBankFeeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsBankFeeLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ApsBankFileEntityInfos.</summary>
		private void InitApsBankFileEntityInfos()
		{
			// Registers the field metadata for "ApsBankFileEntity". In this entity, the audit
			// fields, the cancelled flag, the key and the reference are required, while the file
			// name, the XML and the error text may be null.
			AddFieldIndexEnumForElementName(typeof(ApsBankFileFieldIndex), "ApsBankFileEntity");
			// AbfBankFileReference is a non-nullable string of up to 64 characters.
			AddElementFieldInfo("ApsBankFileEntity", "AbfBankFileReference", typeof(System.String), false, false, false, false,  (int)ApsBankFileFieldIndex.AbfBankFileReference, 64, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsBankFileFieldIndex.AbfCancelled, 0, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsBankFileFieldIndex.AbfCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsBankFileFieldIndex.AbfCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfFileName", typeof(System.String), false, false, false, true,  (int)ApsBankFileFieldIndex.AbfFileName, 100, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfId", typeof(System.String), true, false, false, false,  (int)ApsBankFileFieldIndex.AbfId, 12, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsBankFileFieldIndex.AbfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsBankFileFieldIndex.AbfUpdatedOn, 0, 0, 0);
			// AbfXml also uses int.MaxValue as its length, so it has no practical cap. AbfXmlerror
			// on the next line is capped at 1000 characters.
			AddElementFieldInfo("ApsBankFileEntity", "AbfXml", typeof(System.String), false, false, false, true,  (int)ApsBankFileFieldIndex.AbfXml, 2147483647, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AbfXmlerror", typeof(System.String), false, false, false, true,  (int)ApsBankFileFieldIndex.AbfXmlerror, 1000, 0, 0);
			// AbtId is a nullable foreign key here, while AvgIdVesselGroup on the next line is a
			// non-nullable foreign key. A bank file row therefore needs a vessel group but not an
			// AbtId value. ApsBankFeeLookupEntity declares its own AbtId as non-nullable.
			AddElementFieldInfo("ApsBankFileEntity", "AbtId", typeof(System.String), false, true, false, true,  (int)ApsBankFileFieldIndex.AbtId, 12, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "AvgIdVesselGroup", typeof(System.String), false, true, false, false,  (int)ApsBankFileFieldIndex.AvgIdVesselGroup, 12, 0, 0);
			// CurId is a nullable 3-character string and is not flagged as a foreign key.
			AddElementFieldInfo("ApsBankFileEntity", "CurId", typeof(System.String), false, false, false, true,  (int)ApsBankFileFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("ApsBankFileEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsBankFileFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ApsBankFileLookupEntityInfos.</summary>
		private void InitApsBankFileLookupEntityInfos()
		{
			// Registers the field metadata for "ApsBankFileLookupEntity". Every field except the
			// foreign key AfmId is non-nullable.
			AddFieldIndexEnumForElementName(typeof(ApsBankFileLookupFieldIndex), "ApsBankFileLookupEntity");
			// AfmId is the entity's only foreign key, and it is nullable, so a lookup row may
			// exist without one.
			AddElementFieldInfo("ApsBankFileLookupEntity", "AfmId", typeof(System.String), false, true, false, true,  (int)ApsBankFileLookupFieldIndex.AfmId, 12, 0, 0);
			AddElementFieldInfo("ApsBankFileLookupEntity", "AlbCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsBankFileLookupFieldIndex.AlbCancelled, 0, 0, 0);
			// AlbFileValue and AlbLookupValue are both non-nullable strings of up to 64
			// characters.
			AddElementFieldInfo("ApsBankFileLookupEntity", "AlbFileValue", typeof(System.String), false, false, false, false,  (int)ApsBankFileLookupFieldIndex.AlbFileValue, 64, 0, 0);
			AddElementFieldInfo("ApsBankFileLookupEntity", "AlbId", typeof(System.String), true, false, false, false,  (int)ApsBankFileLookupFieldIndex.AlbId, 12, 0, 0);
			AddElementFieldInfo("ApsBankFileLookupEntity", "AlbLookupValue", typeof(System.String), false, false, false, false,  (int)ApsBankFileLookupFieldIndex.AlbLookupValue, 64, 0, 0);
			// AlbLookupValueIsAliId is a non-nullable bool, so each lookup row must set it to true
			// or false.
			AddElementFieldInfo("ApsBankFileLookupEntity", "AlbLookupValueIsAliId", typeof(System.Boolean), false, false, false, false,  (int)ApsBankFileLookupFieldIndex.AlbLookupValueIsAliId, 0, 0, 0);
			AddElementFieldInfo("ApsBankFileLookupEntity", "AlbUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsBankFileLookupFieldIndex.AlbUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsBankFileLookupEntity", "AlbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsBankFileLookupFieldIndex.AlbUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsBankFileLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsBankFileLookupFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ApsContributionEntityInfos.</summary>
		private void InitApsContributionEntityInfos()
		{
			// Registers the field metadata for "ApsContributionEntity". It has the most foreign
			// keys of any entity here: six fields carry the flag, two of them nullable.
			AddFieldIndexEnumForElementName(typeof(ApsContributionFieldIndex), "ApsContributionEntity");
			// AarIdCrewAr and AcaIdCrewAllotment are foreign keys that may be null, in contrast to
			// the non-nullable foreign keys AciIdContributionItem, AliIdContributionBy,
			// AvpIdVesselPeriod and CrwId.
			AddElementFieldInfo("ApsContributionEntity", "AarIdCrewAr", typeof(System.String), false, true, false, true,  (int)ApsContributionFieldIndex.AarIdCrewAr, 12, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AcaIdCrewAllotment", typeof(System.String), false, true, false, true,  (int)ApsContributionFieldIndex.AcaIdCrewAllotment, 12, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AciIdContributionItem", typeof(System.String), false, true, false, false,  (int)ApsContributionFieldIndex.AciIdContributionItem, 12, 0, 0);
			// AcoBasicWage, AcoContributionInBenCur and AcoContributionInWageCur are nullable
			// decimals with scale 2 and precision 19. AcoContributionInContCur has the same size
			// but is non-nullable, so a row may lack its converted amounts but not its
			// contribution-currency amount.
			AddElementFieldInfo("ApsContributionEntity", "AcoBasicWage", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionFieldIndex.AcoBasicWage, 0, 2, 19);
			// Both contract dates are non-nullable DateTime values here.
			// ApsContributionChangesLogEntity declares the same dates as nullable.
			AddElementFieldInfo("ApsContributionEntity", "AcoContractEndDate", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionFieldIndex.AcoContractEndDate, 0, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AcoContractStartDate", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionFieldIndex.AcoContractStartDate, 0, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AcoContributionInBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionFieldIndex.AcoContributionInBenCur, 0, 2, 19);
			AddElementFieldInfo("ApsContributionEntity", "AcoContributionInContCur", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionFieldIndex.AcoContributionInContCur, 0, 2, 19);
			AddElementFieldInfo("ApsContributionEntity", "AcoContributionInWageCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionFieldIndex.AcoContributionInWageCur, 0, 2, 19);
			// AcoContributionItemValue uses precision 18 rather than the 19 used by the amount
			// fields. With scale 2, that leaves 16 integer digits instead of 17.
			AddElementFieldInfo("ApsContributionEntity", "AcoContributionItemValue", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionFieldIndex.AcoContributionItemValue, 0, 2, 18);
			AddElementFieldInfo("ApsContributionEntity", "AcoCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionFieldIndex.AcoCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AcoCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionFieldIndex.AcoCreatedOn, 0, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AcoId", typeof(System.String), true, false, false, false,  (int)ApsContributionFieldIndex.AcoId, 12, 0, 0);
			// AcoIsDeleted is a non-nullable bool, so each contribution row records an explicit
			// true or false.
			AddElementFieldInfo("ApsContributionEntity", "AcoIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionFieldIndex.AcoIsDeleted, 0, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AcoUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionFieldIndex.AcoUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AcoUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionFieldIndex.AcoUpdatedOn, 0, 0, 0);
			// The exchange-rate scales differ. ContCurToBenCur keeps 8 decimals, while
			// ContCurToWageCur and WageCurToBenCur keep 4, all with precision 18. So 0.12345678
			// fits only the first, and the other two hold it to four decimals.
			AddElementFieldInfo("ApsContributionEntity", "AcoXrateContCurToBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionFieldIndex.AcoXrateContCurToBenCur, 0, 8, 18);
			AddElementFieldInfo("ApsContributionEntity", "AcoXrateContCurToWageCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionFieldIndex.AcoXrateContCurToWageCur, 0, 4, 18);
			AddElementFieldInfo("ApsContributionEntity", "AcoXrateWageCurToBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionFieldIndex.AcoXrateWageCurToBenCur, 0, 4, 18);
			AddElementFieldInfo("ApsContributionEntity", "AliIdContributionBy", typeof(System.String), false, true, false, false,  (int)ApsContributionFieldIndex.AliIdContributionBy, 12, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "AvpIdVesselPeriod", typeof(System.String), false, true, false, false,  (int)ApsContributionFieldIndex.AvpIdVesselPeriod, 12, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "CrwId", typeof(System.String), false, true, false, false,  (int)ApsContributionFieldIndex.CrwId, 12, 0, 0);
			// CurIdBeneficiary and CurIdWage are nullable, while CurIdContributionItem is
			// non-nullable. None of the three is flagged as a foreign key.
			AddElementFieldInfo("ApsContributionEntity", "CurIdBeneficiary", typeof(System.String), false, false, false, true,  (int)ApsContributionFieldIndex.CurIdBeneficiary, 3, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "CurIdContributionItem", typeof(System.String), false, false, false, false,  (int)ApsContributionFieldIndex.CurIdContributionItem, 3, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "CurIdWage", typeof(System.String), false, false, false, true,  (int)ApsContributionFieldIndex.CurIdWage, 3, 0, 0);
			AddElementFieldInfo("ApsContributionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsContributionFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Inits ApsContributionChangesLogEntityInfos.</summary>
		private void InitApsContributionChangesLogEntityInfos()
		{
			// Registers the field metadata for "ApsContributionChangesLogEntity". Its fields
			// repeat the names and sizes of ApsContributionEntity, with the Aco prefix turned into
			// Acl for the log's own columns.
			AddFieldIndexEnumForElementName(typeof(ApsContributionChangesLogFieldIndex), "ApsContributionChangesLogEntity");
			// Here AarIdCrewAr, AcaIdCrewAllotment and AciIdContributionItem are nullable and
			// carry no foreign-key flag, unlike the same names in ApsContributionEntity.
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AarIdCrewAr", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AarIdCrewAr, 12, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AcaIdCrewAllotment", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AcaIdCrewAllotment, 12, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AciIdContributionItem", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AciIdContributionItem, 12, 0, 0);
			// The decimal sizes match ApsContributionEntity field for field: scale 2 with
			// precision 19 for amounts, and precision 18 for the item value. A value that fits a
			// contribution row therefore fits the matching log column.
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclBasicWage", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclBasicWage, 0, 2, 19);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclContractEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclContractEndDate, 0, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclContractStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclContractStartDate, 0, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclContributionInBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclContributionInBenCur, 0, 2, 19);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclContributionInContCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclContributionInContCur, 0, 2, 19);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclContributionInWageCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclContributionInWageCur, 0, 2, 19);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclContributionItemValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclContributionItemValue, 0, 2, 18);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclCreatedBy", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclCreatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclCreatedOn, 0, 0, 0);
			// AclId is the primary key. Apart from Rowguid, it is the only non-nullable field of
			// this entity.
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclId", typeof(System.String), true, false, false, false,  (int)ApsContributionChangesLogFieldIndex.AclId, 12, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclIsDeleted, 0, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclUpdatedBy", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclUpdatedOn, 0, 0, 0);
			// The exchange-rate scales repeat those of ApsContributionEntity: 8 for
			// ContCurToBenCur and 4 for the two others, so rates stored in a contribution keep the
			// same number of decimals here.
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclXrateContCurToBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclXrateContCurToBenCur, 0, 8, 18);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclXrateContCurToWageCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclXrateContCurToWageCur, 0, 4, 18);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AclXrateWageCurToBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AclXrateWageCurToBenCur, 0, 4, 18);
			// AcoId is this entity's only foreign key, and it is nullable, so a log row may exist
			// without a linked contribution id.
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AcoId", typeof(System.String), false, true, false, true,  (int)ApsContributionChangesLogFieldIndex.AcoId, 12, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AliIdContributionBy", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AliIdContributionBy, 12, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "AvpIdVesselPeriod", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.AvpIdVesselPeriod, 12, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "CurIdBeneficiary", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.CurIdBeneficiary, 3, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "CurIdContributionItem", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.CurIdContributionItem, 3, 0, 0);
			AddElementFieldInfo("ApsContributionChangesLogEntity", "CurIdWage", typeof(System.String), false, false, false, true,  (int)ApsContributionChangesLogFieldIndex.CurIdWage, 3, 0, 0);
			// Rowguid stays non-nullable even in this otherwise all-nullable log entity.
			AddElementFieldInfo("ApsContributionChangesLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsContributionChangesLogFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
