/*
 * Records, for ten entities, the field metadata that the LLBLGen Pro runtime uses to describe each
 * entity field: its name, .NET type, key flags, nullability, position and size. Each private Init
 * method first ties the entity's field-index enum to an element name, then makes one
 * AddElementFieldInfo call per field. The arguments are, in order: element name, field name, type,
 * isPrimaryKey, isForeignKey, isReadOnly, isNullable, field index, maximum length, scale and
 * precision. The methods take no parameters, return nothing and act only through these inherited
 * Add calls. None of the fields here is marked read-only.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	// __LLBLGENPRO_USER_CODE_REGION_START AdditionalNamespaces
	// __LLBLGENPRO_USER_CODE_REGION_END
	/// <summary>Class which provides the field information of the entities used in the project</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Inits ContractSupplierEntity's FieldInfo objects</summary>
		private void InitContractSupplierEntityInfos()
		{
			// Registers ContractSupplierFieldIndex under the exact string
			// "ContractSupplierEntity", and every call below repeats that string, so a rename must
			// change all seven occurrences together. The index argument of each field call is its
			// position in that enum, which is why the indices in each method run from 0 upward
			// without gaps.
			this.AddFieldIndexEnumForElementName(typeof(ContractSupplierFieldIndex), "ContractSupplierEntity");
			// CmpId is flagged as both primary key and foreign key, and CstId two lines down is a
			// second primary-key field, so rows are identified by the pair CmpId plus CstId. Both
			// are non-nullable strings of at most 12 characters.
			this.AddElementFieldInfo("ContractSupplierEntity", "CmpId", typeof(System.String), true, true, false, false,  0, 12, 0, 0);
			// CsId has no key flag and is nullable, so it plays no part in identifying a row; only
			// the composite key does.
			this.AddElementFieldInfo("ContractSupplierEntity", "CsId", typeof(System.String), false, false, false, true,  1, 12, 0, 0);
			this.AddElementFieldInfo("ContractSupplierEntity", "CstId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			// String fields carry their maximum length in the ninth argument, here 50. Non-string
			// fields pass 0 there throughout this file and use the last two arguments for scale
			// and precision instead.
			this.AddElementFieldInfo("ContractSupplierEntity", "CsUpdatedby", typeof(System.String), false, false, false, true,  3, 50, 0, 0);
			this.AddElementFieldInfo("ContractSupplierEntity", "CsUpdatedon", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			// Rowguid here is a plain Guid with the nullable flag false.
			// ContractSupplierTypeEntity declares its Rowguid as Nullable<Guid> with the flag
			// true, so when editing either one, keep the type and the flag paired.
			this.AddElementFieldInfo("ContractSupplierEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
		}
		
		/// <summary>Inits ContractSupplierTypeEntity's FieldInfo objects</summary>
		private void InitContractSupplierTypeEntityInfos()
		{
			// ContractSupplierTypeEntity has a single-field key, CstId, a non-nullable string of
			// up to 12 characters. This is the same name and length as the second half of
			// ContractSupplierEntity's composite key.
			this.AddFieldIndexEnumForElementName(typeof(ContractSupplierTypeFieldIndex), "ContractSupplierTypeEntity");
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstAbbr", typeof(System.String), false, false, false, false,  0, 5, 0, 0);
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstArea", typeof(System.String), false, false, false, true,  1, 100, 0, 0);
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstContractSupplierType", typeof(System.String), false, false, false, false,  2, 100, 0, 0);
			// CstDeleted is a non-nullable Boolean, unlike DeliveryAddressEntity's DeaDeleted,
			// which is Nullable<Boolean>.
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstDeleted", typeof(System.Boolean), false, false, false, false,  3, 0, 0, 0);
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			// Int32 fields pass scale 0 and precision 10, which is the digit count of
			// Int32.MaxValue (2147483647). The same pattern appears for every Int32 field in this
			// file.
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstShowOrder", typeof(System.Int32), false, false, false, false,  5, 0, 0, 10);
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstUpdatedBy", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "CstUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			// This is the one Rowguid in the file declared as Nullable<Guid> with the nullable
			// flag set; every other entity's Rowguid is a required Guid.
			this.AddElementFieldInfo("ContractSupplierTypeEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  8, 0, 0, 0);
		}
		
		/// <summary>Inits DeliveryAddressEntity's FieldInfo objects</summary>
		private void InitDeliveryAddressEntityInfos()
		{
			// DeliveryAddressEntity is keyed by DeaId alone. CmpId and CntId are foreign keys with
			// the nullable flag false, so neither link may be null. CntId is limited to 4
			// characters, while CmpId uses the 12 seen for most ids in this file.
			this.AddFieldIndexEnumForElementName(typeof(DeliveryAddressFieldIndex), "DeliveryAddressEntity");
			this.AddElementFieldInfo("DeliveryAddressEntity", "CmpId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "CntId", typeof(System.String), false, true, false, false,  1, 4, 0, 0);
			// DeaAddr, DeaEmail, DeaPostCode, DeaTelephone, DeaTown and DeaUpdatedBy are
			// non-nullable strings. DeaFax, DeaState and DeaTelex are optional.
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaAddr", typeof(System.String), false, false, false, false,  2, 200, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaEmail", typeof(System.String), false, false, false, false,  5, 50, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaFax", typeof(System.String), false, false, false, true,  6, 30, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaId", typeof(System.String), true, false, false, false,  7, 12, 0, 0);
			// Each coordinate part is a nullable decimal with scale 3 and precision 6, which
			// leaves three digits before and three after the point. For example, 179.5 fits, the
			// widest value is 999.999, and 1000 needs a fourth integer digit and does not fit.
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLatDegree", typeof(System.Nullable<decimal>), false, false, false, true,  8, 0, 3, 6);
			// Both hemisphere indicators (latitude here, longitude at index 13) are optional
			// strings of at most 2 characters, paired with the degree, minute and second decimals
			// beside them.
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLatIndicator", typeof(System.String), false, false, false, true,  9, 2, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLatMin", typeof(System.Nullable<decimal>), false, false, false, true,  10, 0, 3, 6);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLatSec", typeof(System.Nullable<decimal>), false, false, false, true,  11, 0, 3, 6);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLongDegree", typeof(System.Nullable<decimal>), false, false, false, true,  12, 0, 3, 6);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLongIndicator", typeof(System.String), false, false, false, true,  13, 2, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLongMin", typeof(System.Nullable<decimal>), false, false, false, true,  14, 0, 3, 6);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaLongSec", typeof(System.Nullable<decimal>), false, false, false, true,  15, 0, 3, 6);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaPostCode", typeof(System.String), false, false, false, false,  16, 15, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaState", typeof(System.String), false, false, false, true,  17, 30, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaTelephone", typeof(System.String), false, false, false, false,  18, 30, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaTelex", typeof(System.String), false, false, false, true,  19, 30, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaTown", typeof(System.String), false, false, false, false,  20, 60, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaUpdatedBy", typeof(System.String), false, false, false, false,  21, 20, 0, 0);
			this.AddElementFieldInfo("DeliveryAddressEntity", "DeaUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  22, 0, 0, 0);
			// Rowguid is the last index, 23, so this entity has 24 fields, indices 0 through 23.
			this.AddElementFieldInfo("DeliveryAddressEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  23, 0, 0, 0);
		}
		
		/// <summary>Inits DiscountEntity's FieldInfo objects</summary>
		private void InitDiscountEntityInfos()
		{
			// DiscountEntity's only key, RspId, is flagged as both primary key and foreign key.
			// Each discount row is therefore keyed by the id it refers to, which allows at most
			// one discount per referenced RspId.
			this.AddFieldIndexEnumForElementName(typeof(DiscountFieldIndex), "DiscountEntity");
			// Money amounts here use scale 2 and precision 18, which gives 16 digits before the
			// point and 2 after, so 1234567890123456.78 is the widest value. Discount is required;
			// QuoteAmount is nullable.
			this.AddElementFieldInfo("DiscountEntity", "Discount", typeof(System.Decimal), false, false, false, false,  0, 0, 2, 18);
			this.AddElementFieldInfo("DiscountEntity", "QuoteAmount", typeof(System.Nullable<decimal>), false, false, false, true,  1, 0, 2, 18);
			// In this entity Rowguid sits at index 2, before the key RspId at index 3, so
			// positions follow the registered enum rather than putting keys or Rowguid in a fixed
			// place.
			this.AddElementFieldInfo("DiscountEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("DiscountEntity", "RspId", typeof(System.String), true, true, false, false,  3, 12, 0, 0);
		}
		
		/// <summary>Inits EntInvComparatorDetailEntity's FieldInfo objects</summary>
		private void InitEntInvComparatorDetailEntityInfos()
		{
			// EntInvComparatorDetailEntity is keyed by IedId. Its only foreign key is EicId, which
			// is non-nullable and shares its name with EntInvoiceComparatorEntity's primary key.
			// AccId, EolId and RovId are nullable ids with no foreign-key flag.
			this.AddFieldIndexEnumForElementName(typeof(EntInvComparatorDetailFieldIndex), "EntInvComparatorDetailEntity");
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "AccId", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "EicId", typeof(System.String), false, true, false, false,  1, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "EolId", typeof(System.String), false, false, false, true,  2, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedAouShortCode", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedAuxGen1", typeof(System.String), false, false, false, true,  4, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedAuxGen2", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedAuxGen3", typeof(System.String), false, false, false, true,  6, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedAuxVessel", typeof(System.String), false, false, false, true,  7, 12, 0, 0);
			// The created and updated audit fields here are all required: DateTime values, and
			// strings of up to 20 characters.
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedCreatedBy", typeof(System.String), false, false, false, false,  8, 20, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedCreatedOn", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedHasRecoveryLines", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedHfmc1", typeof(System.String), false, false, false, true,  11, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedHfmc3", typeof(System.String), false, false, false, true,  12, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedId", typeof(System.String), true, false, false, false,  13, 12, 0, 0);
			// IedInvoicedAmount uses the same scale 2, precision 18 decimal as DiscountEntity's
			// amounts. IedInvoicedQty is a nullable Int32 with precision 10.
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedInvoicedAmount", typeof(System.Nullable<decimal>), false, false, false, true,  14, 0, 2, 18);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedInvoicedQty", typeof(System.Nullable<System.Int32>), false, false, false, true,  15, 0, 0, 10);
			// At 512 characters, IedInvoiceText is the longest string field in this file.
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedInvoiceText", typeof(System.String), false, false, false, true,  16, 512, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedIsMatched", typeof(System.Nullable<System.Boolean>), false, false, false, true,  17, 0, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedNationality", typeof(System.String), false, false, false, true,  18, 12, 0, 0);
			// IedPoaccType and IedRechargeType hold a single character each. IedPoaccType is
			// required, while IedRechargeType and IedRechargeCode are nullable in this entity.
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedPoaccType", typeof(System.String), false, false, false, false,  19, 1, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedRank", typeof(System.String), false, false, false, true,  20, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedRechargeCode", typeof(System.String), false, false, false, true,  21, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedRechargeType", typeof(System.String), false, false, false, true,  22, 1, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedSeasonal", typeof(System.String), false, false, false, true,  23, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedUpdatedBy", typeof(System.String), false, false, false, false,  24, 20, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedUpdatedOn", typeof(System.DateTime), false, false, false, false,  25, 0, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "IedVessel", typeof(System.String), false, false, false, true,  26, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "RovId", typeof(System.String), false, false, false, true,  27, 12, 0, 0);
			this.AddElementFieldInfo("EntInvComparatorDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  28, 0, 0, 0);
		}
		
		/// <summary>Inits EntInvCompRecoveryDetailEntity's FieldInfo objects</summary>
		private void InitEntInvCompRecoveryDetailEntityInfos()
		{
			// EntInvCompRecoveryDetailEntity is keyed by ErdId and has three non-nullable foreign
			// keys: ErdAccId, ErdCurId and IedId. IedId shares its name and 12-character length
			// with EntInvComparatorDetailEntity's primary key.
			this.AddFieldIndexEnumForElementName(typeof(EntInvCompRecoveryDetailFieldIndex), "EntInvCompRecoveryDetailEntity");
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAccId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			// Both amounts are required decimals with scale 4 and precision 19, which gives 15
			// integer digits and 4 decimals, so 123456789012345.6789 is the widest value.
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAmountBase", typeof(System.Decimal), false, false, false, false,  1, 0, 4, 19);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAmountCurr", typeof(System.Decimal), false, false, false, false,  2, 0, 4, 19);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAuoShortCode", typeof(System.String), false, false, false, true,  3, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAuxGen1", typeof(System.String), false, false, false, true,  4, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAuxgen2", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAuxgen3", typeof(System.String), false, false, false, true,  6, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdAuxVessel", typeof(System.String), false, false, false, true,  7, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdCreatedBy", typeof(System.String), false, false, false, true,  8, 20, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			// ErdCurId is limited to 3 characters, unlike the 12 used by the other ids in this
			// entity.
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdCurId", typeof(System.String), false, true, false, false,  10, 3, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdHfmc1", typeof(System.String), false, false, false, true,  11, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdHfmc3", typeof(System.String), false, false, false, true,  12, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdId", typeof(System.String), true, false, false, false,  13, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdNationality", typeof(System.String), false, false, false, true,  14, 12, 0, 0);
			// Here ErdPoaccType, ErdRechargeCode and ErdRechargeType are all required. In
			// EntInvComparatorDetailEntity, the recharge code and type are nullable.
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdPoaccType", typeof(System.String), false, false, false, false,  15, 1, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdRank", typeof(System.String), false, false, false, true,  16, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdRechargeCode", typeof(System.String), false, false, false, false,  17, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdRechargeType", typeof(System.String), false, false, false, false,  18, 1, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdSeasonal", typeof(System.String), false, false, false, true,  19, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdText", typeof(System.String), false, false, false, true,  20, 200, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdUpdatedBy", typeof(System.String), false, false, false, true,  21, 20, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  22, 0, 0, 0);
			// ErdVatable is a nullable Byte with precision 3, the digit count of Byte.MaxValue
			// (255).
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdVatable", typeof(System.Nullable<System.Byte>), false, false, false, true,  23, 0, 0, 3);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "ErdVessel", typeof(System.String), false, false, false, true,  24, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "IedId", typeof(System.String), false, true, false, false,  25, 12, 0, 0);
			this.AddElementFieldInfo("EntInvCompRecoveryDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  26, 0, 0, 0);
		}
		
		/// <summary>Inits EntInvoiceComparatorEntity's FieldInfo objects</summary>
		private void InitEntInvoiceComparatorEntityInfos()
		{
			// EntInvoiceComparatorEntity is keyed by EicId and has three foreign keys: CoyId,
			// DirId and EpoOrderNo. All three are flagged nullable, so a row may exist without any
			// of those links. CoyId is limited to 4 characters.
			this.AddFieldIndexEnumForElementName(typeof(EntInvoiceComparatorFieldIndex), "EntInvoiceComparatorEntity");
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "CoyId", typeof(System.String), false, true, false, true,  0, 4, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "DirId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			// Int16 fields pass precision 5, the digit count of Int16.MaxValue (32767).
			// EicAuthLevel is nullable, but EicAuthStatus, EicIsAuthMailSent, EicIsPartInvoice and
			// EicIsProcessed are required Int16 values.
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicAuthLevel", typeof(System.Nullable<System.Int16>), false, false, false, true,  2, 0, 0, 5);
			// EicAuthRequired and EicIsFinalInvoice are nullable Booleans, while the other status
			// flags in this entity are Int16. A type change must also change the precision
			// argument to match.
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicAuthRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicAuthStatus", typeof(System.Int16), false, false, false, false,  4, 0, 0, 5);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicCreatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicCreatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicCurrency", typeof(System.String), false, false, false, true,  7, 10, 0, 0);
			// Freight, goods value, the four tax fields and the total are all nullable decimals
			// with scale 4 and precision 19, the same shape as the recovery detail amounts.
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicFreight", typeof(System.Nullable<decimal>), false, false, false, true,  8, 0, 4, 19);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicGoodsValue", typeof(System.Nullable<decimal>), false, false, false, true,  9, 0, 4, 19);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicId", typeof(System.String), true, false, false, false,  10, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicInvoiceDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  11, 0, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicInvoiceNumber", typeof(System.String), false, false, false, true,  12, 50, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicIsAuthMailSent", typeof(System.Int16), false, false, false, false,  13, 0, 0, 5);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicIsFinalInvoice", typeof(System.Nullable<System.Boolean>), false, false, false, true,  14, 0, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicIsPartInvoice", typeof(System.Int16), false, false, false, false,  15, 0, 0, 5);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicIsProcessed", typeof(System.Int16), false, false, false, false,  16, 0, 0, 5);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicJournaltype", typeof(System.String), false, false, false, true,  17, 2, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicSource", typeof(System.String), false, false, false, true,  18, 10, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicSupplierId", typeof(System.String), false, false, false, true,  19, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicSupplierName", typeof(System.String), false, false, false, true,  20, 50, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicTax1", typeof(System.Nullable<decimal>), false, false, false, true,  21, 0, 4, 19);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicTax2", typeof(System.Nullable<decimal>), false, false, false, true,  22, 0, 4, 19);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicTax3", typeof(System.Nullable<decimal>), false, false, false, true,  23, 0, 4, 19);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicTax4", typeof(System.Nullable<decimal>), false, false, false, true,  24, 0, 4, 19);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicTotalAmount", typeof(System.Nullable<decimal>), false, false, false, true,  25, 0, 4, 19);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicUpdatedBy", typeof(System.String), false, false, false, false,  26, 20, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicUpdatedOn", typeof(System.DateTime), false, false, false, false,  27, 0, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EicVoucher", typeof(System.String), false, false, false, true,  28, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EonId", typeof(System.String), false, false, false, true,  29, 12, 0, 0);
			// EpoOrderNo is a nullable foreign key of up to 50 characters, longer than the 12 used
			// by the other id fields in this entity.
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "EpoOrderNo", typeof(System.String), false, true, false, true,  30, 50, 0, 0);
			// Rowguid closes this entity at index 31, giving 32 fields, the most of any entity in
			// this file.
			this.AddElementFieldInfo("EntInvoiceComparatorEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  31, 0, 0, 0);
		}
		
		/// <summary>Inits EntInvoiceOrderLineDetailEntity's FieldInfo objects</summary>
		private void InitEntInvoiceOrderLineDetailEntityInfos()
		{
			// EntInvoiceOrderLineDetailEntity is keyed by EioId and has no foreign-key flags at
			// all, even though EolId and IndId are required 12-character ids.
			this.AddFieldIndexEnumForElementName(typeof(EntInvoiceOrderLineDetailFieldIndex), "EntInvoiceOrderLineDetailEntity");
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "CoyId", typeof(System.String), false, false, false, true,  0, 4, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EioCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EioCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EioId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EioInvoicedQty", typeof(System.Nullable<System.Int32>), false, false, false, true,  4, 0, 0, 10);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EioUpdatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EioUpdatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// EioVoucher allows 8 characters, whereas EntInvoiceComparatorEntity's EicVoucher
			// allows 12.
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EioVoucher", typeof(System.String), false, false, false, true,  7, 8, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "EolId", typeof(System.String), false, false, false, false,  8, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "IndId", typeof(System.String), false, false, false, false,  9, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "PatIdOrderType", typeof(System.String), false, false, false, true,  10, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "RovId", typeof(System.String), false, false, false, true,  11, 12, 0, 0);
			this.AddElementFieldInfo("EntInvoiceOrderLineDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  12, 0, 0, 0);
		}
		
		/// <summary>Inits EntityRollAndClearHistoryEntity's FieldInfo objects</summary>
		private void InitEntityRollAndClearHistoryEntityInfos()
		{
			// EntityRollAndClearHistoryEntity is keyed by ErhId and has no foreign-key flags.
			// CoyId is a required 4-character string here, but it is nullable in the two invoice
			// entities above.
			this.AddFieldIndexEnumForElementName(typeof(EntityRollAndClearHistoryFieldIndex), "EntityRollAndClearHistoryEntity");
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "CoyId", typeof(System.String), false, false, false, false,  0, 4, 0, 0);
			// In this entity the creator and updater strings allow 12 characters and are nullable.
			// The other entities in this file use 20, and some of those are required.
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "ErhCreatedBy", typeof(System.String), false, false, false, true,  1, 12, 0, 0);
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "ErhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "ErhId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			// ErhRollAndClearDate is the one required DateTime in this entity; its created and
			// updated dates are both nullable.
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "ErhRollAndClearDate", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "ErhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "ErhUpdtedBy", typeof(System.String), false, false, false, true,  6, 12, 0, 0);
			this.AddElementFieldInfo("EntityRollAndClearHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
		}
		
		/// <summary>Inits ENTOrderAuditEventTypeEntity's FieldInfo objects</summary>
		private void InitENTOrderAuditEventTypeEntityInfos()
		{
			// ENTOrderAuditEventTypeEntity is keyed by OetId. OetName is its only nullable field,
			// and its audit fields are all required.
			this.AddFieldIndexEnumForElementName(typeof(ENTOrderAuditEventTypeFieldIndex), "ENTOrderAuditEventTypeEntity");
			this.AddElementFieldInfo("ENTOrderAuditEventTypeEntity", "OetCreatedBy", typeof(System.String), false, false, false, false,  0, 20, 0, 0);
			this.AddElementFieldInfo("ENTOrderAuditEventTypeEntity", "OetCreatedOn", typeof(System.DateTime), false, false, false, false,  1, 0, 0, 0);
			this.AddElementFieldInfo("ENTOrderAuditEventTypeEntity", "OetId", typeof(System.String), true, false, false, false,  2, 12, 0, 0);
			this.AddElementFieldInfo("ENTOrderAuditEventTypeEntity", "OetName", typeof(System.String), false, false, false, true,  3, 100, 0, 0);
			this.AddElementFieldInfo("ENTOrderAuditEventTypeEntity", "OetUpdatedBy", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			this.AddElementFieldInfo("ENTOrderAuditEventTypeEntity", "OetUpdatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			// Index 6 is the last, so this entity registers seven fields, indices 0 through 6.
			this.AddElementFieldInfo("ENTOrderAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  6, 0, 0, 0);
		}
	}
}
