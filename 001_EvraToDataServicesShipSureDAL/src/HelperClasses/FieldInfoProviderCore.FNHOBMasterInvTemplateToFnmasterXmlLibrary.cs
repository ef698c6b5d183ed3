/*
 * Registers the per-field metadata for nine entities with the FieldInfoProviderBase that LLBLGen
 * Pro reads when it builds and maps entity fields. Each Init method first ties a FieldIndex enum
 * type to an entity element name, then adds one entry per field giving its name, .NET type, key
 * flags, nullability, enum index and size limits. The methods hold no state of their own and only
 * feed the registries kept by the base class. Within a method, the one element name string
 * repeated on every call is what groups the entries under a single entity.
 */
using System;
using System.Data.Common;

using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the FieldInfoProviderBase which provides FieldInfo objects for the fields of the entities.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes FNHOBMasterInvTemplateEntity: a single primary key HmiId, six foreign key
		/// columns, and audit fields for who created or updated a row and when. Fields are added in
		/// alphabetical order by name, and each call passes its own enum index, so that order need
		/// not match the order of FNHOBMasterInvTemplateFieldIndex.
		/// </summary>
		private void InitFNHOBMasterInvTemplateEntityInfos() 
		{
			// Links the FNHOBMasterInvTemplateFieldIndex enum to the element name used by every
			// following call, so the enum can be used to look up this entity's fields. The call
			// comes before the field entries for the same name in this method and in every other
			// Init method here.
			this.AddFieldIndexEnumForElementName(typeof(FNHOBMasterInvTemplateFieldIndex), "FNHOBMasterInvTemplateEntity");
			// Arguments after the type follow the LLBLGen order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, max length, scale, precision. Attribute
			// therefore has no key flags and is nullable, with length 0 because it is numeric,
			// scale 0, and precision 10, the digit count of Int32.MaxValue (2,147,483,647). The
			// read-only flag is false for every field in this file.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "Attribute", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FNHOBMasterInvTemplateFieldIndex.Attribute, 0, 0, 10);
			// BadId is both a foreign key and nullable, so a template row may have no value for
			// it. The second flag (true) marks the key and the fourth (true) allows null. Its
			// length of 12 matches the length used for every primary key column in this file.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "BadId", typeof(System.String), false, true, false, true,  (int)FNHOBMasterInvTemplateFieldIndex.BadId, 12, 0, 0);
			// CurId is a foreign key that must be present (isNullable false), and its column is
			// only 3 characters long, unlike the 12-character ids around it.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "CurId", typeof(System.String), false, true, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.CurId, 3, 0, 0);
			// DepId is another optional foreign key, with a column limit of 6 characters.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "DepId", typeof(System.String), false, true, false, true,  (int)FNHOBMasterInvTemplateFieldIndex.DepId, 6, 0, 0);
			// FnlLineAttribute is a required foreign key of length 12. The nullable Int32
			// Attribute field above is a separate column.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "FnlLineAttribute", typeof(System.String), false, true, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.FnlLineAttribute, 12, 0, 0);
			// A Nullable<Boolean> is registered with the nullable flag set, so the .NET type and
			// the flag agree. Boolean fields take 0 for length, scale and precision.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FNHOBMasterInvTemplateFieldIndex.HmiActive, 0, 0, 0);
			// Strings cannot show nullability in their type, so the fourth flag alone carries it.
			// Here false means HmiCreatedBy is required, with a limit of 20 characters, the same
			// width as every CreatedBy and UpdatedBy field in this file.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiCreatedBy", typeof(System.String), false, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.HmiCreatedBy, 20, 0, 0);
			// A plain DateTime with the nullable flag false: a row always has a creation time.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.HmiCreatedOn, 0, 0, 0);
			// HmiDesc allows up to 4000 characters, the longest bounded string in this file.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiDesc", typeof(System.String), false, false, false, true,  (int)FNHOBMasterInvTemplateFieldIndex.HmiDesc, 4000, 0, 0);
			// The first flag is true only here in this entity, so HmiId alone is its primary key.
			// It is required, with a length of 12.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiId", typeof(System.String), true, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.HmiId, 12, 0, 0);
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiMasterName", typeof(System.String), false, false, false, true,  (int)FNHOBMasterInvTemplateFieldIndex.HmiMasterName, 32, 0, 0);
			// HmiPaymentTerm is a required Int32 with precision 10. The type is a plain Int32, not
			// Nullable<Int32> as for Attribute, which matches its nullable flag being false.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiPaymentTerm", typeof(System.Int32), false, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.HmiPaymentTerm, 0, 0, 10);
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiUpdatedBy", typeof(System.String), false, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.HmiUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "HmiUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.HmiUpdatedOn, 0, 0, 0);
			// ItlId is a required 12-character id, but the foreign key flag is false, so this
			// metadata declares no relation for it.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "ItlId", typeof(System.String), false, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.ItlId, 12, 0, 0);
			// Rowguid is a required Guid with no size limits. Every entity in this file registers
			// one except FnInvAccrualSpParamEntity.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.Rowguid, 0, 0, 0);
			// SrcCmpId and SrcCoyId are both required foreign keys, of lengths 12 and 4. Four
			// characters is the same width as every CoyId-style field in this file.
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "SrcCmpId", typeof(System.String), false, true, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.SrcCmpId, 12, 0, 0);
			this.AddElementFieldInfo("FNHOBMasterInvTemplateEntity", "SrcCoyId", typeof(System.String), false, true, false, false,  (int)FNHOBMasterInvTemplateFieldIndex.SrcCoyId, 4, 0, 0);
		}
		/// <summary>
		/// Describes FNHOBScheduleDetailEntity, keyed by HbsId. None of its fields is marked as a
		/// foreign key, even though its customer and supplier ids look like references.
		/// </summary>
		private void InitFNHOBScheduleDetailEntityInfos() 
		{
			// Registers FNHOBScheduleDetailFieldIndex under this entity's element name before its
			// field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FNHOBScheduleDetailFieldIndex), "FNHOBScheduleDetailEntity");
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsCreatedBy", typeof(System.String), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsCreatedOn, 0, 0, 0);
			// HbsCustomerCmpId is required at 20 characters, while HbsCustomerCoyId is optional at
			// 20. Both are wider than the 12- and 4-character Cmp and Coy ids of the template
			// entity.
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsCustomerCmpId", typeof(System.String), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsCustomerCmpId, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsCustomerCoyId", typeof(System.String), false, false, false, true,  (int)FNHOBScheduleDetailFieldIndex.HbsCustomerCoyId, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsDate", typeof(System.DateTime), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsDate, 0, 0, 0);
			// HbsId is the only primary key here: a required 12-character string.
			// FNHOBTaskBatchReqEntity registers a foreign key with the same name and length.
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsId", typeof(System.String), true, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsId, 12, 0, 0);
			// HbsIsBatchCreated is a required Boolean, so it always holds true or false and never
			// null.
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsIsBatchCreated", typeof(System.Boolean), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsIsBatchCreated, 0, 0, 0);
			// HbsStackTrace passes int.MaxValue as its length, so no practical length limit
			// applies to this optional text column.
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsStackTrace", typeof(System.String), false, false, false, true,  (int)FNHOBScheduleDetailFieldIndex.HbsStackTrace, int.MaxValue, 0, 0);
			// HbsSupplierCoyId is required. Unlike the customer company id, it cannot be null.
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsSupplierCoyId", typeof(System.String), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsSupplierCoyId, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsUpdatedBy", typeof(System.String), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "HbsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.HbsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FNHOBScheduleDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FNHOBScheduleDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes FNHOBTaskBatchReqEntity, keyed by TbrId, with a company id, two foreign keys,
		/// an error text and three optional UTC timestamps alongside required local audit times.
		/// </summary>
		private void InitFNHOBTaskBatchReqEntityInfos() 
		{
			// Registers FNHOBTaskBatchReqFieldIndex under this entity's element name before its
			// field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FNHOBTaskBatchReqFieldIndex), "FNHOBTaskBatchReqEntity");
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)FNHOBTaskBatchReqFieldIndex.CoyId, 4, 0, 0);
			// FnlBatchStatus is a required foreign key of 12 characters, so each request must
			// point at a status value.
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "FnlBatchStatus", typeof(System.String), false, true, false, false,  (int)FNHOBTaskBatchReqFieldIndex.FnlBatchStatus, 12, 0, 0);
			// HbsId here is an optional foreign key (flags false, true, false, true). A request
			// can therefore exist without a schedule detail id.
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "HbsId", typeof(System.String), false, true, false, true,  (int)FNHOBTaskBatchReqFieldIndex.HbsId, 12, 0, 0);
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FNHOBTaskBatchReqFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrCreatedBy", typeof(System.String), false, false, false, false,  (int)FNHOBTaskBatchReqFieldIndex.TbrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNHOBTaskBatchReqFieldIndex.TbrCreatedOn, 0, 0, 0);
			// The UTC timestamps are Nullable<DateTime> with the nullable flag set, while
			// TbrCreatedOn and TbrUpdatedOn below are plain required DateTimes.
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrCreatedOnUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FNHOBTaskBatchReqFieldIndex.TbrCreatedOnUtc, 0, 0, 0);
			// TbrError holds at most 600 characters and may be null.
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrError", typeof(System.String), false, false, false, true,  (int)FNHOBTaskBatchReqFieldIndex.TbrError, 600, 0, 0);
			// TbrId is the primary key of this entity: required, 12 characters.
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrId", typeof(System.String), true, false, false, false,  (int)FNHOBTaskBatchReqFieldIndex.TbrId, 12, 0, 0);
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrProcessEndUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FNHOBTaskBatchReqFieldIndex.TbrProcessEndUtc, 0, 0, 0);
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrProcessStartUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FNHOBTaskBatchReqFieldIndex.TbrProcessStartUtc, 0, 0, 0);
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrUpdatedBy", typeof(System.String), false, false, false, false,  (int)FNHOBTaskBatchReqFieldIndex.TbrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FNHOBTaskBatchReqEntity", "TbrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FNHOBTaskBatchReqFieldIndex.TbrUpdatedOn, 0, 0, 0);
		}
		/// <summary>
		/// Describes FnIncomeStatementReportAccountEntity, keyed by IsaId. It combines account
		/// text, layout flags and a decimal sequence number. Unlike most entities here, its audit
		/// fields are all optional.
		/// </summary>
		private void InitFnIncomeStatementReportAccountEntityInfos() 
		{
			// Registers FnIncomeStatementReportAccountFieldIndex under this entity's element name
			// before its field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FnIncomeStatementReportAccountFieldIndex), "FnIncomeStatementReportAccountEntity");
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaAccDescription", typeof(System.String), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaAccDescription, 200, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaAccId", typeof(System.String), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaAccId, 12, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaCreatedBy", typeof(System.String), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaCreatedOn, 0, 0, 0);
			// The layout flags (IsaHasCellBorder, IsaIsBold, IsaIsPrecededByNewLine and the
			// others) are required Booleans, so each row states every flag explicitly.
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaHasCellBorder", typeof(System.Boolean), false, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.IsaHasCellBorder, 0, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaId", typeof(System.String), true, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.IsaId, 12, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaIsAccountCodeLine", typeof(System.Boolean), false, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.IsaIsAccountCodeLine, 0, 0, 0);
			// IsaIsaIdForFormula is an optional string of up to 500 characters, much wider than
			// the 12-character IsaId. It is not marked as a key.
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaIsaIdForFormula", typeof(System.String), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaIsaIdForFormula, 500, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaIsBold", typeof(System.Boolean), false, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.IsaIsBold, 0, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.IsaIsDeleted, 0, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaIsFormulaLine", typeof(System.Boolean), false, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.IsaIsFormulaLine, 0, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaIsPrecededByNewLine", typeof(System.Boolean), false, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.IsaIsPrecededByNewLine, 0, 0, 0);
			// The last three numbers here are length 0, scale 2 and precision 18. The decimal
			// keeps 2 digits after the point and up to 16 before it, for example 12.50.
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaSequenceNumber", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaSequenceNumber, 0, 2, 18);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaUpdatedBy", typeof(System.String), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "IsaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnIncomeStatementReportAccountFieldIndex.IsaUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnIncomeStatementReportAccountEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnIncomeStatementReportAccountFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes FnInterVesselVoucherMappingEntity, keyed by FvvId. Each row pairs a source
		/// company and voucher with a destination company and voucher.
		/// </summary>
		private void InitFnInterVesselVoucherMappingEntityInfos() 
		{
			// Registers FnInterVesselVoucherMappingFieldIndex under this entity's element name
			// before its field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FnInterVesselVoucherMappingFieldIndex), "FnInterVesselVoucherMappingEntity");
			// CoyIdDest and CoyIdSrc are both required 4-character ids, and neither is flagged as
			// a foreign key.
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "CoyIdDest", typeof(System.String), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.CoyIdDest, 4, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "CoyIdSrc", typeof(System.String), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.CoyIdSrc, 4, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "FvvCreatedBy", typeof(System.String), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.FvvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "FvvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.FvvCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "FvvId", typeof(System.String), true, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.FvvId, 12, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "FvvUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.FvvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "FvvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.FvvUpdatedOn, 0, 0, 0);
			// The destination voucher may be null, but the source voucher on the next line is
			// required. Both are limited to 8 characters, the voucher width used throughout this
			// file.
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "FvvVoucherDest", typeof(System.String), false, false, false, true,  (int)FnInterVesselVoucherMappingFieldIndex.FvvVoucherDest, 8, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "FvvVoucherSrc", typeof(System.String), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.FvvVoucherSrc, 8, 0, 0);
			this.AddElementFieldInfo("FnInterVesselVoucherMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnInterVesselVoucherMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes FnInvAccrualSpParamEntity, which has only two fields, both flagged as primary
		/// key. Together they form a composite key, and no Rowguid or audit fields are registered
		/// for it.
		/// </summary>
		private void InitFnInvAccrualSpParamEntityInfos() 
		{
			// Registers FnInvAccrualSpParamFieldIndex under this entity's element name before its
			// two field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FnInvAccrualSpParamFieldIndex), "FnInvAccrualSpParamEntity");
			// IspId is the first part of the composite key: required, 12 characters.
			this.AddElementFieldInfo("FnInvAccrualSpParamEntity", "IspId", typeof(System.String), true, false, false, false,  (int)FnInvAccrualSpParamFieldIndex.IspId, 12, 0, 0);
			// IspVoucher is the second part of the composite key: required, 8 characters. A row is
			// identified only by the pair of values.
			this.AddElementFieldInfo("FnInvAccrualSpParamEntity", "IspVoucher", typeof(System.String), true, false, false, false,  (int)FnInvAccrualSpParamFieldIndex.IspVoucher, 8, 0, 0);
		}
		/// <summary>
		/// Describes FnInvPrepaymentEntity, keyed by FipId. It holds account, company and voucher
		/// references, an optional date range and a generated flag, and none of its fields is
		/// marked as a foreign key.
		/// </summary>
		private void InitFnInvPrepaymentEntityInfos() 
		{
			// Registers FnInvPrepaymentFieldIndex under this entity's element name before its
			// field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FnInvPrepaymentFieldIndex), "FnInvPrepaymentEntity");
			// AccId is required, but AstId on the next line may be null. Both are 12 characters.
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "AccId", typeof(System.String), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.AccId, 12, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "AstId", typeof(System.String), false, false, false, true,  (int)FnInvPrepaymentFieldIndex.AstId, 12, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.CoyId, 4, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipCreatedBy", typeof(System.String), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.FipCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.FipCreatedOn, 0, 0, 0);
			// FipEndDate and FipStartDate are both optional, so either end of the range can be
			// left open.
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnInvPrepaymentFieldIndex.FipEndDate, 0, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipId", typeof(System.String), true, false, false, false,  (int)FnInvPrepaymentFieldIndex.FipId, 12, 0, 0);
			// FipIsGenerated is a required Boolean.
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipIsGenerated", typeof(System.Boolean), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.FipIsGenerated, 0, 0, 0);
			// FipLineCoyId is an optional 4-character company id, while CoyId above is required.
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipLineCoyId", typeof(System.String), false, false, false, true,  (int)FnInvPrepaymentFieldIndex.FipLineCoyId, 4, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipStartDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnInvPrepaymentFieldIndex.FipStartDate, 0, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipUpdatedBy", typeof(System.String), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.FipUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.FipUpdatedOn, 0, 0, 0);
			// FipVoucher is required at 8 characters. IndId on the next line is also required at
			// 12.
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "FipVoucher", typeof(System.String), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.FipVoucher, 8, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "IndId", typeof(System.String), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.IndId, 12, 0, 0);
			this.AddElementFieldInfo("FnInvPrepaymentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnInvPrepaymentFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes FnmappedPaymentTagEntity, keyed by MptId, with two required foreign keys,
		/// BptId and MxlId. Most of its Mpt fields mirror, with the same types and lengths, the Mxl
		/// fields of FnmasterXmlLibraryEntity below, and nearly every non-key field is optional.
		/// </summary>
		private void InitFnmappedPaymentTagEntityInfos() 
		{
			// Registers FnmappedPaymentTagFieldIndex under this entity's element name before its
			// field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FnmappedPaymentTagFieldIndex), "FnmappedPaymentTagEntity");
			// BptId is a required foreign key of 12 characters.
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "BptId", typeof(System.String), false, true, false, false,  (int)FnmappedPaymentTagFieldIndex.BptId, 12, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptActive, 0, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptComments", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptComments, 1000, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptContainerType", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptContainerType, 100, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptCreatedBy", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptCreatedOn, 0, 0, 0);
			// MptFieldId uses scale 2 and precision 18, the same as MxlFieldId in the library
			// entity.
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptFieldId", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptFieldId, 0, 2, 18);
			// MptId is the single primary key: required, 12 characters.
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptId", typeof(System.String), true, false, false, false,  (int)FnmappedPaymentTagFieldIndex.MptId, 12, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptIsoindexNo", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptIsoindexNo, 20, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptIsUserInput", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptIsUserInput, 0, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptLogType", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptLogType, 50, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptMandatoryValue", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptMandatoryValue, 100, 0, 0);
			// MptMaxLength and MptTagLevel are nullable Int32 values with precision 10. The length
			// argument stays 0 because they are numeric.
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptMaxLength", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptMaxLength, 0, 0, 10);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptMessageItem", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptMessageItem, 1000, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptMultiRelation", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptMultiRelation, 10, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptOr", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptOr, 100, 0, 0);
			// MptParentId is an optional 12-character string that is not flagged as a key, so this
			// metadata records no relation for it.
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptParentId", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptParentId, 12, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptTagLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptTagLevel, 0, 0, 10);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptTagName", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptTagName, 100, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptTechType", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptTechType, 50, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptUpdatedBy", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MptUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MptUpdatedOn, 0, 0, 0);
			// MxlId is a required foreign key with the same name and length as the primary key
			// registered in InitFnmasterXmlLibraryEntityInfos.
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MxlId", typeof(System.String), false, true, false, false,  (int)FnmappedPaymentTagFieldIndex.MxlId, 12, 0, 0);
			// MxlValueFieldName is optional, up to 100 characters, and has no counterpart among
			// the library entity's fields.
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "MxlValueFieldName", typeof(System.String), false, false, false, true,  (int)FnmappedPaymentTagFieldIndex.MxlValueFieldName, 100, 0, 0);
			this.AddElementFieldInfo("FnmappedPaymentTagEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnmappedPaymentTagFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>
		/// Describes FnmasterXmlLibraryEntity, keyed by MxlId. Apart from the key and Rowguid,
		/// every field is optional and none is a foreign key.
		/// </summary>
		private void InitFnmasterXmlLibraryEntityInfos() 
		{
			// Registers FnmasterXmlLibraryFieldIndex under this entity's element name before its
			// field entries are added.
			this.AddFieldIndexEnumForElementName(typeof(FnmasterXmlLibraryFieldIndex), "FnmasterXmlLibraryEntity");
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlActive", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlActive, 0, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlComments", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlComments, 1000, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlContainerType", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlContainerType, 100, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlCreatedBy", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlCreatedOn, 0, 0, 0);
			// MxlFieldId has scale 2 and precision 18, so values such as 3.00 keep 2 decimal
			// places.
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlFieldId", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlFieldId, 0, 2, 18);
			// MxlId is the primary key, 12 characters long, matching the MxlId foreign key in
			// FnmappedPaymentTagEntity.
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlId", typeof(System.String), true, false, false, false,  (int)FnmasterXmlLibraryFieldIndex.MxlId, 12, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlIsoindexNo", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlIsoindexNo, 20, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlLogType", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlLogType, 50, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlMaxLength", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlMaxLength, 0, 0, 10);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlMessageItem", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlMessageItem, 1000, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlMultiRelation", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlMultiRelation, 10, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlOr", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlOr, 100, 0, 0);
			// MxlShipSureParty is the only field here with no matching Mpt field in
			// FnmappedPaymentTagEntity. It is optional, up to 100 characters.
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlShipSureParty", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlShipSureParty, 100, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlTagLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlTagLevel, 0, 0, 10);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlTagName", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlTagName, 100, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlTechType", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlTechType, 50, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlUpdatedBy", typeof(System.String), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "MxlUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)FnmasterXmlLibraryFieldIndex.MxlUpdatedOn, 0, 0, 0);
			// Rowguid is the only field besides MxlId that is required in this entity.
			this.AddElementFieldInfo("FnmasterXmlLibraryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)FnmasterXmlLibraryFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
