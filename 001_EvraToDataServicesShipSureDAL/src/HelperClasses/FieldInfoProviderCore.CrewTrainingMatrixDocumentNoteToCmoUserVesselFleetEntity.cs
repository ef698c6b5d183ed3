/*
 * Registers LLBLGen Pro column metadata for eleven crew training matrix entities, an API logon
 * record and a user–vessel link entity, storing it in the tables inherited from
 * FieldInfoProviderBase. Every Init method follows the same two steps. It first binds the entity's
 * field-index enum to an element name string. It then makes one AddElementFieldInfo call per
 * field, passing in order the element name, field name, CLR type, primary-key, foreign-key,
 * read-only and nullable flags, the enum index cast to int, max length, scale and precision. The
 * methods hold no state of their own, and the repeated element name literal is what ties each
 * field to its enum.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.DataServices.ShipSure.DAL.HelperClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProvider core class which is used to provide information for all Field instances.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Registers the document note entity's nine fields. Id is the sole primary key and
		/// DocumentId is the only field flagged as a foreign key. Identifier strings use a max
		/// length of 12, while Notes allows 512 characters. DateTime, Guid and Boolean fields pass
		/// 0 as the length because that argument only constrains text.
		/// </summary>
		void InitCrewTrainingMatrixDocumentNoteEntityInfos()
		{
			// Binding the enum type to the element name lets members such as
			// CrewTrainingMatrixDocumentNoteFieldIndex.Notes be resolved for this element. The
			// same literal is repeated in each call below, so a typo in any one of them would
			// register that field under a different element name.
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixDocumentNoteFieldIndex), "CrewTrainingMatrixDocumentNoteEntity");
			// The int index must be the enum member for the same field name. Pairing "CreatedBy"
			// with another member's value would attach this length and these flags to the wrong
			// field.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.CreatedBy, 12,  0,  0);
			// CreatedDate is a plain DateTime with the nullable flag false, so the metadata
			// requires a creation timestamp. UpdatedDate, by contrast, is Nullable<DateTime> with
			// the flag true. Value-typed columns that may be null are declared through Nullable<T>
			// so that the CLR type and the flag agree.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.CreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "DocumentId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.DocumentId, 12,  0,  0);
			// The first flag marks Id as the primary key. It is a 12-character string rather than
			// an integer, and its read-only flag stays false, so the key value can be set on the
			// entity.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.Id, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "Notes", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.Notes, 512,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.Rowguid, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "TmhId", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.TmhId, 12,  0,  0);
			// Strings need no Nullable wrapper. UpdatedBy keeps typeof(System.String) and signals
			// that null is allowed only through the last Boolean flag.
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixDocumentNoteEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixDocumentNoteFieldIndex.UpdatedDate, 0,  0,  0);
		}
		/// <summary>
		/// Registers the child flag-document entity: the note entity's audit columns plus a
		/// required Active flag. It has two foreign keys. DocumentId may be null, but PdfId may
		/// not, so a child row can lack a document value but never a PdfId.
		/// </summary>
		void InitCrewTrainingMatrixFlagDocumentChildEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixFlagDocumentChildFieldIndex), "CrewTrainingMatrixFlagDocumentChildEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.CreatedDate, 0,  0,  0);
			// The flags read primary key false, foreign key true, read-only false and nullable
			// true, making this a foreign key that may hold null. Compare PdfId two lines below,
			// whose nullable flag is false.
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "DocumentId", typeof(System.String), false, true, false, true,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.DocumentId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Id, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "PdfId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.PdfId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.Rowguid, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentChildEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixFlagDocumentChildFieldIndex.UpdatedDate, 0,  0,  0);
		}
		/// <summary>
		/// Registers the parent flag-document entity's ten fields. Active and AllFlags are required
		/// Booleans. CountryId is an optional 12-character string that is not flagged as a foreign
		/// key. DocumentId is a nullable foreign key, declared the same way as on the child entity.
		/// </summary>
		void InitCrewTrainingMatrixFlagDocumentParentEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixFlagDocumentParentFieldIndex), "CrewTrainingMatrixFlagDocumentParentEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "AllFlags", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.AllFlags, 0,  0,  0);
			// CountryId's flags are all false except nullable, so only its 12-character length
			// limit and nullability are recorded; no key role is attached to it.
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "CountryId", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CountryId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.CreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "DocumentId", typeof(System.String), false, true, false, true,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.DocumentId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Id, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.Rowguid, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixFlagDocumentParentEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixFlagDocumentParentFieldIndex.UpdatedDate, 0,  0,  0);
		}
		/// <summary>
		/// Registers the header entity's fourteen fields. Name is required and holds up to 50
		/// characters, Description is optional at 150, and Notes is optional at 4000. Over500Gt and
		/// Active are required Booleans. VesselId is a required foreign key, so every header row
		/// must carry a vessel value.
		/// </summary>
		void InitCrewTrainingMatrixHeaderEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixHeaderFieldIndex), "CrewTrainingMatrixHeaderEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.CreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.CreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "Description", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixHeaderFieldIndex.Description, 150,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.Id, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "Name", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.Name, 50,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "Notes", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixHeaderFieldIndex.Notes, 4000,  0,  0);
			// A non-nullable Boolean with length, scale and precision all 0, the same shape used
			// for every required flag column in this file.
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "Over500Gt", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.Over500Gt, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.Rowguid, 0,  0,  0);
			// Integer fields pass length 0, scale 0 and precision 10, since Int32.MaxValue
			// (2,147,483,647) has ten digits. Both notification fields are Nullable<Int32> with
			// the nullable flag true, so either may be left empty.
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "TmhLmsNotification1", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification1, 0,  0,  10);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "TmhLmsNotification2", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewTrainingMatrixHeaderFieldIndex.TmhLmsNotification2, 0,  0,  10);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixHeaderFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixHeaderFieldIndex.UpdatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderEntity", "VesselId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixHeaderFieldIndex.VesselId, 12,  0,  0);
		}
		/// <summary>
		/// Registers the header-to-template link entity's ten fields. Its own Id is the primary
		/// key, and it carries two required foreign keys, TrainingMatrixHeaderId and
		/// TrainingMatrixTemplateId. Because the key is Id and not the pair, this metadata does not
		/// make a header/template pair unique. It has no created columns, only Mht-prefixed update
		/// fields and an optional from/to date range.
		/// </summary>
		void InitCrewTrainingMatrixHeaderTemplateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixHeaderTemplateFieldIndex), "CrewTrainingMatrixHeaderTemplateEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.Id, 12,  0,  0);
			// MhtAutoAssign is a Nullable<Boolean>, so it has three states (true, false or null),
			// unlike the required Active flag above it.
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "MhtAutoAssign", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtAutoAssign, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "MhtFromDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtFromDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "MhtToDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtToDate, 0,  0,  0);
			// MhtUpdatedBy allows 20 characters, wider than the 12 used by the UpdatedBy columns
			// of the other training matrix entities. A 20-character value stored here would not
			// fit those narrower columns.
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "MhtUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedBy, 20,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "MhtUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.MhtUpdatedOn, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.Rowguid, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "TrainingMatrixHeaderId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixHeaderId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixHeaderTemplateEntity", "TrainingMatrixTemplateId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixHeaderTemplateFieldIndex.TrainingMatrixTemplateId, 12,  0,  0);
		}
		/// <summary>
		/// Registers the item entity, the largest set in this file with sixteen fields. Four fields
		/// are flagged as foreign keys. DocumentId and TrainingMatrixComplianceId are required,
		/// while RankId and TrainingMatrixTemplateId may be null. AllRanks and AnyRank are optional
		/// Booleans, whereas Active and FlagSpecific must be set.
		/// </summary>
		void InitCrewTrainingMatrixItemEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixItemFieldIndex), "CrewTrainingMatrixItemEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixItemFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "AllRanks", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewTrainingMatrixItemFieldIndex.AllRanks, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "AnyRank", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewTrainingMatrixItemFieldIndex.AnyRank, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixItemFieldIndex.CreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixItemFieldIndex.CreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "DocumentId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixItemFieldIndex.DocumentId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "FlagSpecific", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixItemFieldIndex.FlagSpecific, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixItemFieldIndex.Id, 12,  0,  0);
			// RankId is a nullable foreign key, so an item's metadata permits it to have no rank
			// value; AllRanks and AnyRank are separate optional flags.
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "RankId", typeof(System.String), false, true, false, true,  (int)CrewTrainingMatrixItemFieldIndex.RankId, 12,  0,  0);
			// RequiredPersonnel follows the optional-integer pattern: Nullable<Int32>, length 0,
			// precision 10 for the ten digits of Int32.MaxValue.
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "RequiredPersonnel", typeof(Nullable<System.Int32>), false, false, false, true,  (int)CrewTrainingMatrixItemFieldIndex.RequiredPersonnel, 0,  0,  10);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixItemFieldIndex.Rowguid, 0,  0,  0);
			// TrainingMatrixComplianceId is required and a foreign key, so every item row must
			// reference a compliance value.
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "TrainingMatrixComplianceId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixComplianceId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "TrainingMatrixHeaderId", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixHeaderId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "TrainingMatrixTemplateId", typeof(System.String), false, true, false, true,  (int)CrewTrainingMatrixItemFieldIndex.TrainingMatrixTemplateId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixItemFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixItemFieldIndex.UpdatedDate, 0,  0,  0);
		}
		/// <summary>
		/// Registers the item flag entity's eight fields, all prefixed except CntId and Rowguid.
		/// TmfId is the primary key, and CntId, TmiId and TmtId are all required foreign keys.
		/// Unlike most entities here, its Active and created columns are nullable, and it has no
		/// updated columns at all.
		/// </summary>
		void InitCrewTrainingMatrixItemFlagEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixItemFlagFieldIndex), "CrewTrainingMatrixItemFlagEntity");
			// CntId's max length of 4 is the narrowest string limit in this file. A value longer
			// than 4 characters exceeds what the metadata declares.
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "CntId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixItemFlagFieldIndex.CntId, 4,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixItemFlagFieldIndex.Rowguid, 0,  0,  0);
			// TmfActive is Nullable<Boolean> with the nullable flag true, so an unset value is
			// null here, not false.
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "TmfActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)CrewTrainingMatrixItemFlagFieldIndex.TmfActive, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "TmfCreatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "TmfCreatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixItemFlagFieldIndex.TmfCreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "TmfId", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixItemFlagFieldIndex.TmfId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "TmiId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixItemFlagFieldIndex.TmiId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemFlagEntity", "TmtId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixItemFlagFieldIndex.TmtId, 12,  0,  0);
		}
		/// <summary>
		/// Registers the item substitution entity's thirteen fields. It is the only training matrix
		/// entity keyed by an Int32 rather than a string. SubstituteTmcId is its one required
		/// foreign key, while NatId, TmcId and TmiId are nullable foreign keys. DocId and RankId
		/// are optional plain strings with no key role.
		/// </summary>
		void InitCrewTrainingMatrixItemSubstitutionEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixItemSubstitutionFieldIndex), "CrewTrainingMatrixItemSubstitutionEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.CreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "DocId", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.DocId, 12,  0,  0);
			// Primary key true, foreign key false and read-only true: this Int32 key is marked
			// read-only, so it is not written through the entity, in contrast to the writable
			// string keys elsewhere. Precision 10 matches Int32's ten-digit range.
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "Id", typeof(System.Int32), true, false, true, false,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.Id, 0,  0,  10);
			// NatId is a 6-character nullable foreign key, the only 6-length field in this file.
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "NatId", typeof(System.String), false, true, false, true,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.NatId, 6,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "RankId", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.RankId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.Rowguid, 0,  0,  0);
			// SubstituteTmcId must always be set. TmcId and TmiId on the next lines share its
			// foreign-key flag but allow null.
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "SubstituteTmcId", typeof(System.String), false, true, false, false,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.SubstituteTmcId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "TmcId", typeof(System.String), false, true, false, true,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmcId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "TmiId", typeof(System.String), false, true, false, true,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.TmiId, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixItemSubstitutionEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixItemSubstitutionFieldIndex.UpdatedDate, 0,  0,  0);
		}
		/// <summary>
		/// Registers the template entity's fourteen fields, none flagged as a foreign key. Active,
		/// Core, RankEquivalents and TmtRecruitment are required Booleans. Name, Description and
		/// Notes use the same 50, 150 and 4000 limits and the same required/optional pattern as the
		/// header entity.
		/// </summary>
		void InitCrewTrainingMatrixTemplateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixTemplateFieldIndex), "CrewTrainingMatrixTemplateEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Core", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.Core, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.CreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.CreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Description", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixTemplateFieldIndex.Description, 150,  0,  0);
			// Flag is an optional 12-character string. Although it matches the length of the
			// identifier fields, it is registered with no key flags.
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Flag", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixTemplateFieldIndex.Flag, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.Id, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Name", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.Name, 50,  0,  0);
			// Notes allows 4000 characters and may be null, matching the header entity's Notes
			// declaration.
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Notes", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixTemplateFieldIndex.Notes, 4000,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "RankEquivalents", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.RankEquivalents, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.Rowguid, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "TmtRecruitment", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixTemplateFieldIndex.TmtRecruitment, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixTemplateFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixTemplateFieldIndex.UpdatedDate, 0,  0,  0);
		}
		/// <summary>
		/// Registers the template type entity's eight fields, with no foreign keys. Its Description
		/// is required and capped at 50 characters, whereas on the template and header entities
		/// Description is optional at 150.
		/// </summary>
		void InitCrewTrainingMatrixTemplateTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrewTrainingMatrixTemplateTypeFieldIndex), "CrewTrainingMatrixTemplateTypeEntity");
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "Active", typeof(System.Boolean), false, false, false, false,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.Active, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "CreatedBy", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.CreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "CreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.CreatedDate, 0,  0,  0);
			// The nullable flag is false here, so a template type must always carry a description
			// of at most 50 characters.
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "Description", typeof(System.String), false, false, false, false,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.Description, 50,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "Id", typeof(System.String), true, false, false, false,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.Id, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.Rowguid, 0,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "UpdatedBy", typeof(System.String), false, false, false, true,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrewTrainingMatrixTemplateTypeEntity", "UpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrewTrainingMatrixTemplateTypeFieldIndex.UpdatedDate, 0,  0,  0);
		}
		/// <summary>
		/// Registers the template date entity's fifteen fields, mostly Tdi-prefixed. TdiId is the
		/// primary key, and DocId and TmtId are required foreign keys. Two optional date ranges,
		/// effective and reporting, are each stored as separate start and end fields. This metadata
		/// does not relate them, so nothing here stops an end date from preceding its start.
		/// </summary>
		void InitCrwtrainingMatrixTemplateDateEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CrwtrainingMatrixTemplateDateFieldIndex), "CrwtrainingMatrixTemplateDateEntity");
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "DocId", typeof(System.String), false, true, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.DocId, 12,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.Rowguid, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiActive", typeof(System.Boolean), false, false, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiActive, 0,  0,  0);
			// TdiAllRanks is a required Boolean, unlike the item entity's AllRanks, which is
			// declared Nullable<Boolean>.
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiAllRanks", typeof(System.Boolean), false, false, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiAllRanks, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiCreatedBy", typeof(System.String), false, false, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiCreatedDate", typeof(System.DateTime), false, false, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiCreatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiDescription", typeof(System.String), false, false, false, true,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiDescription, 150,  0,  0);
			// Each range bound is Nullable<DateTime> with the nullable flag true, so either end of
			// a range may be left open.
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiEffectiveEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveEndDate, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiEffectiveStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiEffectiveStartDate, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiId", typeof(System.String), true, false, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiId, 12,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiReportingEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingEndDate, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiReportingStartDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiReportingStartDate, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiUpdatedBy", typeof(System.String), false, false, false, true,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedBy, 12,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TdiUpdatedDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TdiUpdatedDate, 0,  0,  0);
			base.AddElementFieldInfo("CrwtrainingMatrixTemplateDateEntity", "TmtId", typeof(System.String), false, true, false, false,  (int)CrwtrainingMatrixTemplateDateFieldIndex.TmtId, 12,  0,  0);
		}
		/// <summary>
		/// Registers the API logon record's ten fields. It is the only entity here with an Int64
		/// key and the only one without a Rowguid or any foreign key. Application, LogonDate,
		/// PrimaryRole, Success, UserId (50) and Username (250) are required. ApplicationName,
		/// ApplicationVersion (20) and FullName (250) may be null.
		/// </summary>
		void InitApiLogonEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(ApiLogonFieldIndex), "ApiLogonEntity");
			// Primary key and read-only are both true on an Int64. Precision 19 is the digit count
			// of Int64.MaxValue (9,223,372,036,854,775,807), versus 10 for the Int32 keys and
			// counts above.
			base.AddElementFieldInfo("ApiLogonEntity", "ApiLogonId", typeof(System.Int64), true, false, true, false,  (int)ApiLogonFieldIndex.ApiLogonId, 0,  0,  19);
			base.AddElementFieldInfo("ApiLogonEntity", "Application", typeof(System.String), false, false, false, false,  (int)ApiLogonFieldIndex.Application, 100,  0,  0);
			base.AddElementFieldInfo("ApiLogonEntity", "ApplicationName", typeof(System.String), false, false, false, true,  (int)ApiLogonFieldIndex.ApplicationName, 100,  0,  0);
			base.AddElementFieldInfo("ApiLogonEntity", "ApplicationVersion", typeof(System.String), false, false, false, true,  (int)ApiLogonFieldIndex.ApplicationVersion, 20,  0,  0);
			base.AddElementFieldInfo("ApiLogonEntity", "FullName", typeof(System.String), false, false, false, true,  (int)ApiLogonFieldIndex.FullName, 250,  0,  0);
			base.AddElementFieldInfo("ApiLogonEntity", "LogonDate", typeof(System.DateTime), false, false, false, false,  (int)ApiLogonFieldIndex.LogonDate, 0,  0,  0);
			base.AddElementFieldInfo("ApiLogonEntity", "PrimaryRole", typeof(System.String), false, false, false, false,  (int)ApiLogonFieldIndex.PrimaryRole, 100,  0,  0);
			// Success is a required Boolean, so every logon row records an outcome of true or
			// false, never null.
			base.AddElementFieldInfo("ApiLogonEntity", "Success", typeof(System.Boolean), false, false, false, false,  (int)ApiLogonFieldIndex.Success, 0,  0,  0);
			base.AddElementFieldInfo("ApiLogonEntity", "UserId", typeof(System.String), false, false, false, false,  (int)ApiLogonFieldIndex.UserId, 50,  0,  0);
			base.AddElementFieldInfo("ApiLogonEntity", "Username", typeof(System.String), false, false, false, false,  (int)ApiLogonFieldIndex.Username, 250,  0,  0);
		}
		/// <summary>
		/// Registers the user–vessel link entity under the element name
		/// "CmoUserVesselFleetEntityEntity", exactly as spelled in the enum binding. It has no
		/// single Id field. Instead UsrId and VesId form a composite primary key, and each is also
		/// a foreign key. All eight fields are non-nullable, including the update audit pair, which
		/// differs from the training matrix entities, where the update columns may be null.
		/// </summary>
		void InitCmoUserVesselFleetEntityEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CmoUserVesselFleetEntityFieldIndex), "CmoUserVesselFleetEntityEntity");
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "CmvCancelled", typeof(System.Boolean), false, false, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.CmvCancelled, 0,  0,  0);
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "CmvCreatedBy", typeof(System.String), false, false, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.CmvCreatedBy, 20,  0,  0);
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "CmvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.CmvCreatedOn, 0,  0,  0);
			// CmvUpdatedBy and CmvUpdatedOn are required here, so each row must carry update
			// values from creation. The user columns allow 20 characters, like MhtUpdatedBy.
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "CmvUpdatedBy", typeof(System.String), false, false, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.CmvUpdatedBy, 20,  0,  0);
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "CmvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.CmvUpdatedOn, 0,  0,  0);
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.Rowguid, 0,  0,  0);
			// Both the primary-key and foreign-key flags are true. UsrId alone does not identify a
			// row: a lookup needs both UsrId (up to 20 characters) and VesId (up to 12), and two
			// rows with the same pair would share one key.
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "UsrId", typeof(System.String), true, true, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.UsrId, 20,  0,  0);
			base.AddElementFieldInfo("CmoUserVesselFleetEntityEntity", "VesId", typeof(System.String), true, true, false, false,  (int)CmoUserVesselFleetEntityFieldIndex.VesId, 12,  0,  0);
		}
	}
}
