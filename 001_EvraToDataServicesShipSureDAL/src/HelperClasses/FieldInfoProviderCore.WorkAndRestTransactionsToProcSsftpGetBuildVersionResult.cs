/*
 * Registers field metadata with the LLBLGen Pro field-info base class for five entities and three
 * typed views, using one private method per element. Each method first registers a field-index
 * enum type under an element name string. It then adds one entry per field, repeating that name
 * and giving the field name, its .NET type, four flags (primary key, foreign key, read-only,
 * nullable), an index cast from the enum, and the maximum length, scale and precision. The methods
 * write only through these inherited Add calls, and being private they can be invoked only from
 * within this partial class.
 */
using System;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
    /// <summary>Class which holds the static field info objects for the elements defined in the project.</summary>
    internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {

        /// <summary>Method which initializes the element infos for the entity WorkAndRestTransactionsEntity</summary>
        private void InitWorkAndRestTransactionsEntityInfos() {
            // Registers WorkAndRestTransactionsFieldIndex under the element name that every call
            // below repeats. That string is the only thing tying each field entry to this element,
            // so it must be spelled identically in all of them. Entity fields in this method are
            // listed in ordinal string order, which is why Sc10 comes before Sc2.
            this.AddFieldIndexEnumForElementName(typeof(WorkAndRestTransactionsFieldIndex), "WorkAndRestTransactionsEntity");
            // After the element and field names, the arguments are: .NET type, primary-key flag,
            // foreign-key flag, read-only flag, nullable flag, index, max length, scale,
            // precision. AppId is therefore a nullable foreign-key String of up to 12 characters.
            // Scale and precision are 0 here, as they are for every non-numeric field in this
            // file.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "AppId", typeof(System.String), false, true, false, true,  (int)WorkAndRestTransactionsFieldIndex.AppId, 12, 0, 0);
            // RgmId is also a 12-character foreign key, but unlike AppId its nullable flag is
            // false, so it is registered as non-nullable.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "RgmId", typeof(System.String), false, true, false, false,  (int)WorkAndRestTransactionsFieldIndex.RgmId, 12, 0, 0);
            // RnkWatch is a Nullable<bool> with the nullable flag true. In this method every
            // Nullable<T> field has the flag set to true, and the plain value types (Guid,
            // Boolean) have it set to false.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "RnkWatch", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.RnkWatch, 0, 0, 0);
            // Rowguid is a non-nullable Guid that is not a key. Each of the five entities in this
            // file registers a Rowguid with exactly these flags.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkAndRestTransactionsFieldIndex.Rowguid, 0, 0, 0);
            // Sc1 starts a run of 48 fields, Sc1 through Sc48, all nullable bytes with scale 0 and
            // precision 3. Three digits are enough for the full byte range of 0 to 255.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc1", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc1, 0, 0, 3);
            // Sc10 follows Sc1 because the calls are sorted as strings. Its slot comes from
            // WorkAndRestTransactionsFieldIndex.Sc10 rather than from where the call sits, so
            // pairing a name with the wrong enum member would register it under another field's
            // index.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc10", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc10, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc11", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc11, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc12", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc12, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc13", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc13, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc14", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc14, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc15", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc15, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc16", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc16, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc17", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc17, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc18", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc18, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc19", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc19, 0, 0, 3);
            // Sc2 comes after Sc19 for the same string-ordering reason. When adding or editing a
            // field, match the field name to its enum member instead of counting positions.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc2", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc2, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc20", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc20, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc21", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc21, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc22", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc22, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc23", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc23, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc24", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc24, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc25", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc25, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc26", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc26, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc27", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc27, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc28", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc28, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc29", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc29, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc3", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc3, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc30", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc30, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc31", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc31, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc32", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc32, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc33", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc33, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc34", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc34, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc35", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc35, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc36", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc36, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc37", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc37, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc38", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc38, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc39", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc39, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc4", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc4, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc40", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc40, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc41", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc41, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc42", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc42, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc43", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc43, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc44", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc44, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc45", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc45, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc46", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc46, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc47", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc47, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc48", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc48, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc5", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc5, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc6", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc6, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc7", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc7, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc8", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc8, 0, 0, 3);
            // Sc9 closes the Sc run. The remaining 17 calls cover VesId, the Wkt fields and WrkId.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "Sc9", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.Sc9, 0, 0, 3);
            // VesId is the second nullable 12-character foreign key after AppId. Together with
            // RgmId and WrkId, this entity registers four foreign-key fields in all.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "VesId", typeof(System.String), false, true, false, true,  (int)WorkAndRestTransactionsFieldIndex.VesId, 12, 0, 0);
            // WktApprovalDate is a nullable DateTime. Like the other date fields, it passes 0 for
            // max length, scale and precision.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktApprovalDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktApprovalDate, 0, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktCancelled", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktCancelled, 0, 0, 0);
            // WktComments allows up to 500 characters, the longest String length in this entity;
            // the others are 12 or 20.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktComments", typeof(System.String), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktComments, 500, 0, 0);
            // WktCreatedBy and WktUpdatedBy are nullable 20-character Strings, and the matching
            // CreatedOn and UpdatedOn dates are nullable too. The audit fields of the two workflow
            // entities further down are registered as non-nullable instead.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktCreatedBy", typeof(System.String), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktCreatedOn, 0, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktDate, 0, 0, 0);
            // WktDefault is the only plain Boolean in this entity and is registered as
            // non-nullable. RnkWatch, WktCancelled, WktLocked and WktPlanned are Nullable<bool>
            // with the nullable flag set.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktDefault", typeof(System.Boolean), false, false, false, false,  (int)WorkAndRestTransactionsFieldIndex.WktDefault, 0, 0, 0);
            // WktHrsadj is a nullable Int32 with precision 10. Ten digits cover every Int32 value,
            // since int.MaxValue, 2147483647, has 10 digits.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktHrsadj", typeof(Nullable<System.Int32>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktHrsadj, 0, 0, 10);
            // WktId is the only field in this method with the primary-key flag set. It is a
            // non-nullable, non-foreign String of length 12.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktId", typeof(System.String), true, false, false, false,  (int)WorkAndRestTransactionsFieldIndex.WktId, 12, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktLocked", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktLocked, 0, 0, 0);
            // WktMinDayRest follows the same shape as the Sc fields: a nullable byte with scale 0
            // and precision 3.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktMinDayRest", typeof(Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktMinDayRest, 0, 0, 3);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktPlanned", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktPlanned, 0, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktUpdatedBy", typeof(System.String), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktUpdatedOn, 0, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WktValidatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestTransactionsFieldIndex.WktValidatedOn, 0, 0, 0);
            // WrkId is the fourth foreign key and, like RgmId, is registered as non-nullable.
            this.AddElementFieldInfo("WorkAndRestTransactionsEntity", "WrkId", typeof(System.String), false, true, false, false,  (int)WorkAndRestTransactionsFieldIndex.WrkId, 12, 0, 0);
        }

        /// <summary>Method which initializes the element infos for the entity WorkAndRestTransactionsCommentEntity</summary>
        private void InitWorkAndRestTransactionsCommentEntityInfos() {
            // Registers the enum for WorkAndRestTransactionsCommentEntity, followed by its ten
            // fields in name order.
            this.AddFieldIndexEnumForElementName(typeof(WorkAndRestTransactionsCommentFieldIndex), "WorkAndRestTransactionsCommentEntity");
            // RnkId is a nullable 12-character foreign key. This entity has three foreign keys:
            // RnkId, VlkSourceTypeId and WktId.
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)WorkAndRestTransactionsCommentFieldIndex.RnkId, 12, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkAndRestTransactionsCommentFieldIndex.Rowguid, 0, 0, 0);
            // SourceId has the same 12-character String shape as the keys, but both key flags are
            // false, so it is registered as an ordinary nullable field.
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "SourceId", typeof(System.String), false, false, false, true,  (int)WorkAndRestTransactionsCommentFieldIndex.SourceId, 12, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "VlkSourceTypeId", typeof(System.String), false, true, false, true,  (int)WorkAndRestTransactionsCommentFieldIndex.VlkSourceTypeId, 12, 0, 0);
            // This WktId is a non-nullable foreign key with the same String type and length of 12
            // as the WktId primary key registered in the method above.
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "WktId", typeof(System.String), false, true, false, false,  (int)WorkAndRestTransactionsCommentFieldIndex.WktId, 12, 0, 0);
            // WrcComment allows up to 500 characters, the same limit as WktComments.
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "WrcComment", typeof(System.String), false, false, false, true,  (int)WorkAndRestTransactionsCommentFieldIndex.WrcComment, 500, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "WrcDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestTransactionsCommentFieldIndex.WrcDeleted, 0, 0, 0);
            // WrcId is this element's primary key, again a non-nullable 12-character String.
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "WrcId", typeof(System.String), true, false, false, false,  (int)WorkAndRestTransactionsCommentFieldIndex.WrcId, 12, 0, 0);
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "WrcUpdatedBy", typeof(System.String), false, false, false, true,  (int)WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedBy, 20, 0, 0);
            // WrcUpdatedOn is a non-nullable DateTime, while WrcUpdatedBy just above is nullable,
            // so this audit pair differs in nullability.
            this.AddElementFieldInfo("WorkAndRestTransactionsCommentEntity", "WrcUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkAndRestTransactionsCommentFieldIndex.WrcUpdatedOn, 0, 0, 0);
        }

        /// <summary>Method which initializes the element infos for the entity WorkFlowActivityEntity</summary>
        private void InitWorkFlowActivityEntityInfos() {
            // Registers the enum for WorkFlowActivityEntity, then twelve fields in name order.
            this.AddFieldIndexEnumForElementName(typeof(WorkFlowActivityFieldIndex), "WorkFlowActivityEntity");
            this.AddElementFieldInfo("WorkFlowActivityEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkFlowActivityFieldIndex.Rowguid, 0, 0, 0);
            // WalIdStatus is a nullable 12-character foreign key. WfdId at the end of this method
            // is the only other foreign key here.
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WalIdStatus", typeof(System.String), false, true, false, true,  (int)WorkFlowActivityFieldIndex.WalIdStatus, 12, 0, 0);
            // The four audit fields (WfaCreatedBy, WfaCreatedOn, WfaUpdatedBy, WfaUpdatedOn) all
            // pass false for nullable. The matching Wkt audit fields above are nullable.
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaCreatedBy", typeof(System.String), false, false, false, false,  (int)WorkFlowActivityFieldIndex.WfaCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkFlowActivityFieldIndex.WfaCreatedOn, 0, 0, 0);
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkFlowActivityFieldIndex.WfaDeleted, 0, 0, 0);
            // WfaId is the primary key, a non-nullable 12-character String.
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaId", typeof(System.String), true, false, false, false,  (int)WorkFlowActivityFieldIndex.WfaId, 12, 0, 0);
            // WfaPriority is a nullable Int32 with precision 10, the same shape as WktHrsadj.
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaPriority", typeof(Nullable<System.Int32>), false, false, false, true,  (int)WorkFlowActivityFieldIndex.WfaPriority, 0, 0, 10);
            // WfaRoleId and WfaStatusId are nullable 20-character Strings that carry neither key
            // flag.
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaRoleId", typeof(System.String), false, false, false, true,  (int)WorkFlowActivityFieldIndex.WfaRoleId, 20, 0, 0);
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaStatusId", typeof(System.String), false, false, false, true,  (int)WorkFlowActivityFieldIndex.WfaStatusId, 20, 0, 0);
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaUpdatedBy", typeof(System.String), false, false, false, false,  (int)WorkFlowActivityFieldIndex.WfaUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkFlowActivityFieldIndex.WfaUpdatedOn, 0, 0, 0);
            // WfdId is a nullable foreign key whose 12-character String shape matches the WfdId
            // primary key of WorkFlowDetailEntity, registered further down.
            this.AddElementFieldInfo("WorkFlowActivityEntity", "WfdId", typeof(System.String), false, true, false, true,  (int)WorkFlowActivityFieldIndex.WfdId, 12, 0, 0);
        }

        /// <summary>Method which initializes the element infos for the entity WorkflowAttributeLookupEntity</summary>
        private void InitWorkflowAttributeLookupEntityInfos() {
            // WorkflowAttributeLookupEntity registers sixteen fields. Unlike every other entity
            // here, none of them has the foreign-key flag set.
            this.AddFieldIndexEnumForElementName(typeof(WorkflowAttributeLookupFieldIndex), "WorkflowAttributeLookupEntity");
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkflowAttributeLookupFieldIndex.Rowguid, 0, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalActive, 0, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalCreatedBy", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalCreatedOn, 0, 0, 0);
            // WalDescription passes 2147483647, which is int.MaxValue, as its maximum length.
            // WalParam1, WalRefrenceKey and WalRefrenceTableName pass the same value, far above
            // the 500 and 2000 used for WalLookupCode and WalName.
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalDescription", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalDescription, 2147483647, 0, 0);
            // WalId is the primary key. WalIdStatus, WalIdTemplate and WalIdWorkflowModule in the
            // workflow entities use the same non-primary 12-character String shape.
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalId", typeof(System.String), true, false, false, false,  (int)WorkflowAttributeLookupFieldIndex.WalId, 12, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalIdParent", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalIdParent, 12, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalLookupCode", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalLookupCode, 500, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalName", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalName, 2000, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalParam1", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalParam1, 2147483647, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalRefrenceKey", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalRefrenceKey, 2147483647, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalRefrenceTableName", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalRefrenceTableName, 2147483647, 0, 0);
            // WalShortCode allows 50 characters, the shortest free-text limit in this entity apart
            // from the 20-character audit names.
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalShortCode", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalShortCode, 50, 0, 0);
            // WalSortIndex is a nullable decimal with scale 2 and precision 18. That means 18
            // digits in total with 2 after the point, so at most 16 before it, for example
            // 1234567890123456.78.
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalSortIndex", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalSortIndex, 0, 2, 18);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalUpdatedBy", typeof(System.String), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkflowAttributeLookupEntity", "WalUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)WorkflowAttributeLookupFieldIndex.WalUpdatedOn, 0, 0, 0);
        }

        /// <summary>Method which initializes the element infos for the entity WorkFlowDetailEntity</summary>
        private void InitWorkFlowDetailEntityInfos() {
            // Registers the enum for WorkFlowDetailEntity, then its fifteen fields in name order.
            this.AddFieldIndexEnumForElementName(typeof(WorkFlowDetailFieldIndex), "WorkFlowDetailEntity");
            // ModuleIdentifier is a nullable 20-character String. The
            // GlobalSearchDetailsProjection typed view below registers a field with the same name
            // and length.
            this.AddElementFieldInfo("WorkFlowDetailEntity", "ModuleIdentifier", typeof(System.String), false, false, false, true,  (int)WorkFlowDetailFieldIndex.ModuleIdentifier, 20, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkFlowDetailFieldIndex.Rowguid, 0, 0, 0);
            // WalIdTemplate and WalIdWorkflowModule are this entity's two foreign keys, both
            // nullable 12-character Strings.
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WalIdTemplate", typeof(System.String), false, true, false, true,  (int)WorkFlowDetailFieldIndex.WalIdTemplate, 12, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WalIdWorkflowModule", typeof(System.String), false, true, false, true,  (int)WorkFlowDetailFieldIndex.WalIdWorkflowModule, 12, 0, 0);
            // As in WorkFlowActivityEntity, all four Created/Updated audit fields here are
            // registered as non-nullable.
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdCreatedBy", typeof(System.String), false, false, false, false,  (int)WorkFlowDetailFieldIndex.WfdCreatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkFlowDetailFieldIndex.WfdCreatedOn, 0, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)WorkFlowDetailFieldIndex.WfdDeleted, 0, 0, 0);
            // WfdDescription uses int.MaxValue as its length. The other free-text fields cap at
            // 100 (WfdFunctionality), 250 (WfdParameter1 and WfdParameter2) and 500 (WfdTitle).
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdDescription", typeof(System.String), false, false, false, true,  (int)WorkFlowDetailFieldIndex.WfdDescription, 2147483647, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdFunctionality", typeof(System.String), false, false, false, true,  (int)WorkFlowDetailFieldIndex.WfdFunctionality, 100, 0, 0);
            // WfdId is the primary key, a non-nullable 12-character String.
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdId", typeof(System.String), true, false, false, false,  (int)WorkFlowDetailFieldIndex.WfdId, 12, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdParameter1", typeof(System.String), false, false, false, true,  (int)WorkFlowDetailFieldIndex.WfdParameter1, 250, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdParameter2", typeof(System.String), false, false, false, true,  (int)WorkFlowDetailFieldIndex.WfdParameter2, 250, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdTitle", typeof(System.String), false, false, false, true,  (int)WorkFlowDetailFieldIndex.WfdTitle, 500, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdUpdatedBy", typeof(System.String), false, false, false, false,  (int)WorkFlowDetailFieldIndex.WfdUpdatedBy, 20, 0, 0);
            this.AddElementFieldInfo("WorkFlowDetailEntity", "WfdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkFlowDetailFieldIndex.WfdUpdatedOn, 0, 0, 0);
        }

        /// <summary>Method which initializes the element infos for the typedview GlobalSearchDetailsProjectionTypedView</summary>
        private void InitGlobalSearchDetailsProjectionTypedViewInfos() {
            // Typed views use the same two-step registration, but every field is flagged
            // read-only, and none is a key or nullable. The calls here are not in name order, so
            // each field name must be paired with its enum member by name.
            this.AddFieldIndexEnumForElementName(typeof(GlobalSearchDetailsProjectionFieldIndex), "GlobalSearchDetailsProjectionTypedView");
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "Smnid", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.Smnid, 12, 0, 0);
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "MenuName", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.MenuName, 255, 0, 0);
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "ToolTip", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.ToolTip, 255, 0, 0);
            // ParentSmnid allows 20 characters, whereas Smnid above allows 12.
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "ParentSmnid", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.ParentSmnid, 20, 0, 0);
            // IsQuickLink is a plain Boolean. IsVesselView further down is a plain Int32 with
            // precision 10.
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "IsQuickLink", typeof(System.Boolean), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.IsQuickLink, 0, 0, 0);
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "NavigationType", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.NavigationType, 20, 0, 0);
            // WpfmoduleName, WpfviewName and WpficonGeometryName all allow 255 characters, the
            // same as MenuName and ToolTip.
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "WpfmoduleName", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.WpfmoduleName, 255, 0, 0);
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "WpfviewName", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.WpfviewName, 255, 0, 0);
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "WpficonGeometryName", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.WpficonGeometryName, 255, 0, 0);
            // WpfnavigationParametersJson uses int.MaxValue as its length, as does MenuPath at the
            // end of this view.
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "WpfnavigationParametersJson", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.WpfnavigationParametersJson, 2147483647, 0, 0);
            // MenuSequence is a Nullable<int> even though the nullable flag passed is false. In
            // the typed views that flag is false for every field, so only the .NET type shows
            // which fields can hold null.
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "MenuSequence", typeof(Nullable<System.Int32>), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.MenuSequence, 0, 0, 10);
            // MenuSequenceDec has scale 4 and precision 8, giving four digits before the point and
            // four after, for example 1234.5678.
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "MenuSequenceDec", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.MenuSequenceDec, 0, 4, 8);
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "ModuleIdentifier", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.ModuleIdentifier, 20, 0, 0);
            // IsVesselView is a non-nullable Int32 with precision 10, not a Boolean like
            // IsQuickLink.
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "IsVesselView", typeof(System.Int32), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.IsVesselView, 0, 0, 10);
            this.AddElementFieldInfo("GlobalSearchDetailsProjectionTypedView", "MenuPath", typeof(System.String), false, false, true, false,  (int)GlobalSearchDetailsProjectionFieldIndex.MenuPath, 2147483647, 0, 0);
        }

        /// <summary>Method which initializes the element infos for the typedview ProcBudgetRptGetBcgandAldaVanDataResultTypedView</summary>
        private void InitProcBudgetRptGetBcgandAldaVanDataResultTypedViewInfos() {
            // The budget report result view registers twelve read-only fields, again with neither
            // key flag nor the nullable flag set.
            this.AddFieldIndexEnumForElementName(typeof(ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex), "ProcBudgetRptGetBcgandAldaVanDataResultTypedView");
            // VtyId allows 6 characters, shorter than the 12 used for VtgId and BbtId in this
            // view.
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "VtyId", typeof(System.String), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VtyId, 6, 0, 0);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "VtgId", typeof(System.String), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VtgId, 12, 0, 0);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "VesselType", typeof(System.String), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VesselType, 60, 0, 0);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "VesSubType", typeof(System.String), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.VesSubType, 60, 0, 0);
            // FromAge and ToAge are nullable Int32 values with precision 10. FromDwt and ToDwt
            // below are nullable decimals with scale 2 and precision 18, which allows at most 16
            // digits before the point.
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "FromAge", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.FromAge, 0, 0, 10);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "ToAge", typeof(Nullable<System.Int32>), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.ToAge, 0, 0, 10);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "FromDwt", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.FromDwt, 0, 2, 18);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "ToDwt", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.ToDwt, 0, 2, 18);
            // AccountName and AccDesc each allow 100 characters.
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "AccountName", typeof(System.String), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.AccountName, 100, 0, 0);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "AccDesc", typeof(System.String), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.AccDesc, 100, 0, 0);
            // Cost has scale 2 and precision 29, wider than the 18 used for FromDwt and ToDwt.
            // That allows up to 27 digits before the point, for example twenty-seven nines
            // followed by .99.
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "Cost", typeof(Nullable<System.Decimal>), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.Cost, 0, 2, 29);
            this.AddElementFieldInfo("ProcBudgetRptGetBcgandAldaVanDataResultTypedView", "BbtId", typeof(System.String), false, false, true, false,  (int)ProcBudgetRptGetBcgandAldaVanDataResultFieldIndex.BbtId, 12, 0, 0);
        }

        /// <summary>Method which initializes the element infos for the typedview ProcSsftpGetBuildVersionResultTypedView</summary>
        private void InitProcSsftpGetBuildVersionResultTypedViewInfos() {
            // The smallest view in this file registers only two read-only String fields, after its
            // enum like the others.
            this.AddFieldIndexEnumForElementName(typeof(ProcSsftpGetBuildVersionResultFieldIndex), "ProcSsftpGetBuildVersionResultTypedView");
            // The field named DateTime is registered as a String of up to 4000 characters rather
            // than as a System.DateTime, so its value is carried as text.
            this.AddElementFieldInfo("ProcSsftpGetBuildVersionResultTypedView", "DateTime", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetBuildVersionResultFieldIndex.DateTime, 4000, 0, 0);
            // VersionNumber uses int.MaxValue as its length, the same value used for the long text
            // fields elsewhere in this file.
            this.AddElementFieldInfo("ProcSsftpGetBuildVersionResultTypedView", "VersionNumber", typeof(System.String), false, false, true, false,  (int)ProcSsftpGetBuildVersionResultFieldIndex.VersionNumber, 2147483647, 0, 0);
        }
    }
}
