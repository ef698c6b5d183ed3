/*
 * Registers column metadata for twelve entities with the LLBLGen Pro field-info provider. Each
 * private Init method first ties the entity's field-index enum to an element-name string, then
 * adds one field info per column. Each field info gives the .NET type, the primary-key,
 * foreign-key, read-only and nullable flags, the enum-derived field index, maximum length, scale
 * and precision. The methods keep no state of their own: everything goes into the provider base
 * class under the element-name string, so that string must be spelled the same in every call of a
 * method. The methods are private and independent of one another, so they can be called in any
 * order by other code in the partial class.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    /// <summary>Class which implements the IFieldInfoProvider for the actual low-level structure provider: DQE</summary>
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
    {
        /// <summary>Inits InvoiceTemporaryVoidReasonEntity's FieldInfo objects</summary>
        private void InitInvoiceTemporaryVoidReasonEntityInfos()
        {
            // The enum is registered under the element name before any field info is added. The
            // literal "InvoiceTemporaryVoidReasonEntity" is the only thing that links this call to
            // the ones below, so all calls here must spell it identically.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.InvoiceTemporaryVoidReasonFieldIndex), "InvoiceTemporaryVoidReasonEntity");
            // After the .NET type, the arguments are, in order: primary key, foreign key,
            // read-only, nullable, the field index cast from the enum, maximum length, scale and
            // precision. InvId is both primary and foreign key: a required string of at most 12
            // characters. Scale and precision stay 0 because they only matter for numeric types.
            this.AddElementFieldInfo("InvoiceTemporaryVoidReasonEntity", "InvId", typeof(global::System.String), true, true, false, false, (int)InvoiceTemporaryVoidReasonFieldIndex.InvId, 12, 0, 0);
            // Rowguid is a required Guid but not part of the key. Its maximum length is 0 because
            // length only applies to variable-size types such as strings.
            this.AddElementFieldInfo("InvoiceTemporaryVoidReasonEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)InvoiceTemporaryVoidReasonFieldIndex.Rowguid, 0, 0, 0);
            // For a reference type like String, the nullable flag is the only place a permitted
            // null is expressed. Here it is false, so Voidnote is registered as required text of
            // up to 4000 characters.
            this.AddElementFieldInfo("InvoiceTemporaryVoidReasonEntity", "Voidnote", typeof(global::System.String), false, false, false, false, (int)InvoiceTemporaryVoidReasonFieldIndex.Voidnote, 4000, 0, 0);
        }

        /// <summary>Inits InvRateScheduleEntity's FieldInfo objects</summary>
        private void InitInvRateScheduleEntityInfos()
        {
            // The field infos are listed alphabetically by name. Each call passes its own
            // enum-derived index, so the order of calls does not decide a field's position.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.InvRateScheduleFieldIndex), "InvRateScheduleEntity");
            // Precision 10 matches the ten digits of Int32.MaxValue (2,147,483,647). Maximum
            // length stays 0 for this numeric column.
            this.AddElementFieldInfo("InvRateScheduleEntity", "Attribute", typeof(global::System.Int32), false, false, false, false, (int)InvRateScheduleFieldIndex.Attribute, 0, 0, 10);
            this.AddElementFieldInfo("InvRateScheduleEntity", "BeginDate", typeof(global::System.DateTime), false, false, false, false, (int)InvRateScheduleFieldIndex.BeginDate, 0, 0, 0);
            // CoyId is a foreign key but not a key of this entity. It is a required string capped
            // at 4 characters.
            this.AddElementFieldInfo("InvRateScheduleEntity", "CoyId", typeof(global::System.String), false, true, false, false, (int)InvRateScheduleFieldIndex.CoyId, 4, 0, 0);
            this.AddElementFieldInfo("InvRateScheduleEntity", "EndDate", typeof(global::System.DateTime), false, false, false, false, (int)InvRateScheduleFieldIndex.EndDate, 0, 0, 0);
            // IsrId is the primary key of this entity, with a 12-character limit. It sits mid-list
            // only because the calls are ordered by name.
            this.AddElementFieldInfo("InvRateScheduleEntity", "IsrId", typeof(global::System.String), true, false, false, false, (int)InvRateScheduleFieldIndex.IsrId, 12, 0, 0);
            this.AddElementFieldInfo("InvRateScheduleEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)InvRateScheduleFieldIndex.Rowguid, 0, 0, 0);
            // ScheduleName is required text of at most 128 characters. BeginDate and EndDate are
            // plain DateTime, so neither is registered as nullable.
            this.AddElementFieldInfo("InvRateScheduleEntity", "ScheduleName", typeof(global::System.String), false, false, false, false, (int)InvRateScheduleFieldIndex.ScheduleName, 128, 0, 0);
        }

        /// <summary>Inits InvSRDetailEntity's FieldInfo objects</summary>
        private void InitInvSRDetailEntityInfos()
        {
            // This entity registers 23 columns, and most of its foreign keys are nullable strings
            // of 12 characters or fewer.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.InvSRDetailFieldIndex), "InvSRDetailEntity");
            // AdhocDesc is the only free-text column here, nullable and capped at 512 characters.
            this.AddElementFieldInfo("InvSRDetailEntity", "AdhocDesc", typeof(global::System.String), false, false, false, true, (int)InvSRDetailFieldIndex.AdhocDesc, 512, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "ApAccId", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.ApAccId, 12, 0, 0);
            // ArAccId is the one foreign key in this entity registered as non-nullable. Its
            // siblings ApAccId, CcaId, CurId, FcsId, FnlCalBy, FnlCalType, FnlRateType, NatId,
            // RcAccId and RnkId are all flagged nullable.
            this.AddElementFieldInfo("InvSRDetailEntity", "ArAccId", typeof(global::System.String), false, true, false, false, (int)InvSRDetailFieldIndex.ArAccId, 12, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "Attribute", typeof(global::System.Int32), false, false, false, false, (int)InvSRDetailFieldIndex.Attribute, 0, 0, 10);
            this.AddElementFieldInfo("InvSRDetailEntity", "CcaId", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.CcaId, 12, 0, 0);
            // CurId is a nullable foreign key limited to 3 characters, shorter than the 12 used by
            // the other foreign keys in this method.
            this.AddElementFieldInfo("InvSRDetailEntity", "CurId", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.CurId, 3, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "FcsId", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.FcsId, 12, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "FnlCalBy", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.FnlCalBy, 12, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "FnlCalType", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.FnlCalType, 12, 0, 0);
            // For value types, a null needs both the Nullable<Int32> type and a true nullable
            // flag, as here. Attribute above is plain Int32 and required.
            this.AddElementFieldInfo("InvSRDetailEntity", "FnlDescAttribute", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)InvSRDetailFieldIndex.FnlDescAttribute, 0, 0, 10);
            this.AddElementFieldInfo("InvSRDetailEntity", "FnlRateType", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.FnlRateType, 12, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "IndRank", typeof(global::System.String), false, false, false, true, (int)InvSRDetailFieldIndex.IndRank, 12, 0, 0);
            // Nullable<Boolean> gives IsActMonDays three states: true, false or null.
            this.AddElementFieldInfo("InvSRDetailEntity", "IsActMonDays", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InvSRDetailFieldIndex.IsActMonDays, 0, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "IsrHfmc1", typeof(global::System.String), false, false, false, true, (int)InvSRDetailFieldIndex.IsrHfmc1, 12, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "IsrHfmc3", typeof(global::System.String), false, false, false, true, (int)InvSRDetailFieldIndex.IsrHfmc3, 12, 0, 0);
            // IsrId is neither key nor foreign key in this entity. It is a required 12-character
            // string, the same length as the IsrId registered as the key of InvRateScheduleEntity
            // above.
            this.AddElementFieldInfo("InvSRDetailEntity", "IsrId", typeof(global::System.String), false, false, false, false, (int)InvSRDetailFieldIndex.IsrId, 12, 0, 0);
            // Scale 2 and precision 19 allow 17 digits before the decimal point and 2 after. For
            // example, 12345678901234567.89 fits, but a value with 18 integer digits exceeds the
            // declared precision.
            this.AddElementFieldInfo("InvSRDetailEntity", "LineItemRate", typeof(global::System.Decimal), false, false, false, false, (int)InvSRDetailFieldIndex.LineItemRate, 0, 2, 19);
            // LineItemRateMx uses the same required decimal shape as LineItemRate: 19 digits in
            // total, 2 of them after the point.
            this.AddElementFieldInfo("InvSRDetailEntity", "LineItemRateMx", typeof(global::System.Decimal), false, false, false, false, (int)InvSRDetailFieldIndex.LineItemRateMx, 0, 2, 19);
            this.AddElementFieldInfo("InvSRDetailEntity", "LineItemUom", typeof(global::System.String), false, false, false, true, (int)InvSRDetailFieldIndex.LineItemUom, 32, 0, 0);
            // NatId is a nullable foreign key limited to 6 characters.
            this.AddElementFieldInfo("InvSRDetailEntity", "NatId", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.NatId, 6, 0, 0);
            // NoOfDays is a nullable Int32, with precision 10 for the ten digits an Int32 can
            // hold.
            this.AddElementFieldInfo("InvSRDetailEntity", "NoOfDays", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)InvSRDetailFieldIndex.NoOfDays, 0, 0, 10);
            this.AddElementFieldInfo("InvSRDetailEntity", "RcAccId", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.RcAccId, 12, 0, 0);
            this.AddElementFieldInfo("InvSRDetailEntity", "RnkId", typeof(global::System.String), false, true, false, true, (int)InvSRDetailFieldIndex.RnkId, 12, 0, 0);
            // Rowguid is the primary key of this entity, the only entity in this file where that
            // is so. Columns such as IsrId are therefore not what identifies a row here.
            this.AddElementFieldInfo("InvSRDetailEntity", "Rowguid", typeof(global::System.Guid), true, false, false, false, (int)InvSRDetailFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits INVTaskBatchRequestEntity's FieldInfo objects</summary>
        private void InitINVTaskBatchRequestEntityInfos()
        {
            // The element name keeps the upper-case "INV" prefix exactly as written. It must match
            // the string in every call of this method.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.INVTaskBatchRequestFieldIndex), "INVTaskBatchRequestEntity");
            // BsmId is a required foreign key. CoyId on the next line is also a foreign key but is
            // flagged nullable, so the two differ in whether a row may omit them.
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "BsmId", typeof(global::System.String), false, true, false, false, (int)INVTaskBatchRequestFieldIndex.BsmId, 12, 0, 0);
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "CoyId", typeof(global::System.String), false, true, false, true, (int)INVTaskBatchRequestFieldIndex.CoyId, 4, 0, 0);
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)INVTaskBatchRequestFieldIndex.Rowguid, 0, 0, 0);
            // TaskId is a required Guid that is neither key nor foreign key. Only TbrId is marked
            // as the key.
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TaskId", typeof(global::System.Guid), false, false, false, false, (int)INVTaskBatchRequestFieldIndex.TaskId, 0, 0, 0);
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrCategory", typeof(global::System.String), false, false, false, true, (int)INVTaskBatchRequestFieldIndex.TbrCategory, 20, 0, 0);
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrCreatedBy", typeof(global::System.String), false, false, false, false, (int)INVTaskBatchRequestFieldIndex.TbrCreatedBy, 20, 0, 0);
            // TbrCreatedOn is a required DateTime, while TbrCreatedOnUtc on the next line is
            // Nullable<DateTime>. A row can therefore carry the local timestamp without the UTC
            // one.
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrCreatedOn", typeof(global::System.DateTime), false, false, false, false, (int)INVTaskBatchRequestFieldIndex.TbrCreatedOn, 0, 0, 0);
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrCreatedOnUtc", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)INVTaskBatchRequestFieldIndex.TbrCreatedOnUtc, 0, 0, 0);
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrDescription", typeof(global::System.String), false, false, false, true, (int)INVTaskBatchRequestFieldIndex.TbrDescription, 200, 0, 0);
            // TbrId is the primary key, a required string of at most 12 characters.
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrId", typeof(global::System.String), true, false, false, false, (int)INVTaskBatchRequestFieldIndex.TbrId, 12, 0, 0);
            // Both update audit columns are required: TbrUpdatedBy is capped at 20 characters and
            // TbrUpdatedOn is a plain DateTime.
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrUpdatedBy", typeof(global::System.String), false, false, false, false, (int)INVTaskBatchRequestFieldIndex.TbrUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("INVTaskBatchRequestEntity", "TbrUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)INVTaskBatchRequestFieldIndex.TbrUpdatedOn, 0, 0, 0);
        }

        /// <summary>Inits JournalApprovalQuestionEntity's FieldInfo objects</summary>
        private void InitJournalApprovalQuestionEntityInfos()
        {
            // This entity has no foreign keys: every call passes false for the foreign-key flag.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.JournalApprovalQuestionFieldIndex), "JournalApprovalQuestionEntity");
            // JaqCreatedBy is nullable while JaqCreatedOn is required. The same split holds for
            // JaqUpdatedBy and JaqUpdatedOn.
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqCreatedBy", typeof(global::System.String), false, false, false, true, (int)JournalApprovalQuestionFieldIndex.JaqCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqCreatedOn", typeof(global::System.DateTime), false, false, false, false, (int)JournalApprovalQuestionFieldIndex.JaqCreatedOn, 0, 0, 0);
            // JaqDescription is required text of up to 1000 characters.
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqDescription", typeof(global::System.String), false, false, false, false, (int)JournalApprovalQuestionFieldIndex.JaqDescription, 1000, 0, 0);
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqId", typeof(global::System.String), true, false, false, false, (int)JournalApprovalQuestionFieldIndex.JaqId, 12, 0, 0);
            // JaqIsActive, JaqIsQuestion and JaqIsText are registered as plain non-nullable
            // Boolean. Each row holds true or false, with no third state.
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqIsActive", typeof(global::System.Boolean), false, false, false, false, (int)JournalApprovalQuestionFieldIndex.JaqIsActive, 0, 0, 0);
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqIsQuestion", typeof(global::System.Boolean), false, false, false, false, (int)JournalApprovalQuestionFieldIndex.JaqIsQuestion, 0, 0, 0);
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqIsText", typeof(global::System.Boolean), false, false, false, false, (int)JournalApprovalQuestionFieldIndex.JaqIsText, 0, 0, 0);
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqUpdatedBy", typeof(global::System.String), false, false, false, true, (int)JournalApprovalQuestionFieldIndex.JaqUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "JaqUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)JournalApprovalQuestionFieldIndex.JaqUpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("JournalApprovalQuestionEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)JournalApprovalQuestionFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits JournalTypeEntity's FieldInfo objects</summary>
        private void InitJournalTypeEntityInfos()
        {
            // JournalTypeEntity has no foreign keys. Apart from its key and the audit and Rowguid
            // columns, every field is nullable.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.JournalTypeFieldIndex), "JournalTypeEntity");
            this.AddElementFieldInfo("JournalTypeEntity", "JrnCategory", typeof(global::System.String), false, false, false, true, (int)JournalTypeFieldIndex.JrnCategory, 30, 0, 0);
            // JrnCoyType and JrnEntry are limited to a single character each.
            this.AddElementFieldInfo("JournalTypeEntity", "JrnCoyType", typeof(global::System.String), false, false, false, true, (int)JournalTypeFieldIndex.JrnCoyType, 1, 0, 0);
            this.AddElementFieldInfo("JournalTypeEntity", "JrnDesc", typeof(global::System.String), false, false, false, true, (int)JournalTypeFieldIndex.JrnDesc, 50, 0, 0);
            this.AddElementFieldInfo("JournalTypeEntity", "JrnEntry", typeof(global::System.String), false, false, false, true, (int)JournalTypeFieldIndex.JrnEntry, 1, 0, 0);
            // JrnSeq is a nullable Int16. Precision 5 matches the five digits of Int16.MaxValue
            // (32,767).
            this.AddElementFieldInfo("JournalTypeEntity", "JrnSeq", typeof(global::System.Nullable<System.Int16>), false, false, false, true, (int)JournalTypeFieldIndex.JrnSeq, 0, 0, 5);
            this.AddElementFieldInfo("JournalTypeEntity", "JrnShortDesc", typeof(global::System.String), false, false, false, true, (int)JournalTypeFieldIndex.JrnShortDesc, 6, 0, 0);
            // JrnType is the primary key, limited to 2 characters, which makes it the shortest key
            // in this file.
            this.AddElementFieldInfo("JournalTypeEntity", "JrnType", typeof(global::System.String), true, false, false, false, (int)JournalTypeFieldIndex.JrnType, 2, 0, 0);
            // JrnUpdatedBy (20 characters) and JrnUpdatedOn are required, while the descriptive
            // columns above are nullable.
            this.AddElementFieldInfo("JournalTypeEntity", "JrnUpdatedBy", typeof(global::System.String), false, false, false, false, (int)JournalTypeFieldIndex.JrnUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("JournalTypeEntity", "JrnUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)JournalTypeFieldIndex.JrnUpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("JournalTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)JournalTypeFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits LedgerAutoCloseScheduleEntity's FieldInfo objects</summary>
        private void InitLedgerAutoCloseScheduleEntityInfos()
        {
            // This entity registers 32 field infos. 24 of them are nullable DateTime columns in
            // pairs: each base name plus a counterpart ending in "Second".
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.LedgerAutoCloseScheduleFieldIndex), "LedgerAutoCloseScheduleEntity");
            // Every one of the 24 paired date columns is Nullable<DateTime> with the nullable flag
            // true. Leaving any of them empty is allowed by this registration.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsApr", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsApr, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsAprSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsAprSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsAug", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsAug, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsAugSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsAugSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsCreatedBy", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsCreatedOn, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsDec", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsDec, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsDecSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsDecSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsFeb", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsFeb, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsFebSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsFebSecond, 0, 0, 0);
            // LcsId is the primary key, a required string of at most 12 characters.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsId", typeof(global::System.String), true, false, false, false, (int)LedgerAutoCloseScheduleFieldIndex.LcsId, 12, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsJan", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsJan, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsJanSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsJanSecond, 0, 0, 0);
            // LcsJournalType is a nullable 12-character string. It is not registered as a foreign
            // key.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsJournalType", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsJournalType, 12, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsJul", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsJul, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsJulSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsJulSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsJun", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsJun, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsJunSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsJunSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsMar", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsMar, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsMarSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsMarSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsMay", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsMay, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsMaySecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsMaySecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsNov", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsNov, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsNovSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsNovSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsOct", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsOct, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsOctSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsOctSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsSep", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsSep, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsSepSecond", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsSepSecond, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsUpdatedBy", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleFieldIndex.LcsUpdatedOn, 0, 0, 0);
            // Apart from LcsId and Rowguid, LcsYear is the only required column in this entity. It
            // is an Int32 with precision 10.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "LcsYear", typeof(global::System.Int32), false, false, false, false, (int)LedgerAutoCloseScheduleFieldIndex.LcsYear, 0, 0, 10);
            // Rowguid is registered as a required Guid in this entity, unlike the two audit
            // entities that follow.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)LedgerAutoCloseScheduleFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits LedgerAutoCloseScheduleAuditEventTypeEntity's FieldInfo objects</summary>
        private void InitLedgerAutoCloseScheduleAuditEventTypeEntityInfos()
        {
            // This entity has six columns besides Rowguid, and only its key LceId is required.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.LedgerAutoCloseScheduleAuditEventTypeFieldIndex), "LedgerAutoCloseScheduleAuditEventTypeEntity");
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", "LceCreatedBy", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", "LceCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceCreatedOn, 0, 0, 0);
            // LceId is the primary key, limited to 12 characters.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", "LceId", typeof(global::System.String), true, false, false, false, (int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceId, 12, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", "LceName", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceName, 100, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", "LceUpdatedBy", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", "LceUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.LceUpdatedOn, 0, 0, 0);
            // Here Rowguid is Nullable<Guid> flagged nullable, unlike the entities above where it
            // is a required Guid.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditEventTypeEntity", "Rowguid", typeof(global::System.Nullable<System.Guid>), false, false, false, true, (int)LedgerAutoCloseScheduleAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits LedgerAutoCloseScheduleAuditLogEntity's FieldInfo objects</summary>
        private void InitLedgerAutoCloseScheduleAuditLogEntityInfos()
        {
            // The log entity has two foreign keys, LceId and LcsId. All columns except the key
            // LcaId are nullable.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.LedgerAutoCloseScheduleAuditLogFieldIndex), "LedgerAutoCloseScheduleAuditLogEntity");
            // In this entity CoyId is a nullable 4-character string and is not flagged as a
            // foreign key, unlike CoyId in InvRateScheduleEntity.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "CoyId", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.CoyId, 4, 0, 0);
            // The maximum length 2147483647 equals Int32.MaxValue, the largest value this length
            // argument can hold.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LcaEventDesc", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaEventDesc, 2147483647, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LcaId", typeof(global::System.String), true, false, false, false, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaId, 12, 0, 0);
            // LcaPeriod is a nullable date, so a log row can be stored without one.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LcaPeriod", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaPeriod, 0, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LcaUpdatedBy", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LcaUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedOn, 0, 0, 0);
            // LcaUpdatedOn and LcaUpdatedUtc are both Nullable<DateTime>, so either, both or
            // neither may be set.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LcaUpdatedUtc", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcaUpdatedUtc, 0, 0, 0);
            // LceId and LcsId are nullable foreign keys of 12 characters. That length matches the
            // keys registered for LedgerAutoCloseScheduleAuditEventTypeEntity and
            // LedgerAutoCloseScheduleEntity above.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LceId", typeof(global::System.String), false, true, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LceId, 12, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "LcsId", typeof(global::System.String), false, true, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.LcsId, 12, 0, 0);
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "RoleIdentifier", typeof(global::System.String), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.RoleIdentifier, 20, 0, 0);
            // Rowguid is nullable here as well, matching the audit event type entity rather than
            // the schedule entity.
            this.AddElementFieldInfo("LedgerAutoCloseScheduleAuditLogEntity", "Rowguid", typeof(global::System.Nullable<System.Guid>), false, false, false, true, (int)LedgerAutoCloseScheduleAuditLogFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits LinkedAgentInvoiceAdvanceEntity's FieldInfo objects</summary>
        private void InitLinkedAgentInvoiceAdvanceEntityInfos()
        {
            // This entity has no foreign keys. Only the created and credit-line columns are
            // nullable, and LaiaUpdatedOn is required.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.LinkedAgentInvoiceAdvanceFieldIndex), "LinkedAgentInvoiceAdvanceEntity");
            // LaiaAdvIndId allows up to 500 characters, while LaiaInvoiceIndId further down is
            // limited to 12. Both are required.
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaAdvIndId", typeof(global::System.String), false, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvIndId, 500, 0, 0);
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaAdvVoucherNo", typeof(global::System.String), false, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaAdvVoucherNo, 12, 0, 0);
            // LaiaCoyId is a required 4-character string that is not flagged as a foreign key.
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaCoyId", typeof(global::System.String), false, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCoyId, 4, 0, 0);
            // LaiaCreatedBy and LaiaUpdatedBy are capped at 12 characters, not the 20 used by the
            // other entities' audit columns in this file.
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaCreatedBy", typeof(global::System.String), false, false, false, true, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedBy, 12, 0, 0);
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreatedOn, 0, 0, 0);
            // LaiaCreditLine is a nullable Boolean: true, false or null.
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaCreditLine", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaCreditLine, 0, 0, 0);
            // LaiaId is the primary key, a required string of at most 12 characters.
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaId", typeof(global::System.String), true, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaId, 12, 0, 0);
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaInvoiceIndId", typeof(global::System.String), false, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceIndId, 12, 0, 0);
            // Both voucher numbers in this entity are required strings of up to 12 characters.
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaInvoiceVoucherNo", typeof(global::System.String), false, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaInvoiceVoucherNo, 12, 0, 0);
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaUpdatedBy", typeof(global::System.String), false, false, false, true, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedBy, 12, 0, 0);
            // LaiaUpdatedOn is a required DateTime, while LaiaCreatedOn above is nullable.
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "LaiaUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.LaiaUpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("LinkedAgentInvoiceAdvanceEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)LinkedAgentInvoiceAdvanceFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits LinkedInvoiceCreditNoteEntity's FieldInfo objects</summary>
        private void InitLinkedInvoiceCreditNoteEntityInfos()
        {
            // This entity has no foreign keys. Every column except LicnId and Rowguid is nullable.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.LinkedInvoiceCreditNoteFieldIndex), "LinkedInvoiceCreditNoteEntity");
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnCoyId", typeof(global::System.String), false, false, false, true, (int)LinkedInvoiceCreditNoteFieldIndex.LicnCoyId, 4, 0, 0);
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnCreatedBy", typeof(global::System.String), false, false, false, true, (int)LinkedInvoiceCreditNoteFieldIndex.LicnCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnCreatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LinkedInvoiceCreditNoteFieldIndex.LicnCreatedOn, 0, 0, 0);
            // Voucher numbers here are limited to 8 characters, shorter than the 12 allowed in
            // LinkedAgentInvoiceAdvanceEntity, so a value valid there may exceed this limit.
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnCreditNoteVoucherNo", typeof(global::System.String), false, false, false, true, (int)LinkedInvoiceCreditNoteFieldIndex.LicnCreditNoteVoucherNo, 8, 0, 0);
            // LicnId is the primary key, limited to 12 characters.
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnId", typeof(global::System.String), true, false, false, false, (int)LinkedInvoiceCreditNoteFieldIndex.LicnId, 12, 0, 0);
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnInvoiceVoucherNo", typeof(global::System.String), false, false, false, true, (int)LinkedInvoiceCreditNoteFieldIndex.LicnInvoiceVoucherNo, 8, 0, 0);
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnUpdatedBy", typeof(global::System.String), false, false, false, true, (int)LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "LicnUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)LinkedInvoiceCreditNoteFieldIndex.LicnUpdatedOn, 0, 0, 0);
            // Rowguid is a required Guid in this entity.
            this.AddElementFieldInfo("LinkedInvoiceCreditNoteEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)LinkedInvoiceCreditNoteFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Inits MappedDmetagEntity's FieldInfo objects</summary>
        private void InitMappedDmetagEntityInfos()
        {
            // This entity registers 21 columns. Only BptId, MdtId and Rowguid are required;
            // everything else is nullable.
            this.AddFieldIndexEnumForElementName(typeof(EvraTo.DataServices.ShipSure.DAL.MappedDmetagFieldIndex), "MappedDmetagEntity");
            // BptId is the single foreign key of this entity, a required string of at most 12
            // characters.
            this.AddElementFieldInfo("MappedDmetagEntity", "BptId", typeof(global::System.String), false, true, false, false, (int)MappedDmetagFieldIndex.BptId, 12, 0, 0);
            // MdtActive and MdtIsMandatory are nullable Booleans, so each can be true, false or
            // null.
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtActive", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)MappedDmetagFieldIndex.MdtActive, 0, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtContent", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtContent, 200, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtDataFormat", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtDataFormat, 20, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtDefaultMandatoryValue", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtDefaultMandatoryValue, 100, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtDescription", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtDescription, 200, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtFieldId", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtFieldId, 10, 0, 0);
            // The four Int32 columns (segment sequence, sequence, first place in record, length in
            // byte) are all nullable with precision 10.
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtFieldSegmentSequence", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)MappedDmetagFieldIndex.MdtFieldSegmentSequence, 0, 0, 10);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtFieldSequence", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)MappedDmetagFieldIndex.MdtFieldSequence, 0, 0, 10);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtFirstPlaceInRecord", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)MappedDmetagFieldIndex.MdtFirstPlaceInRecord, 0, 0, 10);
            // MdtId is the primary key, limited to 12 characters.
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtId", typeof(global::System.String), true, false, false, false, (int)MappedDmetagFieldIndex.MdtId, 12, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtIsMandatory", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)MappedDmetagFieldIndex.MdtIsMandatory, 0, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtLengthInByte", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)MappedDmetagFieldIndex.MdtLengthInByte, 0, 0, 10);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtSecondValueFieldName", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtSecondValueFieldName, 100, 0, 0);
            // MdtTypeOfField allows 3 characters and MdtTypeOfTag only 1.
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtTypeOfField", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtTypeOfField, 3, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtTypeOfTag", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtTypeOfTag, 1, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtUpdatedBy", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtUpdatedOn", typeof(global::System.Nullable<System.DateTime>), false, false, false, true, (int)MappedDmetagFieldIndex.MdtUpdatedOn, 0, 0, 0);
            // MdtValueFieldName, MdtValueFormat and MdtSecondValueFieldName share the same
            // nullable 100-character limit.
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtValueFieldName", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtValueFieldName, 100, 0, 0);
            this.AddElementFieldInfo("MappedDmetagEntity", "MdtValueFormat", typeof(global::System.String), false, false, false, true, (int)MappedDmetagFieldIndex.MdtValueFormat, 100, 0, 0);
            // Rowguid is a required Guid and, with the key and BptId, one of only three
            // non-nullable columns here.
            this.AddElementFieldInfo("MappedDmetagEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)MappedDmetagFieldIndex.Rowguid, 0, 0, 0);
        }
    }
}
