/*
 * Registers ORM field metadata for a group of entities, one private method per entity, inside the
 * partial field information provider that describes each entity field's .NET type, key flags and
 * column limits. Each method first binds the entity's element name to its field index enum, then
 * adds one FieldInfo per field under that same name string, so the string has to be spelled
 * identically in every call of that method. Field indexes start at 0 and rise by one in the order
 * the fields are listed, which is alphabetical by field name. The methods share no state except
 * the base class stores they write into.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Information Provider implementation.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPrlContractItemNameEntityInfos() { AddFieldIndexEnumForElementName(typeof(PrlContractItemNameFieldIndex),"PrlContractItemNameEntity");
			// The arguments after the field name are, in order: .NET type, primary key, foreign
			// key, read-only, nullable, field index, max length, scale, precision. So CcaId is a
			// nullable foreign key string of at most 12 characters at index 0. The read-only flag
			// is false on every row in this file.
			AddElementFieldInfo("PrlContractItemNameEntity", "CcaId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			// Integer fields register max length 0, scale 0 and precision 10, which is the digit
			// count of Int32.MaxValue (2147483647).
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnAttribute", typeof(System.Int32), false, false, false, false,  1, 0, 0, 10);
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnCode", typeof(System.String), false, false, false, true,  2, 32, 0, 0);
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnDataType", typeof(System.String), false, false, false, true,  3, 16, 0, 0);
			// A plain Boolean with the nullable flag false must hold true or false. The
			// Nullable<Boolean> fields elsewhere are the ones whose nullable flag is true.
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnDefaultInclude", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			// PcnId is this entity's only primary key. Every entity in this file has exactly one
			// primary key, and each is a non-nullable 12-character string.
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			// PcnInstruction is optional and capped at 225 characters. PcnName, two rows below, is
			// required and capped at 64.
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnInstruction", typeof(System.String), false, false, false, true,  6, 225, 0, 0);
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnName", typeof(System.String), false, false, false, false,  7, 64, 0, 0);
			// As in most entities here, the updated-by field is a required 20-character string and
			// the updated-on field is a required DateTime.
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnUpdatedBy", typeof(System.String), false, false, false, false,  8, 20, 0, 0);
			AddElementFieldInfo("PrlContractItemNameEntity", "PcnUpdatedOn", typeof(System.DateTime), false, false, false, false,  9, 0, 0, 0);
			// StsId is the last field, at index 10, so this entity's indexes run 0 to 10 for
			// eleven fields. StsId is a nullable foreign key of only 6 characters.
			AddElementFieldInfo("PrlContractItemNameEntity", "StsId", typeof(System.String), false, true, false, true,  10, 6, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPrlContractLineEntityInfos() { AddFieldIndexEnumForElementName(typeof(PrlContractLineFieldIndex),"PrlContractLineEntity");
			// Fields are ordered by name, not by role. The cancelled flag therefore takes index 0
			// and the primary key PclId comes second at index 1.
			AddElementFieldInfo("PrlContractLineEntity", "PclCancelled", typeof(System.Boolean), false, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PrlContractLineEntity", "PclId", typeof(System.String), true, false, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("PrlContractLineEntity", "PclShowOnLetter", typeof(System.Int32), false, false, false, false,  2, 0, 0, 10);
			AddElementFieldInfo("PrlContractLineEntity", "PclUpdatedBy", typeof(System.String), false, false, false, false,  3, 20, 0, 0);
			AddElementFieldInfo("PrlContractLineEntity", "PclUpdatedOn", typeof(System.DateTime), false, false, false, false,  4, 0, 0, 0);
			// PclValue is the only optional field of a contract line. It holds up to 255
			// characters.
			AddElementFieldInfo("PrlContractLineEntity", "PclValue", typeof(System.String), false, false, false, true,  5, 255, 0, 0);
			// PcmId and PcnId are both foreign keys with the nullable flag false, so a contract
			// line is registered as needing both. PcnId has the same 12-character width as the
			// PcnId key registered for PrlContractItemNameEntity above.
			AddElementFieldInfo("PrlContractLineEntity", "PcmId", typeof(System.String), false, true, false, false,  6, 12, 0, 0);
			AddElementFieldInfo("PrlContractLineEntity", "PcnId", typeof(System.String), false, true, false, false,  7, 12, 0, 0);
			// Rowguid is a required Guid. It appears in most of these entities, but
			// PrlContractItemNameEntity registers none.
			AddElementFieldInfo("PrlContractLineEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPrlCostCenterBankFamilyMappingEntityInfos() { AddFieldIndexEnumForElementName(typeof(PrlCostCenterBankFamilyMappingFieldIndex),"PrlCostCenterBankFamilyMappingEntity");
			// AbtId is a nullable foreign key, while CenId at index 8 is a required one. A mapping
			// can therefore lack an AbtId but not a CenId, which has the same width as the
			// PRLCostCentreEntity key.
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "AbtId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			// Nullable<Boolean> with the nullable flag set gives three states: true, false and
			// null. Readers of BfmCancelled and BfmDefault cannot treat an unset value as false.
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "BfmCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "BfmCreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			// Both created and updated audit pairs are required here. Both pairs share the
			// 20-character user field and the required DateTime pattern.
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "BfmCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "BfmDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "BfmId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "BfmUpdatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "BfmUpdatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "CenId", typeof(System.String), false, true, false, false,  8, 12, 0, 0);
			AddElementFieldInfo("PrlCostCenterBankFamilyMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  9, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPRLCostCentreEntityInfos() { AddFieldIndexEnumForElementName(typeof(PRLCostCentreFieldIndex),"PRLCostCentreEntity");
			// BnkId is this entity's only field flagged as a foreign key, and it is nullable.
			AddElementFieldInfo("PRLCostCentreEntity", "BnkId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenActive", typeof(System.Boolean), false, false, false, false,  1, 0, 0, 0);
			// CenComments and CenDescription are both optional and capped at 500 characters.
			AddElementFieldInfo("PRLCostCentreEntity", "CenComments", typeof(System.String), false, false, false, true,  2, 500, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenDescription", typeof(System.String), false, false, false, true,  4, 500, 0, 0);
			// The primary key sits at index 5 because its name sorts after the bank, active,
			// comments, default and description fields.
			AddElementFieldInfo("PRLCostCentreEntity", "CenId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenInHouse", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenIsAps", typeof(System.Nullable<System.Boolean>), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenIsPaymentCard", typeof(System.Boolean), false, false, false, false,  8, 0, 0, 0);
			// CenSeq is a required Int32, unlike the nullable CenDefault and CenIsAps flags around
			// it.
			AddElementFieldInfo("PRLCostCentreEntity", "CenSeq", typeof(System.Int32), false, false, false, false,  9, 0, 0, 10);
			// CenShortCode allows at most 3 characters, so a 4-character value exceeds the
			// registered length.
			AddElementFieldInfo("PRLCostCentreEntity", "CenShortCode", typeof(System.String), false, false, false, true,  10, 3, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenUpdatedBy", typeof(System.String), false, false, false, false,  11, 20, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "CenUpdatedOn", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			// CoyId (4 characters) and SitId (20 characters) are nullable strings with the foreign
			// key flag false, unlike BnkId above.
			AddElementFieldInfo("PRLCostCentreEntity", "CoyId", typeof(System.String), false, false, false, true,  13, 4, 0, 0);
			AddElementFieldInfo("PRLCostCentreEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  14, 0, 0, 0);
			// SitId closes the list at index 15, giving this entity sixteen fields.
			AddElementFieldInfo("PRLCostCentreEntity", "SitId", typeof(System.String), false, false, false, true,  15, 20, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPRLCostCentreNatMapEntityInfos() { AddFieldIndexEnumForElementName(typeof(PRLCostCentreNatMapFieldIndex),"PRLCostCentreNatMapEntity");
			// CenId and NatId are both required foreign keys. Each map row is registered as
			// linking exactly one CenId to one NatId.
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "CenId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "CnmCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "CnmCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "CnmId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			// CnmIsCancelled is a Nullable<Boolean>, so null is a third state beside true and
			// false.
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "CnmIsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "CnmUpdatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "CnmUpdatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// NatId is only 6 characters wide, half the 12 used by the other keys here.
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "NatId", typeof(System.String), false, true, false, false,  7, 6, 0, 0);
			AddElementFieldInfo("PRLCostCentreNatMapEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPrlCrewArEntityInfos() { AddFieldIndexEnumForElementName(typeof(PrlCrewArFieldIndex),"PrlCrewArEntity");
			// Decimal fields give scale then precision in the last two arguments. Amount has scale
			// 2 and precision 18, so it holds up to 16 digits before the point and 2 after, at
			// most 9999999999999999.99. Amount is nullable.
			AddElementFieldInfo("PrlCrewArEntity", "Amount", typeof(System.Nullable<System.Decimal>), false, false, false, true,  0, 0, 2, 18);
			// Every Id field of this entity other than the primary key PcaId is nullable. The
			// foreign-keyed ones come in base and Recovery pairs (CliId, PayId, VesId), so an
			// entry can be registered with either side of a pair unset.
			AddElementFieldInfo("PrlCrewArEntity", "CliId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "CliIdRecovery", typeof(System.String), false, true, false, true,  2, 12, 0, 0);
			// ConfirmedUsrId is 20 characters wide, like the created-by and updated-by fields,
			// rather than the 12 of the other foreign keys.
			AddElementFieldInfo("PrlCrewArEntity", "ConfirmedUsrId", typeof(System.String), false, true, false, true,  3, 20, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "CrwId", typeof(System.String), false, true, false, true,  4, 12, 0, 0);
			// CurId and CurIdRecovery are 3-character nullable strings and carry the foreign key
			// flag false.
			AddElementFieldInfo("PrlCrewArEntity", "CurId", typeof(System.String), false, false, false, true,  5, 3, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "CurIdRecovery", typeof(System.String), false, false, false, true,  6, 3, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PalIdStatus", typeof(System.String), false, true, false, true,  7, 12, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PayId", typeof(System.String), false, true, false, true,  8, 12, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PayIdRecovery", typeof(System.String), false, true, false, true,  9, 12, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PcaCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  10, 0, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PcaCreatedBy", typeof(System.String), false, false, false, false,  11, 20, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PcaCreatedOn", typeof(System.DateTime), false, false, false, false,  12, 0, 0, 0);
			// PcaDateOfInsert is an optional DateTime, separate from the required PcaCreatedOn two
			// rows above.
			AddElementFieldInfo("PrlCrewArEntity", "PcaDateOfInsert", typeof(System.Nullable<System.DateTime>), false, false, false, true,  13, 0, 0, 0);
			// The primary key falls at index 14 because of the alphabetical ordering of the field
			// names.
			AddElementFieldInfo("PrlCrewArEntity", "PcaId", typeof(System.String), true, false, false, false,  14, 12, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PcaUpdatedBy", typeof(System.String), false, false, false, false,  15, 20, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PcaUpdatedOn", typeof(System.DateTime), false, false, false, false,  16, 0, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "PpoId", typeof(System.String), false, true, false, true,  17, 12, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  18, 0, 0, 0);
			AddElementFieldInfo("PrlCrewArEntity", "VesId", typeof(System.String), false, true, false, true,  19, 12, 0, 0);
			// VesIdRecovery is the last field, at index 20, so this entity has twenty-one fields.
			AddElementFieldInfo("PrlCrewArEntity", "VesIdRecovery", typeof(System.String), false, true, false, true,  20, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPRLExportTemplateEntityInfos() { AddFieldIndexEnumForElementName(typeof(PRLExportTemplateFieldIndex),"PRLExportTemplateEntity");
			// PalIdType is a required foreign key, so every template row is registered as carrying
			// one.
			AddElementFieldInfo("PRLExportTemplateEntity", "PalIdType", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			// The max length 2147483647 equals Int32.MaxValue, so the registered length puts no
			// practical cap on PdtConfiguration. PdtFileName, by contrast, is capped at 2000.
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtConfiguration", typeof(System.String), false, false, false, true,  1, 2147483647, 0, 0);
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtCreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtFileName", typeof(System.String), false, false, false, true,  4, 2000, 0, 0);
			// PdtId is this entity's key. PrlExportTemplateTrackingEntity below registers a PdtId
			// foreign key of the same 12-character width.
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtId", typeof(System.String), true, false, false, false,  5, 12, 0, 0);
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtIsDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  6, 0, 0, 0);
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtUpdatedBy", typeof(System.String), false, false, false, false,  7, 20, 0, 0);
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtUpdatedOn", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			// PdtVersion is a nullable Decimal with scale 2 and precision 18. The tracking
			// entity's PtkVersion is a 50-character string, so a value moved between the two must
			// be converted.
			AddElementFieldInfo("PRLExportTemplateEntity", "PdtVersion", typeof(System.Nullable<System.Decimal>), false, false, false, true,  9, 0, 2, 18);
			AddElementFieldInfo("PRLExportTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  10, 0, 0, 0);
			// TemplateName has no Pdt prefix but still follows the alphabetical order: it sorts
			// after Rowguid, so it takes the last index, 11.
			AddElementFieldInfo("PRLExportTemplateEntity", "TemplateName", typeof(System.String), false, false, false, false,  11, 1000, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPrlExportTemplateTrackingEntityInfos() { AddFieldIndexEnumForElementName(typeof(PrlExportTemplateTrackingFieldIndex),"PrlExportTemplateTrackingEntity");
			// PalIdStatus here has the foreign key flag false, while PrlCrewArEntity registers its
			// PalIdStatus as a foreign key. Both are nullable 12-character strings.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PalIdStatus", typeof(System.String), false, false, false, true,  0, 12, 0, 0);
			// PayId, PdtId and, at index 21, VesId are all nullable foreign keys. A tracking row
			// can therefore exist without any of them.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PayId", typeof(System.String), false, true, false, true,  1, 12, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PdtId", typeof(System.String), false, true, false, true,  2, 12, 0, 0);
			// Approval, export and import each record a nullable 20-character user and a nullable
			// DateTime. Any stage can be registered as not yet having happened.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkApprovedBy", typeof(System.String), false, false, false, true,  3, 20, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  4, 0, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkCreatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkCreatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			// PtkErrorMessage and PtkExportTo each allow up to 2048 characters, the widest capped
			// strings in this entity.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkErrorMessage", typeof(System.String), false, false, false, true,  8, 2048, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkExportedBy", typeof(System.String), false, false, false, true,  9, 20, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkExportedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  10, 0, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkExportTo", typeof(System.String), false, false, false, true,  11, 2048, 0, 0);
			// The primary key lands at index 12, in the middle of the list, because the fields are
			// ordered by name.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkId", typeof(System.String), true, false, false, false,  12, 12, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkImportedBy", typeof(System.String), false, false, false, true,  13, 20, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkImportedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  14, 0, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkIsAllowPartDays", typeof(System.Nullable<System.Boolean>), false, false, false, true,  15, 0, 0, 0);
			// PtkIsExportSuccess is a Nullable<Boolean>, so null is distinct from false. Null can
			// stand for an export whose outcome was never set.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkIsExportSuccess", typeof(System.Nullable<System.Boolean>), false, false, false, true,  16, 0, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkUpdatedBy", typeof(System.String), false, false, false, false,  17, 20, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkUpdatedOn", typeof(System.DateTime), false, false, false, false,  18, 0, 0, 0);
			// PtkVersion is an optional string of up to 50 characters.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "PtkVersion", typeof(System.String), false, false, false, true,  19, 50, 0, 0);
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  20, 0, 0, 0);
			// VesId at index 21 closes the list, giving this entity twenty-two fields.
			AddElementFieldInfo("PrlExportTemplateTrackingEntity", "VesId", typeof(System.String), false, true, false, true,  21, 12, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPRLFrequencyEntityInfos() { AddFieldIndexEnumForElementName(typeof(PRLFrequencyFieldIndex),"PRLFrequencyEntity");
			// PRLFrequencyEntity registers no created or updated audit fields. Its three Boolean
			// flags are all required.
			AddElementFieldInfo("PRLFrequencyEntity", "PpqActive", typeof(System.Boolean), false, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PRLFrequencyEntity", "PpqCalendarMonth", typeof(System.Boolean), false, false, false, false,  1, 0, 0, 0);
			AddElementFieldInfo("PRLFrequencyEntity", "PpqClientVisible", typeof(System.Boolean), false, false, false, false,  2, 0, 0, 0);
			// PpqDays has scale 2 and precision 10, leaving 8 digits before the point, so the
			// largest value is 99999999.99. A value such as 30.5 fits, and the field is required.
			AddElementFieldInfo("PRLFrequencyEntity", "PpqDays", typeof(System.Decimal), false, false, false, false,  3, 0, 2, 10);
			AddElementFieldInfo("PRLFrequencyEntity", "PpqDescription", typeof(System.String), false, false, false, false,  4, 225, 0, 0);
			// PpqFrequency is required and holds up to 16 characters. PpqDescription is required
			// with up to 225.
			AddElementFieldInfo("PRLFrequencyEntity", "PpqFrequency", typeof(System.String), false, false, false, false,  5, 16, 0, 0);
			// The key PpqId sits at index 6, after the alphabetically earlier Ppq fields.
			AddElementFieldInfo("PRLFrequencyEntity", "PpqId", typeof(System.String), true, false, false, false,  6, 12, 0, 0);
			AddElementFieldInfo("PRLFrequencyEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  7, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPRLFundRequestStatusEntityInfos() { AddFieldIndexEnumForElementName(typeof(PRLFundRequestStatusFieldIndex),"PRLFundRequestStatusEntity");
			// FrsCancelled is the only nullable flag in this entity.
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  0, 0, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsCreatedBy", typeof(System.String), false, false, false, false,  1, 20, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsCreatedOn", typeof(System.DateTime), false, false, false, false,  2, 0, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			// FrsSortOrder is a required Int32 with precision 10.
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsSortOrder", typeof(System.Int32), false, false, false, false,  4, 0, 0, 10);
			// The background and foreground colour strings are optional and capped at 7
			// characters. The status description between them is required and capped at 30.
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsStatusBackgroundColor", typeof(System.String), false, false, false, true,  5, 7, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsStatusDescription", typeof(System.String), false, false, false, false,  6, 30, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsStatusForegroundColor", typeof(System.String), false, false, false, true,  7, 7, 0, 0);
			// FrsStatusShortCode is required and holds at most 2 characters.
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsStatusShortCode", typeof(System.String), false, false, false, false,  8, 2, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsUpdatedBy", typeof(System.String), false, false, false, false,  9, 20, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "FrsUpdatedOn", typeof(System.DateTime), false, false, false, false,  10, 0, 0, 0);
			AddElementFieldInfo("PRLFundRequestStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  11, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPrlInvoiceMappingEntityInfos() { AddFieldIndexEnumForElementName(typeof(PrlInvoiceMappingFieldIndex),"PrlInvoiceMappingEntity");
			// AstId is a required foreign key. InhId on the next row is also required and 12
			// characters wide but carries the foreign key flag false.
			AddElementFieldInfo("PrlInvoiceMappingEntity", "AstId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			AddElementFieldInfo("PrlInvoiceMappingEntity", "InhId", typeof(System.String), false, false, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("PrlInvoiceMappingEntity", "PimCreatedBy", typeof(System.String), false, false, false, false,  2, 20, 0, 0);
			AddElementFieldInfo("PrlInvoiceMappingEntity", "PimCreatedOn", typeof(System.DateTime), false, false, false, false,  3, 0, 0, 0);
			AddElementFieldInfo("PrlInvoiceMappingEntity", "PimId", typeof(System.String), true, false, false, false,  4, 12, 0, 0);
			AddElementFieldInfo("PrlInvoiceMappingEntity", "PimUpdatedBy", typeof(System.String), false, false, false, false,  5, 20, 0, 0);
			AddElementFieldInfo("PrlInvoiceMappingEntity", "PimUpdatedOn", typeof(System.DateTime), false, false, false, false,  6, 0, 0, 0);
			// ReferenceId is this entity's only nullable field.
			AddElementFieldInfo("PrlInvoiceMappingEntity", "ReferenceId", typeof(System.String), false, false, false, true,  7, 12, 0, 0);
			AddElementFieldInfo("PrlInvoiceMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  8, 0, 0, 0);
		}

		/// <summary>Method which initializes the internal datastores of the Field Information Provider with FieldInfo objects for all fields of the entity with the name passed in.</summary>
		private void InitPRLLeavesEntityInfos() { AddFieldIndexEnumForElementName(typeof(PRLLeavesFieldIndex),"PRLLeavesEntity");
			// CrwId is the only required foreign key of a leave row. CenId, SetId and VesId are
			// nullable foreign keys, and LtmId and StxId are nullable strings without the foreign
			// key flag.
			AddElementFieldInfo("PRLLeavesEntity", "CenId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "CrwId", typeof(System.String), false, true, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "LtmId", typeof(System.String), false, false, false, true,  2, 12, 0, 0);
			// PrlAllowNegative is a Nullable<Boolean>, so null is a third state besides true and
			// false.
			AddElementFieldInfo("PRLLeavesEntity", "PrlAllowNegative", typeof(System.Nullable<System.Boolean>), false, false, false, true,  3, 0, 0, 0);
			// PrlBalance has scale 2 and precision 5, leaving 3 digits before the point: 999.99
			// fits but 1000.00 does not. PrlValue and SetLeaveRatio are much wider at precision
			// 18.
			AddElementFieldInfo("PRLLeavesEntity", "PrlBalance", typeof(System.Decimal), false, false, false, false,  4, 0, 2, 5);
			AddElementFieldInfo("PRLLeavesEntity", "PrlCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "PrlCreatedBy", typeof(System.String), false, false, false, false,  6, 20, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "PrlCreatedOn", typeof(System.DateTime), false, false, false, false,  7, 0, 0, 0);
			// PrlEffDate is required while PrlEndDate is nullable, so a leave row can be
			// registered with a start date and no end date.
			AddElementFieldInfo("PRLLeavesEntity", "PrlEffDate", typeof(System.DateTime), false, false, false, false,  8, 0, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "PrlEndDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "PrlId", typeof(System.String), true, false, false, false,  10, 12, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "PrlNotes", typeof(System.String), false, false, false, true,  11, 256, 0, 0);
			// PrlServiceDays is a required Int32. PrlType on the next row is a nullable Int32 with
			// the same precision of 10.
			AddElementFieldInfo("PRLLeavesEntity", "PrlServiceDays", typeof(System.Int32), false, false, false, false,  12, 0, 0, 10);
			AddElementFieldInfo("PRLLeavesEntity", "PrlType", typeof(System.Nullable<System.Int32>), false, false, false, true,  13, 0, 0, 10);
			// This field is registered under the name PrlUpdateBy, so any lookup by field name
			// must use that exact spelling rather than the UpdatedBy form used by the other
			// entities.
			AddElementFieldInfo("PRLLeavesEntity", "PrlUpdateBy", typeof(System.String), false, false, false, false,  14, 20, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "PrlUpdatedOn", typeof(System.DateTime), false, false, false, false,  15, 0, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "PrlValue", typeof(System.Decimal), false, false, false, false,  16, 0, 2, 18);
			AddElementFieldInfo("PRLLeavesEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  17, 0, 0, 0);
			AddElementFieldInfo("PRLLeavesEntity", "SetId", typeof(System.String), false, true, false, true,  18, 12, 0, 0);
			// SetLeaveRatio is a required Decimal with scale 2 and precision 18, allowing up to 16
			// digits before the point.
			AddElementFieldInfo("PRLLeavesEntity", "SetLeaveRatio", typeof(System.Decimal), false, false, false, false,  19, 0, 2, 18);
			AddElementFieldInfo("PRLLeavesEntity", "StxId", typeof(System.String), false, false, false, true,  20, 12, 0, 0);
			// VesId is the last field, at index 21, giving this entity twenty-two fields numbered
			// 0 to 21.
			AddElementFieldInfo("PRLLeavesEntity", "VesId", typeof(System.String), false, true, false, true,  21, 12, 0, 0);
		}
	}
}
