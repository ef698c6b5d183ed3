/*
 * Registers field metadata for six invoice-related entities with the LLBLGen Pro runtime, with one
 * private method per entity. Each method first binds a field-index enum to the entity's element
 * name. It then adds one entry per field giving the field's name, .NET type, primary-key,
 * foreign-key, read-only and nullable flags, its index, maximum length, scale and precision. In
 * each method the indexes count up from 0 in the same order as the calls, which sorts by field
 * name, not by key status. Every entry passes false for read-only.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Static class which is used for providing information about entity fields. </summary>
	/// <remarks>Generated code.</remarks>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits InvoiceDetailTemporaryRechargeMappingEntity's FieldInfo objects</summary>
		private void InitInvoiceDetailTemporaryRechargeMappingEntityInfos()
		{
			// The enum is registered before the field entries so this element name has its index
			// enum bound. The same entity-name string is repeated verbatim in every following
			// call, so renaming the entity means changing each copy.
			this.AddFieldIndexEnumForElementName(typeof(InvoiceDetailTemporaryRechargeMappingFieldIndex), "InvoiceDetailTemporaryRechargeMappingEntity");
			// IdrId is flagged as both primary key and foreign key. It is a string of at most 12
			// characters at index 0 and, as the key, is not nullable.
			this.AddElementFieldInfo("InvoiceDetailTemporaryRechargeMappingEntity", "IdrId", typeof(System.String), true, true, false, false,  0, 12, 0, 0);
			// Guid fields get a maximum length of 0 because in these entries non-zero lengths
			// appear only on strings and byte arrays. Scale and precision are 0 because a Guid is
			// not numeric.
			this.AddElementFieldInfo("InvoiceDetailTemporaryRechargeMappingEntity", "InvdetailRowguid", typeof(System.Guid), false, false, false, false,  1, 0, 0, 0);
			// The indexes here run 0, 1, 2 with no gaps. Each one is the position its field takes
			// in the registered enum.
			this.AddElementFieldInfo("InvoiceDetailTemporaryRechargeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
		}
		
		/// <summary>Inits InvoiceDisputeReasonEntity's FieldInfo objects</summary>
		private void InitInvoiceDisputeReasonEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InvoiceDisputeReasonFieldIndex), "InvoiceDisputeReasonEntity");
			// IdrApplicableFor holds at most one character (length 1) and may be null.
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrApplicableFor", typeof(System.String), false, false, false, true,  0, 1, 0, 0);
			// The audit fields IdrCreatedBy and IdrUpdatedBy allow 20 characters, the same width
			// as the other CreatedBy and UpdatedBy strings in these entities.
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrCreatedBy", typeof(System.String), false, false, false, true,  1, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			// IdrDescription is one of the few string fields here that is not nullable, and it is
			// capped at 100 characters.
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrDescription", typeof(System.String), false, false, false, false,  3, 100, 0, 0);
			// The primary key sits at index 4, not 0, because indexes follow the alphabetical
			// field order. Its name and length match the mapping entity's IdrId, but here it
			// carries no foreign-key flag.
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			// IdrInactive is a plain Boolean, not Nullable<bool>, so its nullable flag is false
			// and it always carries a value.
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrInactive", typeof(System.Boolean), false, false, false, false,  5, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrUpdatedBy", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "IdrUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			// Rowguid appears in all six entities as a required Guid, whatever its index.
			this.AddElementFieldInfo("InvoiceDisputeReasonEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
		}
		
		/// <summary>Inits InvoiceDocumentEntity's FieldInfo objects</summary>
		private void InitInvoiceDocumentEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InvoiceDocumentFieldIndex), "InvoiceDocumentEntity");
			// Int32 fields carry precision 10 and scale 0, since int.MaxValue (2,147,483,647) has
			// ten digits. The Nullable<Int32> type matches the true nullable flag.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "CloudStatus", typeof(System.Nullable<System.Int32>), false, false, false, true,  0, 0, 0, 10);
			this.AddElementFieldInfo("InvoiceDocumentEntity", "CoyId", typeof(System.String), false, false, false, true,  1, 10, 0, 0);
			// CreatedOn is a plain DateTime and is required, while UpdatedOn further down is
			// nullable.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "CreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceDocumentEntity", "ExtOrderNo", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			// Int64 gets precision 19, the digit count of long.MaxValue
			// (9,223,372,036,854,775,807). FileSize is required.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "FileSize", typeof(System.Int64), false, false, false, false,  4, 0, 0, 19);
			this.AddElementFieldInfo("InvoiceDocumentEntity", "FileType", typeof(System.String), false, false, false, true,  5, 50, 0, 0);
			// IncId is a required 12-character string that carries no key flag.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "IncId", typeof(System.String), false, false, false, false,  6, 12, 0, 0);
			// IndId, at index 7, is this entity's only primary key.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "IndId", typeof(System.String), true, false, false, false,  7, 12, 0, 0);
			// InvoiceFile's maximum length equals int.MaxValue, the largest value the length
			// argument can hold. The field is nullable.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "InvoiceFile", typeof(System.Byte[]), false, false, false, true,  8, 2147483647, 0, 0);
			// InvoiceNumber and ExtOrderNo both allow 50 characters, while OrdOrderno allows 20.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "InvoiceNumber", typeof(System.String), false, false, false, true,  9, 50, 0, 0);
			this.AddElementFieldInfo("InvoiceDocumentEntity", "OrdOrderno", typeof(System.String), false, false, false, true,  10, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceDocumentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
			// UpdatedBy is the only foreign key in this entity: a nullable string of up to 20
			// characters.
			this.AddElementFieldInfo("InvoiceDocumentEntity", "UpdatedBy", typeof(System.String), false, true, false, true,  12, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceDocumentEntity", "UpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
		}
		
		/// <summary>Inits InvoiceHDRExtraInfoEntity's FieldInfo objects</summary>
		private void InitInvoiceHDRExtraInfoEntityInfos()
		{
			this.AddFieldIndexEnumForElementName(typeof(InvoiceHDRExtraInfoFieldIndex), "InvoiceHDRExtraInfoEntity");
			// AtcId and PrjId are nullable 12-character strings with no key flags.
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "AtcId", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			// IheCoyId and IheVoucher (index 14) are this entity's two required foreign keys.
			// Their lengths, 4 and 8, match those of InvoiceHeaderEntity's two primary-key fields,
			// CoyId and InhVoucher.
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheCoyId", typeof(System.String), false, true, false, false,  1, 4, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheCreatedBy", typeof(System.String), false, false, false, true,  2, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  3, 0, 0, 0);
			// IheId is the primary key and is separate from both foreign keys.
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheInhId", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			// Nullable<Boolean> flags such as IheIsMatched allow a third, null state besides true
			// and false.
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheIsMatched", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			// Precision 19 with scale 4 leaves 19 − 4 = 15 digits before the decimal point. For
			// example, 123456789012345.6789 fits, but a 16-digit integer part does not.
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheNetValue", typeof(System.Nullable<System.Decimal>), false, false, false, true,  7, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IhePromisedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  8, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheSrvPeriodFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheSrvPeriodTo", typeof(System.Nullable<System.DateTime>), false, false, false, true,  10, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheUnallocatedCash", typeof(System.Nullable<System.Boolean>), false, false, false, true,  11, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheUpdatedBy", typeof(System.String), false, false, false, true,  12, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
			// IheVoucher is index 14, between IheUpdatedOn and PrjId, because the alphabetical
			// order places it there rather than next to IheCoyId.
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "IheVoucher", typeof(System.String), false, true, false, false,  14, 8, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "PrjId", typeof(System.String), false, false, false, true,  15, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  16, 0, 0, 0);
			// TravelPnrcode is capped at 6 characters, the shortest string limit in this entity
			// after IheCoyId's 4.
			this.AddElementFieldInfo("InvoiceHDRExtraInfoEntity", "TravelPnrcode", typeof(System.String), false, false, false, true,  17, 6, 0, 0);
		}
		
		/// <summary>Inits InvoiceHeaderEntity's FieldInfo objects</summary>
		private void InitInvoiceHeaderEntityInfos()
		{
			// InvoiceHeaderEntity has 88 entries, indexes 0 through 87 with no gaps, in
			// alphabetical order of field name.
			this.AddFieldIndexEnumForElementName(typeof(InvoiceHeaderFieldIndex), "InvoiceHeaderEntity");
			// Many header fields, AstId among them, are foreign keys that are also nullable, so
			// the reference may be absent.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "AstId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "Attribute", typeof(System.Nullable<System.Int32>), false, false, false, true,  1, 0, 0, 10);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "AuthLevel", typeof(System.Nullable<System.Int32>), false, false, false, true,  2, 0, 0, 10);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "CebId", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "CmpId", typeof(System.String), false, true, false, true,  4, 12, 0, 0);
			// CoyId (index 5) is both primary key and foreign key. Together with InhVoucher at
			// index 80 it forms a two-field primary key; every other entity here has a single key
			// field.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "CoyId", typeof(System.String), true, true, false, false,  5, 4, 0, 0);
			// CurId is limited to 3 characters and DepId to 6; both are nullable foreign keys.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "CurId", typeof(System.String), false, true, false, true,  6, 3, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "DepId", typeof(System.String), false, true, false, true,  7, 6, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhAgentaccount", typeof(System.String), false, false, false, true,  8, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhApcoy", typeof(System.String), false, false, false, true,  9, 4, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhAptype", typeof(System.String), false, false, false, true,  10, 1, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhApvoucher", typeof(System.String), false, false, false, true,  11, 8, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhAuxgen1", typeof(System.String), false, false, false, true,  12, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhCostCenter", typeof(System.String), false, false, false, true,  13, 100, 0, 0);
			// InhCreatedBy is a nullable foreign key, while InhUpdatedBy further down is required
			// and carries no key flag.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhCreatedBy", typeof(System.String), false, true, false, true,  14, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  15, 0, 0, 0);
			// Each date such as InhDatePaid has a paired field with an Act suffix. Both fields of
			// every pair are Nullable<DateTime>.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDatePaid", typeof(System.Nullable<System.DateTime>), false, false, false, true,  16, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDatePaidAct", typeof(System.Nullable<System.DateTime>), false, false, false, true,  17, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDatePaymentSelected", typeof(System.Nullable<System.DateTime>), false, false, false, true,  18, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDatePost", typeof(System.Nullable<System.DateTime>), false, false, false, true,  19, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDatePostAct", typeof(System.Nullable<System.DateTime>), false, false, false, true,  20, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateRec", typeof(System.Nullable<System.DateTime>), false, false, false, true,  21, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateRecAct", typeof(System.Nullable<System.DateTime>), false, false, false, true,  22, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateSettled", typeof(System.Nullable<System.DateTime>), false, false, false, true,  23, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateSettledAct", typeof(System.Nullable<System.DateTime>), false, false, false, true,  24, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateStatChg", typeof(System.Nullable<System.DateTime>), false, false, false, true,  25, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateStatChgAct", typeof(System.Nullable<System.DateTime>), false, false, false, true,  26, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateSupInv", typeof(System.Nullable<System.DateTime>), false, false, false, true,  27, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDateSupPay", typeof(System.Nullable<System.DateTime>), false, false, false, true,  28, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDebtorCode", typeof(System.String), false, true, false, true,  29, 12, 0, 0);
			// Every decimal in the header uses scale 4 and precision 19, the same as IheNetValue.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDiscountAmount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  30, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDloyVoucher", typeof(System.String), false, false, false, true,  31, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhDocCode", typeof(System.String), false, false, false, true,  32, 8, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhExported", typeof(System.Nullable<System.Int32>), false, false, false, true,  33, 0, 0, 10);
			// Here InhId is a nullable foreign key; in InvoiceHeaderGroupEntity a field with the
			// same name and length is the primary key.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhId", typeof(System.String), false, true, false, true,  34, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhIndid", typeof(System.String), false, false, false, true,  35, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhIsProformaInv", typeof(System.Nullable<System.Boolean>), false, false, false, true,  36, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhJournalType", typeof(System.String), false, true, false, true,  37, 2, 0, 0);
			// InhKidnumber allows 30 characters, a width no other field in these entities uses.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhKidnumber", typeof(System.String), false, false, false, true,  38, 30, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhOrdBal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  39, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhOrder", typeof(System.String), false, true, false, true,  40, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhOrderNo", typeof(System.String), false, false, false, true,  41, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhOrigin", typeof(System.String), false, false, false, true,  42, 1, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhOutstandingAmt", typeof(System.Nullable<System.Decimal>), false, false, false, true,  43, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhOutstandingBase", typeof(System.Nullable<System.Decimal>), false, false, false, true,  44, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhPayAccnt", typeof(System.String), false, false, false, true,  45, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhPayMethod", typeof(System.String), false, false, false, true,  46, 1, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhPayNoteNum", typeof(System.String), false, false, false, true,  47, 50, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhPayRun", typeof(System.Nullable<System.Int32>), false, false, false, true,  48, 0, 0, 10);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhPayrunno", typeof(System.String), false, false, false, true,  49, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhPayType", typeof(System.String), false, true, false, true,  50, 1, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhPobalance", typeof(System.Nullable<System.Decimal>), false, false, false, true,  51, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhProjectId", typeof(System.String), false, false, false, true,  52, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhRechargeClient", typeof(System.String), false, false, false, true,  53, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhRechargeCoy", typeof(System.String), false, false, false, true,  54, 4, 0, 0);
			// Byte gets precision 3 because its range, 0 to 255, has at most three digits.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhRechargeRead", typeof(System.Nullable<System.Byte>), false, false, false, true,  55, 0, 0, 3);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhRechargeType", typeof(System.String), false, false, false, true,  56, 1, 0, 0);
			// The three InhReference fields and InhText each allow 256 characters, the longest
			// string limit in the header.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhReference1", typeof(System.String), false, false, false, true,  57, 256, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhReference2", typeof(System.String), false, false, false, true,  58, 256, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhReference3", typeof(System.String), false, false, false, true,  59, 256, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhSalesOrderNo", typeof(System.String), false, false, false, true,  60, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhSourceType", typeof(System.String), false, false, false, true,  61, 1, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhStartedAsCommitment", typeof(System.Nullable<System.Boolean>), false, false, false, true,  62, 0, 0, 0);
			// InhStatus is an Int16 with precision 5 (short.MaxValue is 32,767). Unlike most
			// header foreign keys it is required.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhStatus", typeof(System.Int16), false, true, false, false,  63, 0, 0, 5);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhSubType", typeof(System.String), false, false, false, true,  64, 1, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhSupInv", typeof(System.String), false, false, false, true,  65, 50, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhText", typeof(System.String), false, false, false, true,  66, 256, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTotalBase", typeof(System.Nullable<System.Decimal>), false, false, false, true,  67, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTotalCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  68, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTotalEuro", typeof(System.Nullable<System.Decimal>), false, false, false, true,  69, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTotalGrpCurr", typeof(System.Nullable<System.Decimal>), false, false, false, true,  70, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTotalLocal", typeof(System.Nullable<System.Decimal>), false, false, false, true,  71, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTotalUsd", typeof(System.Nullable<System.Decimal>), false, false, false, true,  72, 0, 4, 19);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTravelCode", typeof(System.String), false, false, false, true,  73, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTravelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  74, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTravelRef", typeof(System.String), false, false, false, true,  75, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhTravelVouch", typeof(System.String), false, false, false, true,  76, 12, 0, 0);
			// InhUpdatedBy and InhUpdatedOn are required, while InhCreatedBy and InhCreatedOn are
			// nullable. InhUpdatedOn is a plain DateTime.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhUpdatedBy", typeof(System.String), false, false, false, false,  77, 20, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhUpdatedOn", typeof(System.DateTime), false, false, false, false,  78, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhVessel", typeof(System.String), false, false, false, true,  79, 12, 0, 0);
			// InhVoucher, an 8-character string, is the second primary-key field and, unlike
			// CoyId, is not a foreign key.
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhVoucher", typeof(System.String), true, false, false, false,  80, 8, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "InhVoycode", typeof(System.String), false, false, false, true,  81, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "IsPartPayment", typeof(System.Nullable<System.Boolean>), false, false, false, true,  82, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "MorId", typeof(System.String), false, true, false, true,  83, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "PrtId", typeof(System.String), false, false, false, true,  84, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "PtaId", typeof(System.String), false, false, false, true,  85, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  86, 0, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderEntity", "VoyId", typeof(System.String), false, false, false, true,  87, 12, 0, 0);
		}
		
		/// <summary>Inits InvoiceHeaderGroupEntity's FieldInfo objects</summary>
		private void InitInvoiceHeaderGroupEntityInfos()
		{
			// Every field of InvoiceHeaderGroupEntity is required: all six entries pass false for
			// nullable and use non-nullable types.
			this.AddFieldIndexEnumForElementName(typeof(InvoiceHeaderGroupFieldIndex), "InvoiceHeaderGroupEntity");
			// GroupCount and IssuedCount are plain Int32 counters with precision 10.
			this.AddElementFieldInfo("InvoiceHeaderGroupEntity", "GroupCount", typeof(System.Int32), false, false, false, false,  0, 0, 0, 10);
			this.AddElementFieldInfo("InvoiceHeaderGroupEntity", "InhId", typeof(System.String), true, false, false, false,  1, 12, 0, 0);
			// IprTotal uses scale 2, not the scale 4 of the header's money fields, so 19 − 2 = 17
			// digits remain before the point. A value such as 10.1234 has more decimal places than
			// this scale allows.
			this.AddElementFieldInfo("InvoiceHeaderGroupEntity", "IprTotal", typeof(System.Decimal), false, false, false, false,  2, 0, 2, 19);
			this.AddElementFieldInfo("InvoiceHeaderGroupEntity", "IssuedCount", typeof(System.Int32), false, false, false, false,  3, 0, 0, 10);
			// PreviousInhId is a required 12-character string with no key flag, the same length as
			// the InhId primary key above.
			this.AddElementFieldInfo("InvoiceHeaderGroupEntity", "PreviousInhId", typeof(System.String), false, false, false, false,  4, 12, 0, 0);
			this.AddElementFieldInfo("InvoiceHeaderGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
		}
	}
}
