/*
 * Registers column metadata for a set of accounting, audit and bank entities with the LLBLGen Pro
 * field info provider. Each Init method first ties an entity name string to its field-index enum.
 * It then describes each field by name, .NET type, key and nullability flags, enum slot, maximum
 * length, scale and precision. Within a method, the entity name string is the shared key across
 * calls, and the cast enum value sets where each field's info is stored. The methods share no
 * state beyond what the base class collects, and none of them calls another.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field information provider core implementation.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Creates and initializes field info objects for the AccountAuditEventTypeEntity entity.</summary>
		private void InitAccountAuditEventTypeEntityInfos()
		{
			// Registers the field-index enum under the element name before any field info is
			// added. Every later call in this method passes the same name string and an index cast
			// from this same enum, so the string and the enum must always be changed together.
			AddFieldIndexEnumForElementName(typeof(AccountAuditEventTypeFieldIndex), "AccountAuditEventTypeEntity");
			// After the .NET type, the arguments are, in order: primary key, foreign key,
			// read-only and nullable flags, then the enum slot, maximum length, scale and
			// precision. AatId is the key. It is a non-nullable string of up to 12 characters with
			// precision 0, as every string field in this file has.
			AddElementFieldInfo("AccountAuditEventTypeEntity", "AatId", typeof(System.String), true, false, false, false,  (int)AccountAuditEventTypeFieldIndex.AatId, 12, 0, 0);
			// AatName is the only optional descriptive field here. It is nullable with a
			// 100-character limit, so a row can carry just its key, audit columns and Rowguid.
			AddElementFieldInfo("AccountAuditEventTypeEntity", "AatName", typeof(System.String), false, false, false, true,  (int)AccountAuditEventTypeFieldIndex.AatName, 100, 0, 0);
			AddElementFieldInfo("AccountAuditEventTypeEntity", "AatUpdatedBy", typeof(System.String), false, false, false, true,  (int)AccountAuditEventTypeFieldIndex.AatUpdatedBy, 20, 0, 0);
			// AatUpdatedOn is a non-nullable DateTime, while AatUpdatedBy above is nullable. A
			// saved row must therefore always carry a timestamp but may lack the user. Fixed-size
			// types such as DateTime pass a length of 0.
			AddElementFieldInfo("AccountAuditEventTypeEntity", "AatUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountAuditEventTypeFieldIndex.AatUpdatedOn, 0, 0, 0);
			// Every entity in this file has a Rowguid of type Guid. In every case it is
			// non-nullable and flagged as neither primary nor foreign key, so the Id-style field
			// above it, not this Guid, identifies the row to the mapper.
			AddElementFieldInfo("AccountAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountingBankEntity entity.</summary>
		private void InitAccountingBankEntityInfos()
		{
			// The AccountingBankEntity info starts here. Its element name string must match the
			// one used in the five calls below.
			AddFieldIndexEnumForElementName(typeof(AccountingBankFieldIndex), "AccountingBankEntity");
			// AcbId is the sole primary key. The three fields after it are non-nullable foreign
			// keys, so a row needs all three values set.
			AddElementFieldInfo("AccountingBankEntity", "AcbId", typeof(System.String), true, false, false, false,  (int)AccountingBankFieldIndex.AcbId, 12, 0, 0);
			// AccId and BadId share the 12-character width used by every Id-suffixed string key in
			// this file. BadId also appears as the primary key of BankDetailEntity further down.
			AddElementFieldInfo("AccountingBankEntity", "AccId", typeof(System.String), false, true, false, false,  (int)AccountingBankFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("AccountingBankEntity", "BadId", typeof(System.String), false, true, false, false,  (int)AccountingBankFieldIndex.BadId, 12, 0, 0);
			// CoyId is 4 characters wide here and in every other entity of this file that carries
			// it.
			AddElementFieldInfo("AccountingBankEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)AccountingBankFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("AccountingBankEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountingBankFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountingCompanyAuxiliaryEntity entity.</summary>
		private void InitAccountingCompanyAuxiliaryEntityInfos()
		{
			// The AccountingCompanyAuxiliaryEntity info starts here. Its enum order need not
			// follow the order of these calls, because each call passes its slot explicitly.
			AddFieldIndexEnumForElementName(typeof(AccountingCompanyAuxiliaryFieldIndex), "AccountingCompanyAuxiliaryEntity");
			// The nine Aux fields are nullable bytes with precision 3. That is the digit count of
			// 255, the largest byte value. Scale is 0 in every call in this file.
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux1", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux1, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux2", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux2, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux3", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux3, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux4", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux4, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux5", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux5, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux6", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux6, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux7", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux7, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux8", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux8, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaAux9", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaAux9, 0, 0, 3);
			// AcaDeprecRate is the only Single in this file. It carries precision 24, unlike the 3
			// used for bytes and the 10 used for 32-bit integers.
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaDeprecRate", typeof(Nullable<System.Single>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaDeprecRate, 0, 0, 24);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaFixedAsset", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaFixedAsset, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaHfmc1", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaHfmc1, 0, 0, 3);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaHfmc3", typeof(Nullable<System.Byte>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaHfmc3, 0, 0, 3);
			// AcaId is the primary key even though it sits mid-list. Its slot comes from the cast
			// enum value, not from the position of this call.
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaId", typeof(System.String), true, false, false, false,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaId, 12, 0, 0);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaUpdatedBy", typeof(System.String), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedBy, 20, 0, 0);
			// Unlike most UpdatedOn fields in this file, AcaUpdatedOn is a nullable DateTime. So
			// is BadUpdatedOn and BpsUpdatedOn, and code that reads them must handle a missing
			// value.
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaUpdatedOn, 0, 0, 0);
			// AcaUsefulLife is a nullable Int32 with precision 10. That is the digit count of
			// 2,147,483,647, the largest Int32 value.
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AcaUsefulLife", typeof(Nullable<System.Int32>), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AcaUsefulLife, 0, 0, 10);
			// AccId, ChhId, CoyId and FcsId are nullable plain strings here with no foreign-key
			// flag. In AccountingBankEntity, by contrast, AccId and CoyId are non-nullable foreign
			// keys.
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "AccId", typeof(System.String), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "ChhId", typeof(System.String), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.ChhId, 12, 0, 0);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "CoyId", typeof(System.String), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "FcsId", typeof(System.String), false, false, false, true,  (int)AccountingCompanyAuxiliaryFieldIndex.FcsId, 12, 0, 0);
			AddElementFieldInfo("AccountingCompanyAuxiliaryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountingCompanyAuxiliaryFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountingCompanyBusinessStreamEntity entity.</summary>
		private void InitAccountingCompanyBusinessStreamEntityInfos()
		{
			// The AccountingCompanyBusinessStreamEntity info starts here. It has only four fields.
			AddFieldIndexEnumForElementName(typeof(AccountingCompanyBusinessStreamFieldIndex), "AccountingCompanyBusinessStreamEntity");
			// AbsDesc is required, with a 255-character limit, whereas the short code below it is
			// optional.
			AddElementFieldInfo("AccountingCompanyBusinessStreamEntity", "AbsDesc", typeof(System.String), false, false, false, false,  (int)AccountingCompanyBusinessStreamFieldIndex.AbsDesc, 255, 0, 0);
			AddElementFieldInfo("AccountingCompanyBusinessStreamEntity", "AbsId", typeof(System.String), true, false, false, false,  (int)AccountingCompanyBusinessStreamFieldIndex.AbsId, 12, 0, 0);
			// AbsShortcode holds at most one character and may be null.
			AddElementFieldInfo("AccountingCompanyBusinessStreamEntity", "AbsShortcode", typeof(System.String), false, false, false, true,  (int)AccountingCompanyBusinessStreamFieldIndex.AbsShortcode, 1, 0, 0);
			AddElementFieldInfo("AccountingCompanyBusinessStreamEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountingCompanyBusinessStreamFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountingCompanyMemoEntity entity.</summary>
		private void InitAccountingCompanyMemoEntityInfos()
		{
			// The AccountingCompanyMemoEntity info starts here. It mixes required date and user
			// fields with optional message fields.
			AddFieldIndexEnumForElementName(typeof(AccountingCompanyMemoFieldIndex), "AccountingCompanyMemoEntity");
			// AcmDate is a non-nullable DateTime, so every memo row must carry a date.
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmDate", typeof(System.DateTime), false, false, false, false,  (int)AccountingCompanyMemoFieldIndex.AcmDate, 0, 0, 0);
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmFrom", typeof(System.String), false, false, false, true,  (int)AccountingCompanyMemoFieldIndex.AcmFrom, 100, 0, 0);
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmId", typeof(System.String), true, false, false, false,  (int)AccountingCompanyMemoFieldIndex.AcmId, 12, 0, 0);
			// AcmMessage allows up to 7000 characters, the largest maximum length in this file.
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmMessage", typeof(System.String), false, false, false, true,  (int)AccountingCompanyMemoFieldIndex.AcmMessage, 7000, 0, 0);
			// AcmReplied is a nullable Int32 with precision 10, not a Boolean, so callers store a
			// number here rather than true or false.
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmReplied", typeof(Nullable<System.Int32>), false, false, false, true,  (int)AccountingCompanyMemoFieldIndex.AcmReplied, 0, 0, 10);
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmTitle", typeof(System.String), false, false, false, true,  (int)AccountingCompanyMemoFieldIndex.AcmTitle, 100, 0, 0);
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmTo", typeof(System.String), false, false, false, true,  (int)AccountingCompanyMemoFieldIndex.AcmTo, 100, 0, 0);
			// Both audit fields of the memo are non-nullable, unlike AatUpdatedBy and
			// AcaUpdatedBy, which are nullable.
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmUpdatedBy", typeof(System.String), false, false, false, false,  (int)AccountingCompanyMemoFieldIndex.AcmUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("AccountingCompanyMemoEntity", "AcmUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountingCompanyMemoFieldIndex.AcmUpdatedOn, 0, 0, 0);
			// CoyId is required here but is not flagged as a foreign key, whereas the next two
			// fields are.
			AddElementFieldInfo("AccountingCompanyMemoEntity", "CoyId", typeof(System.String), false, false, false, false,  (int)AccountingCompanyMemoFieldIndex.CoyId, 4, 0, 0);
			// MntId and RoleIdentifier are both foreign keys and both nullable, so a memo can be
			// saved without either related value. RoleIdentifier is 20 characters wide rather than
			// 12.
			AddElementFieldInfo("AccountingCompanyMemoEntity", "MntId", typeof(System.String), false, true, false, true,  (int)AccountingCompanyMemoFieldIndex.MntId, 12, 0, 0);
			AddElementFieldInfo("AccountingCompanyMemoEntity", "RoleIdentifier", typeof(System.String), false, true, false, true,  (int)AccountingCompanyMemoFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("AccountingCompanyMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountingCompanyMemoFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountingCompanyStatusCodeEntity entity.</summary>
		private void InitAccountingCompanyStatusCodeEntityInfos()
		{
			// The AccountingCompanyStatusCodeEntity info starts here: a key, a required
			// description, an optional type and the Rowguid.
			AddFieldIndexEnumForElementName(typeof(AccountingCompanyStatusCodeFieldIndex), "AccountingCompanyStatusCodeEntity");
			AddElementFieldInfo("AccountingCompanyStatusCodeEntity", "AscDesc", typeof(System.String), false, false, false, false,  (int)AccountingCompanyStatusCodeFieldIndex.AscDesc, 255, 0, 0);
			AddElementFieldInfo("AccountingCompanyStatusCodeEntity", "AscId", typeof(System.String), true, false, false, false,  (int)AccountingCompanyStatusCodeFieldIndex.AscId, 12, 0, 0);
			// AscType is limited to 3 characters and may be null.
			AddElementFieldInfo("AccountingCompanyStatusCodeEntity", "AscType", typeof(System.String), false, false, false, true,  (int)AccountingCompanyStatusCodeFieldIndex.AscType, 3, 0, 0);
			AddElementFieldInfo("AccountingCompanyStatusCodeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountingCompanyStatusCodeFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountingFinancialYearEntity entity.</summary>
		private void InitAccountingFinancialYearEntityInfos()
		{
			// The AccountingFinancialYearEntity info starts here. Both its start and end dates are
			// required.
			AddFieldIndexEnumForElementName(typeof(AccountingFinancialYearFieldIndex), "AccountingFinancialYearEntity");
			AddElementFieldInfo("AccountingFinancialYearEntity", "AfyEndDate", typeof(System.DateTime), false, false, false, false,  (int)AccountingFinancialYearFieldIndex.AfyEndDate, 0, 0, 0);
			AddElementFieldInfo("AccountingFinancialYearEntity", "AfyId", typeof(System.String), true, false, false, false,  (int)AccountingFinancialYearFieldIndex.AfyId, 12, 0, 0);
			// AfyPeriod is a nullable Int32 with precision 10, so a year row can exist without a
			// period count.
			AddElementFieldInfo("AccountingFinancialYearEntity", "AfyPeriod", typeof(Nullable<System.Int32>), false, false, false, true,  (int)AccountingFinancialYearFieldIndex.AfyPeriod, 0, 0, 10);
			AddElementFieldInfo("AccountingFinancialYearEntity", "AfyStartDate", typeof(System.DateTime), false, false, false, false,  (int)AccountingFinancialYearFieldIndex.AfyStartDate, 0, 0, 0);
			AddElementFieldInfo("AccountingFinancialYearEntity", "AfyUpdatedBy", typeof(System.String), false, false, false, false,  (int)AccountingFinancialYearFieldIndex.AfyUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("AccountingFinancialYearEntity", "AfyUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountingFinancialYearFieldIndex.AfyUpdatedOn, 0, 0, 0);
			// CoyId is a required foreign key here, as it is in AccountingBankEntity but not in
			// the auxiliary or memo entities.
			AddElementFieldInfo("AccountingFinancialYearEntity", "CoyId", typeof(System.String), false, true, false, false,  (int)AccountingFinancialYearFieldIndex.CoyId, 4, 0, 0);
			AddElementFieldInfo("AccountingFinancialYearEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountingFinancialYearFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountMasterEntity entity.</summary>
		private void InitAccountMasterEntityInfos()
		{
			// The AccountMasterEntity info starts here. It is the widest entity in this file, with
			// many non-nullable byte fields.
			AddFieldIndexEnumForElementName(typeof(AccountMasterFieldIndex), "AccountMasterEntity");
			// AccAttribute is the only nullable numeric field in this entity. It is an Int32 with
			// precision 10.
			AddElementFieldInfo("AccountMasterEntity", "AccAttribute", typeof(Nullable<System.Int32>), false, false, false, true,  (int)AccountMasterFieldIndex.AccAttribute, 0, 0, 10);
			// AccBank and the other non-nullable byte fields below use precision 3, the digit
			// count of 255. Each must hold a value before a row is saved.
			AddElementFieldInfo("AccountMasterEntity", "AccBank", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccBank, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccBudget", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccBudget, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccBudgetSuff", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccBudgetSuff, 0, 0, 3);
			// AccCalcType holds up to 6 characters and may be null.
			AddElementFieldInfo("AccountMasterEntity", "AccCalcType", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccCalcType, 6, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccChartRoot", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccChartRoot, 0, 0, 3);
			// AccCoyType, AccCoytypevessel, AccCoyTypeVship, AccCurrType, AccPosting and AccType
			// are all nullable single-character strings.
			AddElementFieldInfo("AccountMasterEntity", "AccCoyType", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccCoyType, 1, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccCoytypevessel", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccCoytypevessel, 1, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccCoyTypeVship", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccCoyTypeVship, 1, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccCrewAcc", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccCrewAcc, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccCurrType", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccCurrType, 1, 0, 0);
			// AccDesc is limited to 30 characters. The request entity's AcrAccdescription allows
			// 50, so a value copied from a request can exceed this limit.
			AddElementFieldInfo("AccountMasterEntity", "AccDesc", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccDesc, 30, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccFixedAsset", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccFixedAsset, 0, 0, 3);
			// AccId is the primary key of this entity. Other entities in this file carry it as a
			// 12-character field.
			AddElementFieldInfo("AccountMasterEntity", "AccId", typeof(System.String), true, false, false, false,  (int)AccountMasterFieldIndex.AccId, 12, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccInactive", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccInactive, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccPo", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccPo, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccPosting", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccPosting, 1, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccSpare3", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccSpare3, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccSpare4", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccSpare4, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccTcharter", typeof(System.Byte), false, false, false, false,  (int)AccountMasterFieldIndex.AccTcharter, 0, 0, 3);
			AddElementFieldInfo("AccountMasterEntity", "AccType", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.AccType, 1, 0, 0);
			// The audit pair here is required: AccUpdatedBy is a 20-character non-nullable string
			// and AccUpdatedOn is a non-nullable DateTime.
			AddElementFieldInfo("AccountMasterEntity", "AccUpdatedBy", typeof(System.String), false, false, false, false,  (int)AccountMasterFieldIndex.AccUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "AccUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountMasterFieldIndex.AccUpdatedOn, 0, 0, 0);
			// AccSolmelix and the two IsReportable fields are non-nullable Booleans with no
			// precision, unlike the byte flags above that also act as switches.
			AddElementFieldInfo("AccountMasterEntity", "AccSolmelix", typeof(System.Boolean), false, false, false, false,  (int)AccountMasterFieldIndex.AccSolmelix, 0, 0, 0);
			// BdpId is a nullable 6-character string with no foreign-key flag.
			AddElementFieldInfo("AccountMasterEntity", "BdpId", typeof(System.String), false, false, false, true,  (int)AccountMasterFieldIndex.BdpId, 6, 0, 0);
			// CurId is a nullable foreign key of 3 characters. The same width is used for CurId in
			// BankDetailEntity and for AcrCurId.
			AddElementFieldInfo("AccountMasterEntity", "CurId", typeof(System.String), false, true, false, true,  (int)AccountMasterFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "IsReportableForEntity", typeof(System.Boolean), false, false, false, false,  (int)AccountMasterFieldIndex.IsReportableForEntity, 0, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "IsReportableForVessel", typeof(System.Boolean), false, false, false, false,  (int)AccountMasterFieldIndex.IsReportableForVessel, 0, 0, 0);
			AddElementFieldInfo("AccountMasterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountMasterFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountRequestEntity entity.</summary>
		private void InitAccountRequestEntityInfos()
		{
			// The AccountRequestEntity info starts here. It holds the requested account values
			// alongside its own key and status link.
			AddFieldIndexEnumForElementName(typeof(AccountRequestFieldIndex), "AccountRequestEntity");
			// AccId is required here but is flagged as neither primary nor foreign key; AcrId,
			// further down, is the key.
			AddElementFieldInfo("AccountRequestEntity", "AccId", typeof(System.String), false, false, false, false,  (int)AccountRequestFieldIndex.AccId, 12, 0, 0);
			// Most request fields are 1-character strings: AcrAcccurrType is nullable, while
			// AcrAccposting and AcrAcctype are required.
			AddElementFieldInfo("AccountRequestEntity", "AcrAcccurrType", typeof(System.String), false, false, false, true,  (int)AccountRequestFieldIndex.AcrAcccurrType, 1, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrAccdescription", typeof(System.String), false, false, false, false,  (int)AccountRequestFieldIndex.AcrAccdescription, 50, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrAccposting", typeof(System.String), false, false, false, false,  (int)AccountRequestFieldIndex.AcrAccposting, 1, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrAcctype", typeof(System.String), false, false, false, false,  (int)AccountRequestFieldIndex.AcrAcctype, 1, 0, 0);
			// AcrChhId is a nullable foreign key, so a request can be stored without it.
			AddElementFieldInfo("AccountRequestEntity", "AcrChhId", typeof(System.String), false, true, false, true,  (int)AccountRequestFieldIndex.AcrChhId, 12, 0, 0);
			// In this entity and AccountRequestStatusEntity, the created and updated user fields
			// are 12 characters wide. Most other entities here use 20 characters for their
			// UpdatedBy fields.
			AddElementFieldInfo("AccountRequestEntity", "AcrCreatedBy", typeof(System.String), false, false, false, false,  (int)AccountRequestFieldIndex.AcrCreatedBy, 12, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountRequestFieldIndex.AcrCreatedOn, 0, 0, 0);
			// AcrCurId is a nullable 3-character string without a foreign-key flag, unlike CurId
			// in AccountMasterEntity.
			AddElementFieldInfo("AccountRequestEntity", "AcrCurId", typeof(System.String), false, false, false, true,  (int)AccountRequestFieldIndex.AcrCurId, 3, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrId", typeof(System.String), true, false, false, false,  (int)AccountRequestFieldIndex.AcrId, 12, 0, 0);
			// AcrNotes and AcrRejectReason are optional and limited to 200 characters each.
			AddElementFieldInfo("AccountRequestEntity", "AcrNotes", typeof(System.String), false, false, false, true,  (int)AccountRequestFieldIndex.AcrNotes, 200, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrRejectReason", typeof(System.String), false, false, false, true,  (int)AccountRequestFieldIndex.AcrRejectReason, 200, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrUpdatedBy", typeof(System.String), false, false, false, false,  (int)AccountRequestFieldIndex.AcrUpdatedBy, 12, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "AcrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountRequestFieldIndex.AcrUpdatedOn, 0, 0, 0);
			// ArsId is a required foreign key. The same name is the primary key of
			// AccountRequestStatusEntity below, so every request must point to a status value.
			AddElementFieldInfo("AccountRequestEntity", "ArsId", typeof(System.String), false, true, false, false,  (int)AccountRequestFieldIndex.ArsId, 12, 0, 0);
			AddElementFieldInfo("AccountRequestEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountRequestFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountRequestStatusEntity entity.</summary>
		private void InitAccountRequestStatusEntityInfos()
		{
			// The AccountRequestStatusEntity info starts here. Every one of its seven fields is
			// non-nullable.
			AddFieldIndexEnumForElementName(typeof(AccountRequestStatusFieldIndex), "AccountRequestStatusEntity");
			AddElementFieldInfo("AccountRequestStatusEntity", "ArsCreatedBy", typeof(System.String), false, false, false, false,  (int)AccountRequestStatusFieldIndex.ArsCreatedBy, 12, 0, 0);
			AddElementFieldInfo("AccountRequestStatusEntity", "ArsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountRequestStatusFieldIndex.ArsCreatedOn, 0, 0, 0);
			AddElementFieldInfo("AccountRequestStatusEntity", "ArsId", typeof(System.String), true, false, false, false,  (int)AccountRequestStatusFieldIndex.ArsId, 12, 0, 0);
			// ArsStatus is a required text value of up to 50 characters.
			AddElementFieldInfo("AccountRequestStatusEntity", "ArsStatus", typeof(System.String), false, false, false, false,  (int)AccountRequestStatusFieldIndex.ArsStatus, 50, 0, 0);
			AddElementFieldInfo("AccountRequestStatusEntity", "ArsUpdatedBy", typeof(System.String), false, false, false, false,  (int)AccountRequestStatusFieldIndex.ArsUpdatedBy, 12, 0, 0);
			AddElementFieldInfo("AccountRequestStatusEntity", "ArsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountRequestStatusFieldIndex.ArsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("AccountRequestStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountRequestStatusFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AccountSourceTypeEntity entity.</summary>
		private void InitAccountSourceTypeEntityInfos()
		{
			// The AccountSourceTypeEntity info starts here. It includes two nullable Boolean
			// switches and several optional descriptive strings.
			AddFieldIndexEnumForElementName(typeof(AccountSourceTypeFieldIndex), "AccountSourceTypeEntity");
			// AstAcctype is a required Int32 with precision 10, so it must hold a number on every
			// row.
			AddElementFieldInfo("AccountSourceTypeEntity", "AstAcctype", typeof(System.Int32), false, false, false, false,  (int)AccountSourceTypeFieldIndex.AstAcctype, 0, 0, 10);
			// The two Disable fields are nullable Booleans with precision 0. Each therefore has
			// three states: true, false or null.
			AddElementFieldInfo("AccountSourceTypeEntity", "AstDisableAccruals", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)AccountSourceTypeFieldIndex.AstDisableAccruals, 0, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "AstDisableRollBack", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)AccountSourceTypeFieldIndex.AstDisableRollBack, 0, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "AstId", typeof(System.String), true, false, false, false,  (int)AccountSourceTypeFieldIndex.AstId, 12, 0, 0);
			// AstOrigin, AstSubType and AstType are nullable 100-character strings, while
			// AstSourceType is limited to 20 characters.
			AddElementFieldInfo("AccountSourceTypeEntity", "AstOrigin", typeof(System.String), false, false, false, true,  (int)AccountSourceTypeFieldIndex.AstOrigin, 100, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "AstSourceType", typeof(System.String), false, false, false, true,  (int)AccountSourceTypeFieldIndex.AstSourceType, 20, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "AstSubType", typeof(System.String), false, false, false, true,  (int)AccountSourceTypeFieldIndex.AstSubType, 100, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "AstType", typeof(System.String), false, false, false, true,  (int)AccountSourceTypeFieldIndex.AstType, 100, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "AstUpdatedBy", typeof(System.String), false, false, false, false,  (int)AccountSourceTypeFieldIndex.AstUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "AstUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)AccountSourceTypeFieldIndex.AstUpdatedOn, 0, 0, 0);
			// AstValidFor is required, unlike the other descriptive strings in this entity.
			AddElementFieldInfo("AccountSourceTypeEntity", "AstValidFor", typeof(System.String), false, false, false, false,  (int)AccountSourceTypeFieldIndex.AstValidFor, 100, 0, 0);
			AddElementFieldInfo("AccountSourceTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AccountSourceTypeFieldIndex.Rowguid, 0, 0, 0);
			// UsedBy is registered after Rowguid and holds at most one character. It may be null.
			AddElementFieldInfo("AccountSourceTypeEntity", "UsedBy", typeof(System.String), false, false, false, true,  (int)AccountSourceTypeFieldIndex.UsedBy, 1, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AuditEventEntity entity.</summary>
		private void InitAuditEventEntityInfos()
		{
			// The AuditEventEntity info starts here. It has only two fields and no Id-style key.
			AddFieldIndexEnumForElementName(typeof(AuditEventFieldIndex), "AuditEventEntity");
			// The primary key is the description itself, a string of up to 256 characters. Two
			// events therefore cannot share the same text.
			AddElementFieldInfo("AuditEventEntity", "AeDescription", typeof(System.String), true, false, false, false,  (int)AuditEventFieldIndex.AeDescription, 256, 0, 0);
			AddElementFieldInfo("AuditEventEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AuditEventFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the AuditsystemEntity entity.</summary>
		private void InitAuditsystemEntityInfos()
		{
			// The AuditsystemEntity info starts here. It has the same two-field shape as
			// AuditEventEntity.
			AddFieldIndexEnumForElementName(typeof(AuditsystemFieldIndex), "AuditsystemEntity");
			// AsName is the primary key, limited to 16 characters.
			AddElementFieldInfo("AuditsystemEntity", "AsName", typeof(System.String), true, false, false, false,  (int)AuditsystemFieldIndex.AsName, 16, 0, 0);
			AddElementFieldInfo("AuditsystemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)AuditsystemFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the BankDetailEntity entity.</summary>
		private void InitBankDetailEntityInfos()
		{
			// The BankDetailEntity info starts here. Apart from BadId and Rowguid, every field is
			// nullable, so a row can be saved with only those two set.
			AddFieldIndexEnumForElementName(typeof(BankDetailFieldIndex), "BankDetailEntity");
			// BadAccountNo allows 35 characters; BadIban below allows 60.
			AddElementFieldInfo("BankDetailEntity", "BadAccountNo", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadAccountNo, 35, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadAddress", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadAddress, 200, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadBeneficiary", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadBeneficiary, 200, 0, 0);
			// BadChequeCount is a nullable Int32 with precision 10.
			AddElementFieldInfo("BankDetailEntity", "BadChequeCount", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BankDetailFieldIndex.BadChequeCount, 0, 0, 10);
			AddElementFieldInfo("BankDetailEntity", "BadDesc", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadDesc, 200, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadIban", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadIban, 60, 0, 0);
			// BadId is the primary key. AccountingBankEntity and BankPaymentTypeEntity both carry
			// it as a foreign key.
			AddElementFieldInfo("BankDetailEntity", "BadId", typeof(System.String), true, false, false, false,  (int)BankDetailFieldIndex.BadId, 12, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadIfsc", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadIfsc, 50, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadName", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadName, 100, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadNote", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadNote, 200, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadPostCode", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadPostCode, 15, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadSortCode", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadSortCode, 20, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadState", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadState, 30, 0, 0);
			// BadSwiftCode is capped at 11 characters, the same as BadIfsc's... no: BadIfsc allows
			// 50, so the two bank codes have very different limits.
			AddElementFieldInfo("BankDetailEntity", "BadSwiftCode", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadSwiftCode, 11, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadTown", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadTown, 60, 0, 0);
			// BadType is a nullable Int32 rather than a string code.
			AddElementFieldInfo("BankDetailEntity", "BadType", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BankDetailFieldIndex.BadType, 0, 0, 10);
			AddElementFieldInfo("BankDetailEntity", "BadUpdatedBy", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BadUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BadUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BankDetailFieldIndex.BadUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "BranchCode", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.BranchCode, 50, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "ClientAccId", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.ClientAccId, 50, 0, 0);
			// CntId, CurId and PpcId are the only foreign keys here, and all three are nullable.
			// CntId is 4 characters and CurId is 3.
			AddElementFieldInfo("BankDetailEntity", "CntId", typeof(System.String), false, true, false, true,  (int)BankDetailFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "CurId", typeof(System.String), false, true, false, true,  (int)BankDetailFieldIndex.CurId, 3, 0, 0);
			// The two IBAN-related Id fields are nullable 12-character strings with no foreign-key
			// flag.
			AddElementFieldInfo("BankDetailEntity", "IbanrequestHistoryId", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.IbanrequestHistoryId, 12, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "IbanvalidationStatusId", typeof(System.String), false, false, false, true,  (int)BankDetailFieldIndex.IbanvalidationStatusId, 12, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "PpcId", typeof(System.String), false, true, false, true,  (int)BankDetailFieldIndex.PpcId, 12, 0, 0);
			AddElementFieldInfo("BankDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BankDetailFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the BankPaymentSerialNumberEntity entity.</summary>
		private void InitBankPaymentSerialNumberEntityInfos()
		{
			// The BankPaymentSerialNumberEntity info starts here. Apart from its key and foreign
			// key, its fields are all nullable.
			AddFieldIndexEnumForElementName(typeof(BankPaymentSerialNumberFieldIndex), "BankPaymentSerialNumberEntity");
			// AbgId is a required foreign key, so every serial-number row must point to a value.
			AddElementFieldInfo("BankPaymentSerialNumberEntity", "AbgId", typeof(System.String), false, true, false, false,  (int)BankPaymentSerialNumberFieldIndex.AbgId, 12, 0, 0);
			AddElementFieldInfo("BankPaymentSerialNumberEntity", "BpsDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BankPaymentSerialNumberFieldIndex.BpsDate, 0, 0, 0);
			AddElementFieldInfo("BankPaymentSerialNumberEntity", "BpsId", typeof(System.String), true, false, false, false,  (int)BankPaymentSerialNumberFieldIndex.BpsId, 12, 0, 0);
			// BpsPaymentFileNumber is a nullable Int32 with precision 10. A row can therefore
			// exist before any file number is assigned.
			AddElementFieldInfo("BankPaymentSerialNumberEntity", "BpsPaymentFileNumber", typeof(Nullable<System.Int32>), false, false, false, true,  (int)BankPaymentSerialNumberFieldIndex.BpsPaymentFileNumber, 0, 0, 10);
			AddElementFieldInfo("BankPaymentSerialNumberEntity", "BpsUpdatedBy", typeof(System.String), false, false, false, true,  (int)BankPaymentSerialNumberFieldIndex.BpsUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BankPaymentSerialNumberEntity", "BpsUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)BankPaymentSerialNumberFieldIndex.BpsUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("BankPaymentSerialNumberEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BankPaymentSerialNumberFieldIndex.Rowguid, 0, 0, 0);
		}


		/// <summary>Creates and initializes field info objects for the BankPaymentTypeEntity entity.</summary>
		private void InitBankPaymentTypeEntityInfos()
		{
			// The BankPaymentTypeEntity info starts here. Its key is borrowed from
			// BankDetailEntity rather than being its own Id.
			AddFieldIndexEnumForElementName(typeof(BankPaymentTypeFieldIndex), "BankPaymentTypeEntity");
			// BadId is flagged as both primary and foreign key. There can be at most one
			// payment-type row per BadId value, and that value is the same key BankDetailEntity
			// uses.
			AddElementFieldInfo("BankPaymentTypeEntity", "BadId", typeof(System.String), true, true, false, false,  (int)BankPaymentTypeFieldIndex.BadId, 12, 0, 0);
			// BptId is a nullable 12-character string that is not a key, despite its Id suffix.
			AddElementFieldInfo("BankPaymentTypeEntity", "BptId", typeof(System.String), false, false, false, true,  (int)BankPaymentTypeFieldIndex.BptId, 12, 0, 0);
			AddElementFieldInfo("BankPaymentTypeEntity", "BptUpdatedBy", typeof(System.String), false, false, false, false,  (int)BankPaymentTypeFieldIndex.BptUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("BankPaymentTypeEntity", "BptUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)BankPaymentTypeFieldIndex.BptUpdatedOn, 0, 0, 0);
			// IptId is a required foreign key only one character wide, the narrowest key-type
			// field in this file.
			AddElementFieldInfo("BankPaymentTypeEntity", "IptId", typeof(System.String), false, true, false, false,  (int)BankPaymentTypeFieldIndex.IptId, 1, 0, 0);
			AddElementFieldInfo("BankPaymentTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)BankPaymentTypeFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
