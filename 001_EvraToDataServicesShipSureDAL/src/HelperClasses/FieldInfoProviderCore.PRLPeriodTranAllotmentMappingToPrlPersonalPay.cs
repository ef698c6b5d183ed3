/*
 * Registers, for three entities, the field metadata that LLBLGen Pro reads at runtime: each
 * field's name, .NET type, primary-key, foreign-key, read-only and nullable flags, its position in
 * the entity's field-index enum, maximum length, scale and precision. Each of the three private
 * Init methods first binds its entity's field-index enum to the entity name string, then adds one
 * record per field through AddElementFieldInfo from FieldInfoProviderBase. The methods keep no
 * state of their own; everything they register is held by the base provider, which can then
 * resolve a field by entity name plus field name or by the int value of its enum member. Every
 * call in a method repeats the same entity name string, so a misspelt copy would register the
 * field under some other element name.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	using System;
	using SD.LLBLGen.Pro.ORMSupportClasses;
	using EvraTo.DataServices.ShipSure.DAL.EntityClasses;


	/// <summary>Implements the IFieldInfoProvider interface. This interface provides the means to retrieve type- and referenced-by-index information about fields available in the entities and resultsets.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{		
		/// <summary>Method which initializes all the field information objects for the PRLPeriodTranAllotmentMappingEntity type.</summary>
		private void InitPRLPeriodTranAllotmentMappingEntityInfos()
		{			
			// Binds PRLPeriodTranAllotmentMappingFieldIndex to the name
			// "PRLPeriodTranAllotmentMappingEntity" so that field names and enum indices for this
			// entity can be related; as in the other two methods, this runs before any of the 63
			// AddElementFieldInfo calls that follow.
			AddFieldIndexEnumForElementName(typeof(PRLPeriodTranAllotmentMappingFieldIndex), "PRLPeriodTranAllotmentMappingEntity"); 
			// After the .NET type the arguments are, in order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, maximum length, scale and precision. Traced
			// here: false, false, false, true, the AbfIdBankFile enum value, 12, 0, 0 means a
			// nullable string of at most 12 characters with no key role. Length 12 recurs on
			// nearly every Id-suffixed string in this file.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "AbfIdBankFile", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.AbfIdBankFile, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "AcaId", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.AcaId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "AfvId", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.AfvId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "AliId", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.AliId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "AliIdAllotmentStatus", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.AliIdAllotmentStatus, 12, 0, 0);
			// For numeric types the length slot is 0 and the last two numbers give scale and then
			// precision. Scale 2 with precision 19 leaves 17 digits before the decimal point, so
			// the largest value is 99,999,999,999,999,999.99. A Nullable<Decimal> type goes with
			// isNullable true throughout this file, so a missing amount is null rather than zero.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "AmountInBenCur", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.AmountInBenCur, 0, 2, 19);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "AmountInWageCur", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.AmountInWageCur, 0, 2, 19);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "BasicWage", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.BasicWage, 0, 2, 19);
			// BnkId is the first field in this entity whose second flag is true, marking it as a
			// foreign key; eight fields here carry that flag (BnkId, CalId, CenId, CntId, CpcId,
			// FrsId, PbfId, PpoId), and none of them is also the primary key.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "BnkId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.BnkId, 12, 0, 0);
			// Text fields differ widely in length, from 3 for CalCurrency up to 8000 for
			// CalDescription; the length given here is the limit the metadata reports for the
			// field, so a value copied in from another text field may be longer than its target
			// allows.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalAccountNo", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalAccountNo, 70, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalAddLine1", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine1, 256, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalAddLine2", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine2, 256, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalAddLine3", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine3, 256, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalAddLine4", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalAddLine4, 256, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalAllotee", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalAllotee, 400, 0, 0);
			// CalAmount uses precision 18, not the 19 of the other amounts in this entity, so with
			// scale 2 it holds at most 16 integer digits, 9,999,999,999,999,999.99. Putting a
			// value from one of the precision-19 amount fields into it can exceed that range.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalAmount", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalAmount, 0, 2, 18);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalBankBranch", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankBranch, 120, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalBankName", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankName, 300, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalBankPostalCode", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankPostalCode, 30, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalBankSortCode", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankSortCode, 128, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalBankTown", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalBankTown, 120, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalCurrency", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalCurrency, 3, 0, 0);
			// At 8000 characters CalDescription has the largest length registered in this file.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalDescription", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalDescription, 8000, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalIbancode", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalIbancode, 128, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalId, 12, 0, 0);
			// Int32 fields carry precision 10, the number of digits in Int32.MaxValue
			// (2,147,483,647), with scale 0. The field name CalPrioity matches its enum member
			// exactly, so renaming one means renaming the other.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalPrioity", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalPrioity, 0, 0, 10);
			// Booleans, dates and Guids pass 0 for length, scale and precision alike. This
			// Nullable<Boolean> allows three states (true, false or null), unlike CalSingle on the
			// next line, which is a plain Boolean with isNullable false.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalSalaryAcc", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalSalaryAcc, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalSingle", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalSingle, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalState", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalState, 256, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CalSwiftCode", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CalSwiftCode, 11, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CenId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CenId, 12, 0, 0);
			// CntId is the only Id-suffixed string in this entity with a length other than 12; it
			// is capped at 4 characters.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CntId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CntId, 4, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CpcId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CpcId, 12, 0, 0);
			// CrwId here has its foreign-key flag false, while the CrwId field of
			// PRLPeriodTranHeaderEntity further down is flagged as a foreign key. The flags
			// describe each entity on its own, so the same field name can carry different key
			// roles.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CurIdBeneficiary", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CurIdBeneficiary, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "CurIdWage", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.CurIdWage, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "FrsId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.FrsId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "NettAllotmentAmountInBenCur", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.NettAllotmentAmountInBenCur, 0, 2, 19);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PbfId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PbfId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PlpId", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PlpId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PpoId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PpoId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PsnIdAllotmentType", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PsnIdAllotmentType, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaBankTxReference", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaBankTxReference, 200, 0, 0);
			// PtaCancelled and PtaIsPaymentCardTransaction are plain Booleans with isNullable
			// false, so each mapping record always carries a definite value for them;
			// PtaIsInvalid, further down, is nullable.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCancelled, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCardIdentifier", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCardIdentifier, 64, 0, 0);
			// Date fields pass 0 for length, scale and precision. The contract dates and
			// PtaCrewDob are Nullable<DateTime> and may be absent, whereas PtaCreatedOn and
			// PtaUpdatedOn are plain DateTime with isNullable false.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaContractEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaContractEndDate, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaContractStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaContractStartDate, 0, 0, 0);
			// Strings use System.String whether or not they may be null, so for text fields the
			// isNullable flag is the only place nullability shows. The four audit fields (created
			// and updated, by and on) are all registered as non-nullable, and both user-name
			// fields are capped at 20 characters.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrewDob", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewDob, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrewFirstName", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewFirstName, 64, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrewLastName", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewLastName, 64, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrewMiddleName", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrewMiddleName, 64, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrwHdmfNo", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwHdmfNo, 30, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrwMcrNo", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwMcrNo, 30, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrwSsNo", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwSsNo, 30, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaCrwTinNo", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaCrwTinNo, 30, 0, 0);
			// PtaId is the only field in this entity whose first flag is true, so it alone forms
			// the primary key: a 12-character string, not nullable and not a foreign key.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaId", typeof(System.String), true, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaIsInvalid", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaIsInvalid, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaIsPaymentCardTransaction", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaIsPaymentCardTransaction, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "PtaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.PtaUpdatedOn, 0, 0, 0);
			// Rowguid is a non-nullable Guid. Each of the three entities in this file registers a
			// field with this name as its last call, and all three pass the same flags and zero
			// sizes.
			AddElementFieldInfo("PRLPeriodTranAllotmentMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPeriodTranAllotmentMappingFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Method which initializes all the field information objects for the PRLPeriodTranHeaderEntity type.</summary>
		private void InitPRLPeriodTranHeaderEntityInfos()
		{			
			// Binds PRLPeriodTranHeaderFieldIndex to "PRLPeriodTranHeaderEntity" before its 26
			// field registrations, in the same order as the other two methods.
			AddFieldIndexEnumForElementName(typeof(PRLPeriodTranHeaderFieldIndex), "PRLPeriodTranHeaderEntity"); 
			// Six header fields are flagged as foreign keys (CcdId, CrwId, PalIdStatus, PayId,
			// PphId, SetId), all of them nullable 12-character strings, so a header row can exist
			// without any of these references being set.
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "CcdId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranHeaderFieldIndex.CcdId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranHeaderFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PalIdStatus", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PalIdStatus, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PayId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PayId, 12, 0, 0);
			// Header amounts use scale 2 and precision 18, allowing up to 16 integer digits. That
			// is one digit fewer than the precision-19 amounts of the mapping entity.
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcBasicPay", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcBasicPay, 0, 2, 18);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcCancelled", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.PpcCancelled, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcCreatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.PpcCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.PpcCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcEstContractedEarnings", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcEstContractedEarnings, 0, 2, 18);
			// PpcId is the header's single primary-key field, non-nullable and 12 characters long
			// like the other entities' keys.
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcId", typeof(System.String), true, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.PpcId, 12, 0, 0);
			// The three approval flags are Nullable<Boolean>, so each can be true, false or null,
			// and null is a state distinct from false.
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcIsApprovedAllowance", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedAllowance, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcIsApprovedDataValidation", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedDataValidation, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcIsApprovedTimesheet", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcIsApprovedTimesheet, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcIsExcluded", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcIsExcluded, 0, 0, 0);
			// PpcIsExtraCrew is the only Is-prefixed flag in the header registered as a plain,
			// non-nullable Boolean; the other Is-flags (approvals, excluded, leaver) are nullable.
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcIsExtraCrew", typeof(System.Boolean), false, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.PpcIsExtraCrew, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcIsLeaver", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcIsLeaver, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcPayslipPassword", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcPayslipPassword, 100, 0, 0);
			// PpcPayslipVersion is a nullable Int32 with precision 10 and scale 0, registered the
			// same way as the other integer fields in this file.
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcPayslipVersion", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcPayslipVersion, 0, 0, 10);
			// PpcRemark allows up to 2048 characters, the largest text length in the header
			// entity.
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcRemark", typeof(System.String), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcRemark, 2048, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcRollOverBalance", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcRollOverBalance, 0, 2, 18);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcTransactionDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PpcTransactionDate, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcUpdatedBy", typeof(System.String), false, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.PpcUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PpcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.PpcUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "PphId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranHeaderFieldIndex.PphId, 12, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PRLPeriodTranHeaderFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PRLPeriodTranHeaderEntity", "SetId", typeof(System.String), false, true, false, true,  (int)PRLPeriodTranHeaderFieldIndex.SetId, 12, 0, 0);
		}
		
		/// <summary>Method which initializes all the field information objects for the PrlPersonalPayEntity type.</summary>
		private void InitPrlPersonalPayEntityInfos()
		{			
			// Binds PrlPersonalPayFieldIndex to "PrlPersonalPayEntity" ahead of its 57 field
			// registrations. No field of this entity has the foreign-key flag set, so none of its
			// Id fields is described as a foreign key.
			AddFieldIndexEnumForElementName(typeof(PrlPersonalPayFieldIndex), "PrlPersonalPayEntity"); 
			AddElementFieldInfo("PrlPersonalPayEntity", "CenId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.CenId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "CliId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.CliId, 12, 0, 0);
			// CrwId is the only Id-suffixed field here, apart from the primary key PppId,
			// registered with isNullable false. A personal-pay record is therefore described as
			// always carrying this value, even though it is not flagged as a key.
			AddElementFieldInfo("PrlPersonalPayEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)PrlPersonalPayFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "CwgId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.CwgId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PbsId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PbsId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PcmId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PcmId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PmpId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PmpId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PniId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PniId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppActive", typeof(System.Boolean), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppActive, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppAltEmail", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppAltEmail, 256, 0, 0);
			// PppAux1Pay, PppAux2Pay, PppTotalPay and PppTravelPay are plain Decimals with
			// isNullable false, while PppBasicPay is Nullable<Decimal>. Each amount is paired with
			// a nullable Int32 ...PayPeriod field registered on the line after it.
			AddElementFieldInfo("PrlPersonalPayEntity", "PppAux1Pay", typeof(System.Decimal), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppAux1Pay, 0, 2, 18);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppAux1PayPeriod", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppAux1PayPeriod, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppAux2Pay", typeof(System.Decimal), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppAux2Pay, 0, 2, 18);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppAux2PayPeriod", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppAux2PayPeriod, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppBasicPay", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppBasicPay, 0, 2, 18);
			// PppBasicPayCurrency is capped at 6 characters, twice the 3-character limit of
			// CalCurrency in the mapping entity.
			AddElementFieldInfo("PrlPersonalPayEntity", "PppBasicPayCurrency", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppBasicPayCurrency, 6, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppClientSpecific", typeof(System.Boolean), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppClientSpecific, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppContributionCode", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppContributionCode, 50, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppCostCenOverride", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppCostCenOverride, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppCreatedBy", typeof(System.String), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppCreatedOn, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppCurrentCapId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppCurrentCapId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppDefConDays", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppDefConDays, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppEndDate, 0, 0, 0);
			// PppId is the single primary-key field of this entity: a 12-character string,
			// non-nullable, with no foreign-key flag.
			AddElementFieldInfo("PrlPersonalPayEntity", "PppId", typeof(System.String), true, false, false, false,  (int)PrlPersonalPayFieldIndex.PppId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppIsPensioner", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppIsPensioner, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppLastPayDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppLastPayDate, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppLastTranUpdate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppLastTranUpdate, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppLeaveStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppLeaveStartDate, 0, 0, 0);
			// PppLeaveType is a non-nullable Int32, so it always holds a number, while
			// PppLeaveTypeFilter on the next line is nullable; both use precision 10.
			AddElementFieldInfo("PrlPersonalPayEntity", "PppLeaveType", typeof(System.Int32), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppLeaveType, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppLeaveTypeFilter", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppLeaveTypeFilter, 0, 0, 10);
			// The field name PppNextSenorityDate matches its enum member exactly and must stay in
			// step with it.
			AddElementFieldInfo("PrlPersonalPayEntity", "PppNextSenorityDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppNextSenorityDate, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppOverrideContract", typeof(System.Boolean), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppOverrideContract, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppPayPeriod", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppPayPeriod, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppPayRunOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppPayRunOn, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppPermEmploymentEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppPermEmploymentEndDate, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppPermEmploymentStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppPermEmploymentStartDate, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppPersonal", typeof(System.Boolean), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppPersonal, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppRptDefault", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppRptDefault, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppSeniorityYear", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppSeniorityYear, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppSitPay", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppSitPay, 20, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppSocialCountry", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppSocialCountry, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppSocialNumber", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppSocialNumber, 20, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppStartDate, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppTaxCountry", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppTaxCountry, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppTaxRef", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppTaxRef, 50, 0, 0);
			// PppTotalPay is registered as non-nullable with scale 2 and precision 18, the same as
			// the other non-nullable amounts in this entity, giving a largest value of
			// 9,999,999,999,999,999.99.
			AddElementFieldInfo("PrlPersonalPayEntity", "PppTotalPay", typeof(System.Decimal), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppTotalPay, 0, 2, 18);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppTotalPayPeriod", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppTotalPayPeriod, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppTravelPay", typeof(System.Decimal), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppTravelPay, 0, 2, 18);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppTravelPayPeriod", typeof(Nullable<System.Int32>), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PppTravelPayPeriod, 0, 0, 10);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppUpdatedBy", typeof(System.String), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PppUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppUpdatedOn, 0, 0, 0);
			// PppUseService is one of six plain, non-nullable Booleans in this entity, together
			// with PppActive, PppClientSpecific, PppOverrideContract and PppPersonal on earlier
			// lines; PppCostCenOverride and PppIsPensioner are nullable.
			AddElementFieldInfo("PrlPersonalPayEntity", "PppUseService", typeof(System.Boolean), false, false, false, false,  (int)PrlPersonalPayFieldIndex.PppUseService, 0, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PpqId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PpqId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "PswId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.PswId, 12, 0, 0);
			AddElementFieldInfo("PrlPersonalPayEntity", "RnkId", typeof(System.String), false, false, false, true,  (int)PrlPersonalPayFieldIndex.RnkId, 12, 0, 0);
			// Each call passes its enum index explicitly, so the order of the lines, alphabetical
			// here with Rowguid last, is not what ties a field to its index; adding a field needs
			// a matching member in PrlPersonalPayFieldIndex as well as a call here.
			AddElementFieldInfo("PrlPersonalPayEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PrlPersonalPayFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
