/*
 * Registers column metadata for six entities with the LLBLGen Pro runtime: ApsContributionItem,
 * ApsContributionLookup, ApsContributionsSet and ApsCrewAllotment, plus audit elements for the
 * item and the lookup. Each private Init method first ties a field-index enum to an element name,
 * then calls AddElementFieldInfo once per field. Each call records the field's CLR type, its
 * primary-key, foreign-key, read-only and nullable flags, its enum index, and its maximum length,
 * scale and precision. The methods take no arguments and return nothing; what they produce is the
 * metadata stored in the FieldInfoProviderBase state. The two audit elements repeat most of their
 * base entity's fields with the foreign-key flags cleared, and add UpdateType and UpdateUtcdate.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Provides interface to meta data for the fields of the entities defined in the entity model.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Method which initializes all the FieldInfo objects for the data elements of the  ApsContributionItemEntity</summary>
		private void InitApsContributionItemEntityInfos()
		{
			// Maps the element name to its FieldIndex enum so fields can be looked up by that
			// name. Every following call casts a member of this same enum to int, so the enum and
			// these registrations have to stay in step. Adding a field means adding both the enum
			// member and a call here.
			this.AddFieldIndexEnumForElementName(typeof(ApsContributionItemFieldIndex), "ApsContributionItemEntity");

			// The arguments, in order, are element name, field name, CLR type, isPrimaryKey,
			// isForeignKey, isReadOnly, isNullable, field index, max length, scale and precision.
			// For this Boolean all size arguments are 0 because length, scale and precision have
			// no meaning for it. Calls are ordered alphabetically by field name. The field's
			// position comes from the enum value, not from where the call sits.
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciActive", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionItemFieldIndex.AciActive, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionItemFieldIndex.AciCancelled, 0, 0, 0);
			// Scale 2 and precision 18 allow 16 digits before the decimal point and 2 after. The
			// largest value is 9,999,999,999,999,999.99, and a third decimal place would exceed
			// the declared scale.
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciContributionItemValue", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionItemFieldIndex.AciContributionItemValue, 0, 2, 18);
			// Max length 20 is the character limit recorded for the creator column. The isNullable
			// flag is false, so a null creator is not allowed by this metadata.
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionItemFieldIndex.AciCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionItemFieldIndex.AciCreatedOn, 0, 0, 0);
			// AciId is the only field here with isPrimaryKey set to true. Its 12-character length
			// matches the length used by every foreign-key id in this file.
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciId", typeof(System.String), true, false, false, false,  (int)ApsContributionItemFieldIndex.AciId, 12, 0, 0);
			// A string can hold null without a Nullable wrapper, so only the last flag marks this
			// 256-character note as optional. Value-type fields use Nullable<T> instead, as later
			// methods show.
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciNote", typeof(System.String), false, false, false, true,  (int)ApsContributionItemFieldIndex.AciNote, 256, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionItemFieldIndex.AciUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AciUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionItemFieldIndex.AciUpdatedOn, 0, 0, 0);
			// isForeignKey is true, so the runtime treats this column as one side of a relation.
			// Its length of 12 matches AcsId, the primary key registered in
			// InitApsContributionsSetEntityInfos.
			this.AddElementFieldInfo("ApsContributionItemEntity", "AcsIdContributionSet", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AcsIdContributionSet, 12, 0, 0);
			// The nine Ali* columns that follow are all 12-character, non-nullable foreign keys.
			// Every contribution item must therefore carry a value in each of them.
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdApsContributionCategory", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdApsContributionCategory, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdApsContributionGroup", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdApsContributionGroup, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdContributionApplicableForPensioner", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdContributionApplicableForPensioner, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdContributionBy", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdContributionBy, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdContributionDataType", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdContributionDataType, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdContributionName", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdContributionName, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdContributionType", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdContributionType, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdLookupParameter", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdLookupParameter, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemEntity", "AliIdLookupTable", typeof(System.String), false, true, false, false,  (int)ApsContributionItemFieldIndex.AliIdLookupTable, 12, 0, 0);
			// CurId is not flagged as a foreign key, so no relation is described for it here.
			// Length 3 is the size used for every currency column in this file.
			this.AddElementFieldInfo("ApsContributionItemEntity", "CurId", typeof(System.String), false, false, false, false,  (int)ApsContributionItemFieldIndex.CurId, 3, 0, 0);
			// NatIdNationality is six characters and not a foreign key. The same definition
			// repeats for each entity in this file.
			this.AddElementFieldInfo("ApsContributionItemEntity", "NatIdNationality", typeof(System.String), false, false, false, false,  (int)ApsContributionItemFieldIndex.NatIdNationality, 6, 0, 0);
			// Guid is a value type, and the isNullable flag is false, so every row is expected to
			// carry a Rowguid.
			this.AddElementFieldInfo("ApsContributionItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsContributionItemFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes all the FieldInfo objects for the data elements of the  ApsContributionItemAuditEntity</summary>
		private void InitApsContributionItemAuditEntityInfos()
		{
			// A separate enum is registered for the audit element, so its field indexes do not
			// depend on ApsContributionItemFieldIndex even where the field names match.
			this.AddFieldIndexEnumForElementName(typeof(ApsContributionItemAuditFieldIndex), "ApsContributionItemAuditEntity");

			// The audit fields repeat the base entity's types and sizes, so an audit row can hold
			// the same values as the row it records.
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciActive", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciActive, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciCancelled, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciContributionItemValue", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciContributionItemValue, 0, 2, 18);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciCreatedOn, 0, 0, 0);
			// AciId stays flagged as the primary key in the audit element, just as in the base
			// entity.
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciId", typeof(System.String), true, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciId, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciNote", typeof(System.String), false, false, false, true,  (int)ApsContributionItemAuditFieldIndex.AciNote, 256, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AciUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AciUpdatedOn, 0, 0, 0);
			// Unlike the base entity, this column and the Ali* columns below have isForeignKey set
			// to false. The audit element therefore takes part in no relations through them.
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AcsIdContributionSet", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AcsIdContributionSet, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdApsContributionCategory", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdApsContributionCategory, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdApsContributionGroup", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdApsContributionGroup, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdContributionApplicableForPensioner", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdContributionApplicableForPensioner, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdContributionBy", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdContributionBy, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdContributionDataType", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdContributionDataType, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdContributionName", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdContributionName, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdContributionType", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdContributionType, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdLookupParameter", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdLookupParameter, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "AliIdLookupTable", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.AliIdLookupTable, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "CurId", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "NatIdNationality", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.NatIdNationality, 6, 0, 0);
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.Rowguid, 0, 0, 0);
			// UpdateType and UpdateUtcdate exist only in the audit element. UpdateType is a
			// non-nullable string of up to six characters.
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "UpdateType", typeof(System.String), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.UpdateType, 6, 0, 0);
			// A non-nullable DateTime. Its name marks it as a UTC timestamp of the change.
			this.AddElementFieldInfo("ApsContributionItemAuditEntity", "UpdateUtcdate", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionItemAuditFieldIndex.UpdateUtcdate, 0, 0, 0);
		}
		/// <summary>Method which initializes all the FieldInfo objects for the data elements of the  ApsContributionLookupEntity</summary>
		private void InitApsContributionLookupEntityInfos()
		{
			// Registers the lookup element's enum before its fields, following the same pattern as
			// the other methods.
			this.AddFieldIndexEnumForElementName(typeof(ApsContributionLookupFieldIndex), "ApsContributionLookupEntity");

			// Four of the lookup's fields are 12-character, non-nullable foreign keys, and they
			// share their names with four of the item's foreign keys.
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AliIdApsContributionCategory", typeof(System.String), false, true, false, false,  (int)ApsContributionLookupFieldIndex.AliIdApsContributionCategory, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AliIdApsContributionGroup", typeof(System.String), false, true, false, false,  (int)ApsContributionLookupFieldIndex.AliIdApsContributionGroup, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AliIdContributionBy", typeof(System.String), false, true, false, false,  (int)ApsContributionLookupFieldIndex.AliIdContributionBy, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AliIdContributionName", typeof(System.String), false, true, false, false,  (int)ApsContributionLookupFieldIndex.AliIdContributionName, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluActive", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluActive, 0, 0, 0);
			// Precision 19 with scale 2 allows 17 integer digits. That is one more than
			// AluFromValue and AluToValue, which use precision 18.
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluAmount", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluAmount, 0, 2, 19);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluCancelled, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluCreatedOn, 0, 0, 0);
			// AluFromValue and AluToValue share the same decimal shape: precision 18 and scale 2.
			// Both are required, so each lookup row carries both bounds.
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluFromValue", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluFromValue, 0, 2, 18);
			// AluId is the lookup's single primary key, using the same 12-character id size.
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluId", typeof(System.String), true, false, false, false,  (int)ApsContributionLookupFieldIndex.AluId, 12, 0, 0);
			// A required Boolean flag. Booleans register with all size arguments set to 0.
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluIsPercentType", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluIsPercentType, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluToValue", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluToValue, 0, 2, 18);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "AluUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionLookupFieldIndex.AluUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "CurId", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "NatIdNationality", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupFieldIndex.NatIdNationality, 6, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsContributionLookupFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes all the FieldInfo objects for the data elements of the  ApsContributionLookupAuditEntity</summary>
		private void InitApsContributionLookupAuditEntityInfos()
		{
			// The lookup audit element has its own enum, kept separate from
			// ApsContributionLookupFieldIndex.
			this.AddFieldIndexEnumForElementName(typeof(ApsContributionLookupAuditFieldIndex), "ApsContributionLookupAuditEntity");

			// The four foreign-key columns of the base lookup appear here as plain strings, with
			// isForeignKey set to false.
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AliIdApsContributionCategory", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AliIdApsContributionCategory, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AliIdApsContributionGroup", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AliIdApsContributionGroup, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AliIdContributionBy", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AliIdContributionBy, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AliIdContributionName", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AliIdContributionName, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluActive", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluActive, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluAmount", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluAmount, 0, 2, 19);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluCancelled, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluFromValue", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluFromValue, 0, 2, 18);
			// AluId keeps the primary-key flag in the audit element.
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluId", typeof(System.String), true, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluId, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluToValue", typeof(System.Decimal), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluToValue, 0, 2, 18);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "AluUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.AluUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "CurId", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.CurId, 3, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "NatIdNationality", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.NatIdNationality, 6, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.Rowguid, 0, 0, 0);
			// The audit element adds the same UpdateType (six characters) and UpdateUtcdate pair
			// as the item audit.
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "UpdateType", typeof(System.String), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.UpdateType, 6, 0, 0);
			this.AddElementFieldInfo("ApsContributionLookupAuditEntity", "UpdateUtcdate", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionLookupAuditFieldIndex.UpdateUtcdate, 0, 0, 0);
		}
		/// <summary>Method which initializes all the FieldInfo objects for the data elements of the  ApsContributionsSetEntity</summary>
		private void InitApsContributionsSetEntityInfos()
		{
			// Registers the contributions-set enum, which supplies the indexes for the eleven
			// fields below.
			this.AddFieldIndexEnumForElementName(typeof(ApsContributionsSetFieldIndex), "ApsContributionsSetEntity");

			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsActive", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionsSetFieldIndex.AcsActive, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsContributionsSetFieldIndex.AcsCancelled, 0, 0, 0);
			// The set name is a required string of up to 64 characters.
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsContributionSetName", typeof(System.String), false, false, false, false,  (int)ApsContributionsSetFieldIndex.AcsContributionSetName, 64, 0, 0);
			// Unlike the other entities in this file, the creator here is nullable. AcsUpdatedBy,
			// two lines down, is still required.
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsCreatedBy", typeof(System.String), false, false, false, true,  (int)ApsContributionsSetFieldIndex.AcsCreatedBy, 20, 0, 0);
			// Nullable<DateTime> together with isNullable set to true lets the creation time be
			// empty. A value-type field needs both for null to be stored.
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApsContributionsSetFieldIndex.AcsCreatedOn, 0, 0, 0);
			// AcsId is the primary key at 12 characters. That matches the length of
			// AcsIdContributionSet in the item entity.
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsId", typeof(System.String), true, false, false, false,  (int)ApsContributionsSetFieldIndex.AcsId, 12, 0, 0);
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsNote", typeof(System.String), false, false, false, true,  (int)ApsContributionsSetFieldIndex.AcsNote, 256, 0, 0);
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsContributionsSetFieldIndex.AcsUpdatedBy, 20, 0, 0);
			// The update timestamp stays a plain DateTime and is required, even though
			// AcsCreatedOn is nullable.
			this.AddElementFieldInfo("ApsContributionsSetEntity", "AcsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsContributionsSetFieldIndex.AcsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("ApsContributionsSetEntity", "NatIdNationality", typeof(System.String), false, false, false, false,  (int)ApsContributionsSetFieldIndex.NatIdNationality, 6, 0, 0);
			this.AddElementFieldInfo("ApsContributionsSetEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsContributionsSetFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Method which initializes all the FieldInfo objects for the data elements of the  ApsCrewAllotmentEntity</summary>
		private void InitApsCrewAllotmentEntityInfos()
		{
			// Registers the crew-allotment enum. This entity has the largest field list in the
			// file.
			this.AddFieldIndexEnumForElementName(typeof(ApsCrewAllotmentFieldIndex), "ApsCrewAllotmentEntity");

			// A nullable foreign key. The relation it takes part in may be empty for a given
			// allotment row.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AarIdRecoupCrewAr", typeof(System.String), false, true, false, true,  (int)ApsCrewAllotmentFieldIndex.AarIdRecoupCrewAr, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AbfIdBankFile", typeof(System.String), false, true, false, true,  (int)ApsCrewAllotmentFieldIndex.AbfIdBankFile, 12, 0, 0);
			// AbtId is nullable but not flagged as a foreign key, so no relation is recorded for
			// it.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AbtId", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AbtId, 12, 0, 0);
			// The four address lines are each optional and up to 256 characters long.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaAddLine1", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaAddLine1, 256, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaAddLine2", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaAddLine2, 256, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaAddLine3", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaAddLine3, 256, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaAddLine4", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaAddLine4, 256, 0, 0);
			// The amount in the beneficiary's currency is Nullable<Decimal> with precision 19 and
			// scale 2, so it can be absent.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaAllotmentAmountInBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInBenCur, 0, 2, 19);
			// The wage-currency amount is required, which differs from its nullable
			// beneficiary-currency counterpart above.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaAllotmentAmountInWageCur", typeof(System.Decimal), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaAllotmentAmountInWageCur, 0, 2, 19);
			// Int32 carries precision 10 because its largest value, 2,147,483,647, has ten digits.
			// Scale 0 means no fractional part.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaAllotmentDeductionPriority", typeof(System.Int32), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaAllotmentDeductionPriority, 0, 0, 10);
			// The bank fee refund is an optional decimal. Its currency is held separately in
			// CurIdBankFeeRefund, which is also nullable.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBankFeeRefund", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBankFeeRefund, 0, 2, 19);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBankPostCode", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBankPostCode, 30, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBankTown", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBankTown, 120, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBankTxReference", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBankTxReference, 64, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBasicWage", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBasicWage, 0, 2, 19);
			// The account number and bank name are required. The branch, postcode and town around
			// them are optional.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBeneficiaryAccountNo", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryAccountNo, 35, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBeneficiaryBank", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryBank, 50, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBeneficiaryBranch", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryBranch, 50, 0, 0);
			// The split name fields are optional strings of 128 and 64 characters.
			// AcaBeneficiaryName, which is required, sits two lines below.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBeneficiaryFirstAndMiddleNames", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryFirstAndMiddleNames, 128, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBeneficiaryLastnameAndExt", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryLastnameAndExt, 64, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaBeneficiaryName", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaBeneficiaryName, 128, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCancelled", typeof(System.Boolean), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaCancelled, 0, 0, 0);
			// The contract end and start dates are both required DateTime values.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaContractEndDate", typeof(System.DateTime), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaContractEndDate, 0, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaContractStartDate", typeof(System.DateTime), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaContractStartDate, 0, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCreatedBy", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaCreatedOn, 0, 0, 0);
			// Crew date of birth, first name and last name are required. Middle name and the
			// identifier numbers around them are nullable.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewDob", typeof(System.DateTime), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaCrewDob, 0, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewFirstName", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaCrewFirstName, 64, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewHdmfNo", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaCrewHdmfNo, 20, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewLastName", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaCrewLastName, 64, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewMcrNo", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaCrewMcrNo, 20, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewMiddleName", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaCrewMiddleName, 64, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewSex", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaCrewSex, 10, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewSsNo", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaCrewSsNo, 20, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaCrewTinNo", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaCrewTinNo, 30, 0, 0);
			// Nullable<Boolean> with isNullable true gives this flag three states: true, false and
			// null.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaForcedRegulatoryCrewConts", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaForcedRegulatoryCrewConts, 0, 0, 0);
			// AcaId is the allotment's only primary key, at 12 characters.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaId", typeof(System.String), true, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaId, 12, 0, 0);
			// The net amount in the beneficiary's currency is optional and shares the
			// precision-19, scale-2 shape of the other money fields.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaNettAllotmentAmountInBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaNettAllotmentAmountInBenCur, 0, 2, 19);
			// The max length is Int32.MaxValue, the largest length that can be passed. In effect
			// the file path has no length bound in this metadata.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaPayslipFilePath", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaPayslipFilePath, 2147483647, 0, 0);
			// The payslip timestamp is Nullable<DateTime>, so rows without a generated payslip can
			// leave it empty.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaPayslipGeneratedTimestamp", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaPayslipGeneratedTimestamp, 0, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaPensioner", typeof(System.Boolean), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaPensioner, 0, 0, 0);
			// AcaState is an optional string of up to 256 characters.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaState", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaState, 256, 0, 0);
			// Both totals are optional beneficiary-currency decimals with precision 19 and scale
			// 2.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaTotalAdjustmentsInBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaTotalAdjustmentsInBenCur, 0, 2, 19);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaTotalCrewContributionsInBenCur", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaTotalCrewContributionsInBenCur, 0, 2, 19);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaTransferredToCrwDocScanned", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaTransferredToCrwDocScanned, 0, 0, 0);
			// The two day counts are Nullable<Int32> with precision 10, the same as
			// AcaAllotmentDeductionPriority but optional.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaTravelToManilaDays", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaTravelToManilaDays, 0, 0, 10);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaTravelToVesselDays", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.AcaTravelToVesselDays, 0, 0, 10);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaUpdatedBy", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AcaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.AcaUpdatedOn, 0, 0, 0);
			// AfvIdFundRequestVessel is another nullable foreign key, like AarIdRecoupCrewAr and
			// AbfIdBankFile.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AfvIdFundRequestVessel", typeof(System.String), false, true, false, true,  (int)ApsCrewAllotmentFieldIndex.AfvIdFundRequestVessel, 12, 0, 0);
			// Allotment status and type, crew period, review status and vessel period are required
			// foreign keys. Beneficiary bank and uploaded-to-cloud are optional ones.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AliIdAllotmentStatus", typeof(System.String), false, true, false, false,  (int)ApsCrewAllotmentFieldIndex.AliIdAllotmentStatus, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AliIdAllotmentType", typeof(System.String), false, true, false, false,  (int)ApsCrewAllotmentFieldIndex.AliIdAllotmentType, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AliIdBeneficiaryBank", typeof(System.String), false, true, false, true,  (int)ApsCrewAllotmentFieldIndex.AliIdBeneficiaryBank, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AliIdCrewPeriod", typeof(System.String), false, true, false, false,  (int)ApsCrewAllotmentFieldIndex.AliIdCrewPeriod, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AliIdReviewStatus", typeof(System.String), false, true, false, false,  (int)ApsCrewAllotmentFieldIndex.AliIdReviewStatus, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AliIdUploadedToCloud", typeof(System.String), false, true, false, true,  (int)ApsCrewAllotmentFieldIndex.AliIdUploadedToCloud, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "AvpIdVesselPeriod", typeof(System.String), false, true, false, false,  (int)ApsCrewAllotmentFieldIndex.AvpIdVesselPeriod, 12, 0, 0);
			// The sort code and IBAN fields allow up to 128 characters and are optional.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CalBankSortCode", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.CalBankSortCode, 128, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CalIbancode", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.CalIbancode, 128, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CalIdBeneficiary", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.CalIdBeneficiary, 12, 0, 0);
			// The rank category, crew and rank position ids are required 12-character strings, but
			// none is flagged as a foreign key.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CcaIdRankCategory", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.CcaIdRankCategory, 12, 0, 0);
			// CntId is an optional string of up to four characters.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CntId", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.CntId, 4, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CrwId", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CurIdBankFeeRefund", typeof(System.String), false, false, false, true,  (int)ApsCrewAllotmentFieldIndex.CurIdBankFeeRefund, 3, 0, 0);
			// The wage and beneficiary currency ids are required 3-character values. Only the
			// bank-fee-refund currency above may be null.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CurIdBeneficiary", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.CurIdBeneficiary, 3, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "CurIdWage", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.CurIdWage, 3, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "NatIdNationality", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.NatIdNationality, 6, 0, 0);
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "RnkIdRankPosition", typeof(System.String), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.RnkIdRankPosition, 12, 0, 0);
			// Every entity registered here ends with the same required Guid field.
			this.AddElementFieldInfo("ApsCrewAllotmentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ApsCrewAllotmentFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
