/*
 * Registers field metadata for ten entities with the LLBLGen Pro runtime, one private Init method
 * per entity, writing into the FieldInfoProviderBase this partial class derives from. Each method
 * first ties the entity's name to its field-index enum. It then adds one FieldInfo per field,
 * giving the CLR type, primary-key, foreign-key, read-only and nullable flags, the enum index, the
 * maximum length, the scale and the precision. The methods share no state beyond that base and do
 * not call one another. Being private, they can only be run from inside FieldInfoProviderCore.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Field Info Provider for the entities. It will provide property names, fieldindex values and field metadata for the entities it was generated for.</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits CrewAllotment2Entity's FieldInfo objects</summary>
		private void InitCrewAllotment2EntityInfos()
		{
            // Each method here first maps the entity name to its field-index enum and only then
            // adds fields under the same name string. Every AddElementFieldInfo call below must
            // spell "CrewAllotment2Entity" exactly as here, because the element name is the key
            // that groups these fields with that enum.
            this.AddFieldIndexEnumForElementName(typeof(CrewAllotment2FieldIndex), "CrewAllotment2Entity");
			// After the type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale and precision. AliId is therefore a
			// writable, nullable, non-key string of at most 12 characters. Scale and precision
			// stay 0 because they describe numeric fields only. No call in this file sets
			// isReadOnly to true, and none passes a scale other than 0.
			this.AddElementFieldInfo("CrewAllotment2Entity", "AliId", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.AliId, 12, 0, 0);
			// BnkId is the only field of this entity with the foreign-key flag set. Its name
			// matches the primary key registered for CrewAllotmentsBankEntity below. It is still
			// nullable, so the metadata allows an allotment with no bank value.
			this.AddElementFieldInfo("CrewAllotment2Entity", "BnkId", typeof(System.String), false, true, false, true, (int)CrewAllotment2FieldIndex.BnkId, 12, 0, 0);
			// String widths come from the max-length argument and are small for code-like values:
			// 3 for this currency field and for CalCurrency, 11 for CalSwiftCode, and 12 for the
			// id-style strings.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAccountCurrency", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAccountCurrency, 3, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAccountNo", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAccountNo, 35, 0, 0);
			// The CLR type and the nullable flag agree throughout the file. A plain
			// System.Boolean, as here, pairs with isNullable false, while a Nullable<Boolean> such
			// as CalExpense pairs with true. Keep the two in step when changing a field, so the
			// property type can hold null exactly when the metadata allows it.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalActive", typeof(System.Boolean), false, false, false, false, (int)CrewAllotment2FieldIndex.CalActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAddLine1", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAddLine1, 128, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAddLine2", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAddLine2, 128, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAddLine3", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAddLine3, 128, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAddLine4", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAddLine4, 128, 0, 0);
			// CalAllotee keeps the spelling shown. Any code that looks the field up by name must
			// pass this exact string.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAllotee", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAllotee, 200, 0, 0);
			// Numeric fields put their size in the last argument instead of max length. CalAmount
			// is a nullable Single with max length 0, scale 0 and precision 24. CalAmountLocal and
			// CalExchangerate use the same triple.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAmount", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAmount, 0, 0, 24);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAmountApprovedBy", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAmountApprovedBy, 20, 0, 0);
			// Date fields carry no size at all: max length, scale and precision are all 0.
			// Nullability again follows the type, here Nullable<DateTime> with the flag true.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAmountApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAmountApprovedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAmountLocal", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalAmountLocal, 0, 0, 24);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalApprovedBy", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalApprovedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalApprovedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalApprovedOn, 0, 0, 0);
			// CalAvailableForAllotment is a required Boolean. Like CalActive, CalMaster and
			// CalSingle, it has no null state in the metadata, so a new entity starts at false.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalAvailableForAllotment", typeof(System.Boolean), false, false, false, false, (int)CrewAllotment2FieldIndex.CalAvailableForAllotment, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalBankBranch", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalBankBranch, 60, 0, 0);
			// Int32 fields use precision 10, which matches the ten digits of int.MaxValue
			// (2147483647). The same value appears on CalBankCodeType2, CalPrioity,
			// CalRejectionReason and CalStatus.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalBankCodeType1", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalBankCodeType1, 0, 0, 10);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalBankCodeType2", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalBankCodeType2, 0, 0, 10);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalBankName", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalBankName, 150, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalBankPostCode", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalBankPostCode, 15, 0, 0);
			// CalBankSortCode and CalIbancode both allow 64 characters, well above the widths used
			// for the currency and SWIFT fields.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalBankSortCode", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalBankSortCode, 64, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalBankTown", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalBankTown, 60, 0, 0);
			// CalCancelled is a required System.Byte with precision 3, since three digits cover 0
			// to 255. The other entities here flag cancellation with a Boolean or
			// Nullable<Boolean>, so code handling this entity has to set a byte value rather than
			// true or false.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalCancelled", typeof(System.Byte), false, false, false, false, (int)CrewAllotment2FieldIndex.CalCancelled, 0, 0, 3);
			// CalCorrespondentInstructions, at 1500, and CalDescription, at 4000, are the widest
			// strings of this entity. Longer input exceeds the declared max length.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalCorrespondentInstructions", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalCorrespondentInstructions, 1500, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalCurrency", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalCurrency, 3, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalDescription", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalDescription, 4000, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalExchangerate", typeof(System.Nullable<System.Single>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalExchangerate, 0, 0, 24);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalExpense", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalExpense, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalForwardInstructions", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalForwardInstructions, 200, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalIbancode", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalIbancode, 64, 0, 0);
			// CalId is this entity's only primary-key field. Like every primary key in this file,
			// it is a non-nullable string of at most 12 characters and is not also flagged as a
			// foreign key.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalId", typeof(System.String), true, false, false, false, (int)CrewAllotment2FieldIndex.CalId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalIsLocal", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalIsLocal, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalIsLocked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalIsLocked, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalMaster", typeof(System.Boolean), false, false, false, false, (int)CrewAllotment2FieldIndex.CalMaster, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalNotes", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalNotes, 500, 0, 0);
			// The field name CalPrioity is registered with this spelling, and the enum member is
			// cast the same way. Name-based lookups must use it unchanged.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalPrioity", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalPrioity, 0, 0, 10);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalRejectionReason", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalRejectionReason, 0, 0, 10);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalSalaryAcc", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalSalaryAcc, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalSingle", typeof(System.Boolean), false, false, false, false, (int)CrewAllotment2FieldIndex.CalSingle, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalState", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalState, 128, 0, 0);
			// CalStatus is a nullable Int32 with no foreign-key flag. Any link to
			// CrewAllotmentStatusEntity, whose key PlsId is a string, is not expressed in this
			// metadata.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalStatus", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalStatus, 0, 0, 10);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalStatusChangedBy", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalStatusChangedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalStatusChangedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAllotment2FieldIndex.CalStatusChangedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalSwiftCode", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CalSwiftCode, 11, 0, 0);
			// CalUpdatedBy is one of the few strings of this entity registered as non-nullable.
			// Together with the required DateTime CalUpdatedOn below, the metadata gives no null
			// option for the update stamp.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAllotment2FieldIndex.CalUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CalUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAllotment2FieldIndex.CalUpdatedOn, 0, 0, 0);
			// CntId is limited to 4 characters in this entity and marked nullable.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CntId", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CntId, 4, 0, 0);
			// CrhId, CrwId and CrwNokCrwId look like references by name, but none has the
			// foreign-key flag set. Only BnkId carries that flag in this entity.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CrhId", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CrhId, 12, 0, 0);
			// CrwAccountType and CrwBeneficiary are nullable bytes with precision 3. Contrast this
			// with the required byte CalCancelled above.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CrwAccountType", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)CrewAllotment2FieldIndex.CrwAccountType, 0, 0, 3);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CrwBeneficiary", typeof(System.Nullable<System.Byte>), false, false, false, true, (int)CrewAllotment2FieldIndex.CrwBeneficiary, 0, 0, 3);
			// CrwId is required, with isNullable false and a 12-character string, even though it
			// is not flagged as a key of any kind.
			this.AddElementFieldInfo("CrewAllotment2Entity", "CrwId", typeof(System.String), false, false, false, false, (int)CrewAllotment2FieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAllotment2Entity", "CrwNokCrwId", typeof(System.String), false, false, false, true, (int)CrewAllotment2FieldIndex.CrwNokCrwId, 12, 0, 0);
			// Every one of the ten entities in this file registers a Rowguid field of type Guid
			// with all four flags false. It is a required, writable, non-key value, and it takes
			// no size arguments.
			this.AddElementFieldInfo("CrewAllotment2Entity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAllotment2FieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewAllotmentsBankEntity's FieldInfo objects</summary>
		private void InitCrewAllotmentsBankEntityInfos()
		{
            // Same two-step pattern as above, for CrewAllotmentsBankEntity. The calls run in
            // alphabetical field order, while each field's slot comes from the cast
            // CrewAllotmentsBankFieldIndex value passed as the index, not from the order of the
            // calls.
            this.AddFieldIndexEnumForElementName(typeof(CrewAllotmentsBankFieldIndex), "CrewAllotmentsBankEntity");
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "AliId", typeof(System.String), false, false, false, true, (int)CrewAllotmentsBankFieldIndex.AliId, 12, 0, 0);
			// BnkCancelled is a required Boolean, unlike the byte-typed CalCancelled of
			// CrewAllotment2Entity.
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewAllotmentsBankFieldIndex.BnkCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkCardFiller", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)CrewAllotmentsBankFieldIndex.BnkCardFiller, 0, 0, 10);
			// The max length passed here, 2147483647, equals int.MaxValue, far above every other
			// length in this file. This string field has no practical width limit in the metadata.
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkCardImageUrl", typeof(System.String), false, false, false, true, (int)CrewAllotmentsBankFieldIndex.BnkCardImageUrl, 2147483647, 0, 0);
			// The created-by and created-on pair is required here. Among the entities in this
			// file, only this one and CrewApprovalMemoEntity register created stamps that are not
			// nullable.
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkCreatedBy", typeof(System.String), false, false, false, false, (int)CrewAllotmentsBankFieldIndex.BnkCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAllotmentsBankFieldIndex.BnkCreatedOn, 0, 0, 0);
			// BnkId is the primary key. Its 12-character width matches the foreign-key BnkId of
			// CrewAllotment2Entity, so any value stored there fits here and the reverse.
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkId", typeof(System.String), true, false, false, false, (int)CrewAllotmentsBankFieldIndex.BnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkIsCardProvider", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAllotmentsBankFieldIndex.BnkIsCardProvider, 0, 0, 0);
			// BnkName is a required 64-character string. Compare CalBankName in
			// CrewAllotment2Entity, which is nullable and allows 150.
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkName", typeof(System.String), false, false, false, false, (int)CrewAllotmentsBankFieldIndex.BnkName, 64, 0, 0);
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "BnkProviderDetails", typeof(System.String), false, false, false, true, (int)CrewAllotmentsBankFieldIndex.BnkProviderDetails, 2000, 0, 0);
			// CntId is required here and allows 6 characters.
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "CntId", typeof(System.String), false, false, false, false, (int)CrewAllotmentsBankFieldIndex.CntId, 6, 0, 0);
			this.AddElementFieldInfo("CrewAllotmentsBankEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAllotmentsBankFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewAllotmentStatusEntity's FieldInfo objects</summary>
		private void InitCrewAllotmentStatusEntityInfos()
		{
            // CrewAllotmentStatusEntity has six fields and no foreign-key flags, so nothing in its
            // metadata points to another entity.
            this.AddFieldIndexEnumForElementName(typeof(CrewAllotmentStatusFieldIndex), "CrewAllotmentStatusEntity");
			this.AddElementFieldInfo("CrewAllotmentStatusEntity", "PlsDesc", typeof(System.String), false, false, false, false, (int)CrewAllotmentStatusFieldIndex.PlsDesc, 50, 0, 0);
			// PlsId is the 12-character string primary key of this entity.
			this.AddElementFieldInfo("CrewAllotmentStatusEntity", "PlsId", typeof(System.String), true, false, false, false, (int)CrewAllotmentStatusFieldIndex.PlsId, 12, 0, 0);
			// PlsSeq is a required Int16 with precision 5, matching the five digits of
			// short.MaxValue (32767). Values outside the Int16 range cannot be held.
			this.AddElementFieldInfo("CrewAllotmentStatusEntity", "PlsSeq", typeof(System.Int16), false, false, false, false, (int)CrewAllotmentStatusFieldIndex.PlsSeq, 0, 0, 5);
			// The updated-by string allows 30 characters here, as in CrewAppraisalPromoteEntity,
			// while most other entities in this file use 20.
			this.AddElementFieldInfo("CrewAllotmentStatusEntity", "PlsUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAllotmentStatusFieldIndex.PlsUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CrewAllotmentStatusEntity", "PlsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAllotmentStatusFieldIndex.PlsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAllotmentStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAllotmentStatusFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewAppraisalEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalEntityInfos()
		{
            // CrewAppraisalEntity is the largest entity in this file. Many of its foreign-key
            // flags point by name at keys registered further down, such as ApmId and AtpId.
            this.AddFieldIndexEnumForElementName(typeof(CrewAppraisalFieldIndex), "CrewAppraisalEntity");
			// ApmId is flagged as a foreign key and is non-nullable. Its name matches the primary
			// key of CrewAppraisalPromoteEntity registered below.
			this.AddElementFieldInfo("CrewAppraisalEntity", "ApmId", typeof(System.String), false, true, false, false, (int)CrewAppraisalFieldIndex.ApmId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppCancelled", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppCmInits", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppCmInits, 6, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppCmNotified", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppCmNotified, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppCmRecieptDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppCmRecieptDate, 0, 0, 0);
			// AppCmUsrId is a nullable foreign key of up to 20 characters. AppMsoUsrId, of the
			// same width, has no foreign-key flag.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppCmUsrId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.AppCmUsrId, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppCreatedBy", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppDateSigned", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppDateSigned, 0, 0, 0);
			// AppDiscussed and AppReemploy are required Booleans. AppCancelled, AppLocked and
			// AppTraining are nullable.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppDiscussed", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalFieldIndex.AppDiscussed, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppDocument", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppDocument, 512, 0, 0);
			// AppEndPrtId and AppStartPrtId are both nullable 12-character foreign keys.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppEndPrtId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.AppEndPrtId, 12, 0, 0);
			// AppId is the primary key. CrewAppraisalResultEntity registers a foreign-key field
			// with the same name further down.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppId", typeof(System.String), true, false, false, false, (int)CrewAppraisalFieldIndex.AppId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppLocked", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppLocked, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppLockedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppLockedDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppMasterComments", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppMasterComments, 500, 0, 0);
			// AppMasterCrwId and AppOfficerCrwId are flagged as foreign keys. AppSuperCrwId, with
			// the same type and width, is not.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppMasterCrwId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.AppMasterCrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppMasterName", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppMasterName, 128, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppMsoUsrId", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppMsoUsrId, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppOfficerComments", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppOfficerComments, 500, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppOfficerCrwId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.AppOfficerCrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppOfficerName", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppOfficerName, 128, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppPromoteCondit", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppPromoteCondit, 256, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppReemploy", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalFieldIndex.AppReemploy, 0, 0, 0);
			// AppReportDate and AppReportFrom are required DateTime fields, while AppReportTo is
			// nullable. Only the closing date of the reporting range may be missing.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppReportDate", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalFieldIndex.AppReportDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppReportFrom", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalFieldIndex.AppReportFrom, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppReportTo", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppReportTo, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppReviewerComment", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppReviewerComment, 256, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppStartPrtId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.AppStartPrtId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppSuperComments", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppSuperComments, 512, 0, 0);
			// AppSuperComments2 allows 2000 characters, against 512 for AppSuperComments.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppSuperComments2", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppSuperComments2, 2000, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppSuperCrwFname", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppSuperCrwFname, 60, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppSuperCrwId", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppSuperCrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppSuperCrwLname", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppSuperCrwLname, 60, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppSuperCrwName", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppSuperCrwName, 128, 0, 0);
			// AppTdaComments and AppTrainComments both allow 1024 characters.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppTdaComments", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppTdaComments, 1024, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppTdaDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppTdaDate, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppTrainComments", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppTrainComments, 1024, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppTraining", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalFieldIndex.AppTraining, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppType", typeof(System.String), false, false, false, true, (int)CrewAppraisalFieldIndex.AppType, 25, 0, 0);
			// The update stamp here is required, with non-nullable AppUpdatedBy and AppUpdatedOn.
			// The created stamp above is nullable.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalFieldIndex.AppUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AppUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalFieldIndex.AppUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "AprId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.AprId, 12, 0, 0);
			// AtpId is a required foreign key whose name matches the primary key of
			// CrewAppraisalTemplateEntity.
			this.AddElementFieldInfo("CrewAppraisalEntity", "AtpId", typeof(System.String), false, true, false, false, (int)CrewAppraisalFieldIndex.AtpId, 12, 0, 0);
			// CrwId is a required foreign key here. The CrwId of CrewAllotment2Entity has neither
			// flag set, and the one in CrewApprovalMemoEntity is a nullable foreign key.
			this.AddElementFieldInfo("CrewAppraisalEntity", "CrwId", typeof(System.String), false, true, false, false, (int)CrewAppraisalFieldIndex.CrwId, 12, 0, 0);
			// RnkId, SetId and VesId are nullable foreign keys, so the metadata allows an
			// appraisal without them.
			this.AddElementFieldInfo("CrewAppraisalEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.SetId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalEntity", "VesId", typeof(System.String), false, true, false, true, (int)CrewAppraisalFieldIndex.VesId, 12, 0, 0);
		}
		/// <summary>Inits CrewAppraisalPromoteEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalPromoteEntityInfos()
		{
            // CrewAppraisalPromoteEntity is a small entity with six fields and no foreign-key
            // flags.
            this.AddFieldIndexEnumForElementName(typeof(CrewAppraisalPromoteFieldIndex), "CrewAppraisalPromoteEntity");
			this.AddElementFieldInfo("CrewAppraisalPromoteEntity", "ApmDesc", typeof(System.String), false, false, false, true, (int)CrewAppraisalPromoteFieldIndex.ApmDesc, 50, 0, 0);
			// ApmId is the primary key that the required ApmId foreign key of CrewAppraisalEntity
			// shares its name with.
			this.AddElementFieldInfo("CrewAppraisalPromoteEntity", "ApmId", typeof(System.String), true, false, false, false, (int)CrewAppraisalPromoteFieldIndex.ApmId, 12, 0, 0);
			// ApmShortCode is a nullable string of up to 10 characters. ApmDesc above allows 50.
			this.AddElementFieldInfo("CrewAppraisalPromoteEntity", "ApmShortCode", typeof(System.String), false, false, false, true, (int)CrewAppraisalPromoteFieldIndex.ApmShortCode, 10, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalPromoteEntity", "ApmUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalPromoteFieldIndex.ApmUpdatedBy, 30, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalPromoteEntity", "ApmUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalPromoteFieldIndex.ApmUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalPromoteEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalPromoteFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewAppraisalQuestionEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalQuestionEntityInfos()
		{
            // CrewAppraisalQuestionEntity has no foreign-key flags among its seven fields.
            this.AddFieldIndexEnumForElementName(typeof(CrewAppraisalQuestionFieldIndex), "CrewAppraisalQuestionEntity");
			this.AddElementFieldInfo("CrewAppraisalQuestionEntity", "ApqActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalQuestionFieldIndex.ApqActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalQuestionEntity", "ApqDesc", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionFieldIndex.ApqDesc, 50, 0, 0);
			// ApqId is the primary key that CrewAppraisalResultEntity's ApqId foreign key shares
			// its name with.
			this.AddElementFieldInfo("CrewAppraisalQuestionEntity", "ApqId", typeof(System.String), true, false, false, false, (int)CrewAppraisalQuestionFieldIndex.ApqId, 12, 0, 0);
			// ApqShortDesc is required and limited to 5 characters, the narrowest required string
			// in this file.
			this.AddElementFieldInfo("CrewAppraisalQuestionEntity", "ApqShortDesc", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionFieldIndex.ApqShortDesc, 5, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalQuestionEntity", "ApqUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalQuestionFieldIndex.ApqUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalQuestionEntity", "ApqUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalQuestionFieldIndex.ApqUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalQuestionEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalQuestionFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewAppraisalResultEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalResultEntityInfos()
		{
            // CrewAppraisalResultEntity has three required foreign keys: AppId, ApqId and AtpId.
            // Their names match the primary keys of the appraisal, question and template entities
            // in this file.
            this.AddFieldIndexEnumForElementName(typeof(CrewAppraisalResultFieldIndex), "CrewAppraisalResultEntity");
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "AppId", typeof(System.String), false, true, false, false, (int)CrewAppraisalResultFieldIndex.AppId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "ApqId", typeof(System.String), false, true, false, false, (int)CrewAppraisalResultFieldIndex.ApqId, 12, 0, 0);
			// ArsCancelled and ArsTraining are required Booleans.
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "ArsCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalResultFieldIndex.ArsCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "ArsComments", typeof(System.String), false, false, false, true, (int)CrewAppraisalResultFieldIndex.ArsComments, 256, 0, 0);
			// ArsId is this entity's own primary key. It is separate from the three foreign keys,
			// none of which is part of the key.
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "ArsId", typeof(System.String), true, false, false, false, (int)CrewAppraisalResultFieldIndex.ArsId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "ArsTraining", typeof(System.Boolean), false, false, false, false, (int)CrewAppraisalResultFieldIndex.ArsTraining, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "ArsUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalResultFieldIndex.ArsUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "ArsUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalResultFieldIndex.ArsUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "AtpId", typeof(System.String), false, true, false, false, (int)CrewAppraisalResultFieldIndex.AtpId, 12, 0, 0);
			// CarId is a nullable Int16 with precision 5 and no key flags. It is the only numeric
			// field of this entity.
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "CarId", typeof(System.Nullable<System.Int16>), false, false, false, true, (int)CrewAppraisalResultFieldIndex.CarId, 0, 0, 5);
			this.AddElementFieldInfo("CrewAppraisalResultEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalResultFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewAppraisalTemplateEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalTemplateEntityInfos()
		{
            // CrewAppraisalTemplateEntity sits between the appraisal entities and
            // CrewAppraisalTypeEntity through its AtyId foreign key.
            this.AddFieldIndexEnumForElementName(typeof(CrewAppraisalTemplateFieldIndex), "CrewAppraisalTemplateEntity");
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "AtpActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)CrewAppraisalTemplateFieldIndex.AtpActive, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "AtpDesc", typeof(System.String), false, false, false, false, (int)CrewAppraisalTemplateFieldIndex.AtpDesc, 150, 0, 0);
			// AtpId is the primary key. CrewAppraisalEntity and CrewAppraisalResultEntity both
			// register required foreign keys with this name.
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "AtpId", typeof(System.String), true, false, false, false, (int)CrewAppraisalTemplateFieldIndex.AtpId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "AtpUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalTemplateFieldIndex.AtpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "AtpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalTemplateFieldIndex.AtpUpdatedOn, 0, 0, 0);
			// AtyId is a required foreign key whose name matches CrewAppraisalTypeEntity's primary
			// key. RnkId below is a nullable foreign key.
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "AtyId", typeof(System.String), false, true, false, false, (int)CrewAppraisalTemplateFieldIndex.AtyId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "RnkId", typeof(System.String), false, true, false, true, (int)CrewAppraisalTemplateFieldIndex.RnkId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTemplateEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalTemplateFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewAppraisalTypeEntity's FieldInfo objects</summary>
		private void InitCrewAppraisalTypeEntityInfos()
		{
            // CrewAppraisalTypeEntity has five fields, the fewest of any entity in this file, and
            // no foreign-key flags.
            this.AddFieldIndexEnumForElementName(typeof(CrewAppraisalTypeFieldIndex), "CrewAppraisalTypeEntity");
			// AtyDesc is a required string of at most 20 characters.
			this.AddElementFieldInfo("CrewAppraisalTypeEntity", "AtyDesc", typeof(System.String), false, false, false, false, (int)CrewAppraisalTypeFieldIndex.AtyDesc, 20, 0, 0);
			// AtyId is the primary key referenced by name from CrewAppraisalTemplateEntity.AtyId.
			this.AddElementFieldInfo("CrewAppraisalTypeEntity", "AtyId", typeof(System.String), true, false, false, false, (int)CrewAppraisalTypeFieldIndex.AtyId, 12, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTypeEntity", "AtyUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewAppraisalTypeFieldIndex.AtyUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTypeEntity", "AtyUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewAppraisalTypeFieldIndex.AtyUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("CrewAppraisalTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewAppraisalTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Inits CrewApprovalMemoEntity's FieldInfo objects</summary>
		private void InitCrewApprovalMemoEntityInfos()
		{
            // CrewApprovalMemoEntity has a required created and updated stamp, and three nullable
            // foreign keys: CrwId, CsaId and SetId.
            this.AddFieldIndexEnumForElementName(typeof(CrewApprovalMemoFieldIndex), "CrewApprovalMemoEntity");
			// AmeCancelled is a required Boolean, so a memo is never in a null-cancelled state.
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "AmeCancelled", typeof(System.Boolean), false, false, false, false, (int)CrewApprovalMemoFieldIndex.AmeCancelled, 0, 0, 0);
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "AmeCreatedBy", typeof(System.String), false, false, false, false, (int)CrewApprovalMemoFieldIndex.AmeCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "AmeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewApprovalMemoFieldIndex.AmeCreatedOn, 0, 0, 0);
			// AmeId is the 12-character string primary key of the memo.
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "AmeId", typeof(System.String), true, false, false, false, (int)CrewApprovalMemoFieldIndex.AmeId, 12, 0, 0);
			// AmeNotes is the only long text field of this entity, nullable and up to 2000
			// characters.
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "AmeNotes", typeof(System.String), false, false, false, true, (int)CrewApprovalMemoFieldIndex.AmeNotes, 2000, 0, 0);
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "AmeUpdatedBy", typeof(System.String), false, false, false, false, (int)CrewApprovalMemoFieldIndex.AmeUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "AmeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)CrewApprovalMemoFieldIndex.AmeUpdatedOn, 0, 0, 0);
			// CrwId and CsaId are nullable foreign keys of 12 characters each, so the metadata
			// allows a memo with neither set.
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "CrwId", typeof(System.String), false, true, false, true, (int)CrewApprovalMemoFieldIndex.CrwId, 12, 0, 0);
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "CsaId", typeof(System.String), false, true, false, true, (int)CrewApprovalMemoFieldIndex.CsaId, 12, 0, 0);
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)CrewApprovalMemoFieldIndex.Rowguid, 0, 0, 0);
			// SetId is a nullable foreign key, registered the same way as
			// CrewAppraisalEntity.SetId.
			this.AddElementFieldInfo("CrewApprovalMemoEntity", "SetId", typeof(System.String), false, true, false, true, (int)CrewApprovalMemoFieldIndex.SetId, 12, 0, 0);
		}

	}
}
