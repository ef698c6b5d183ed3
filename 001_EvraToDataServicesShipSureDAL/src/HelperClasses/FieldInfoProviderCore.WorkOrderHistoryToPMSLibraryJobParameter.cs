/*
 * Registers LLBLGen Pro field metadata for eight entities, one private method per entity, on the
 * shared FieldInfoProviderCore registry. Each method first binds the entity's field-index enum to
 * an element name string. It then adds one field-info entry per column: field name, .NET type, the
 * primary-key, foreign-key, read-only and nullable flags, the enum slot, a maximum length, a scale
 * and a precision. The element name string is the key that joins the enum binding to every field
 * entry in the same method. None of the methods reads anything another one adds, so they can run
 * in any order.
 */
using System;
using EvraTo.DataServices.ShipSure.DAL;
using SD.LLBLGen.Pro.ORMSupportClasses;


namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>
	/// Field Creation Class. Utility class which is used to create entity Field objects.
	/// </summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Inits WorkOrderHistoryEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitWorkOrderHistoryEntityInfos() 
		{
			// Binds the enum to the element name before any field entry is added. Every call below
			// repeats the same "WorkOrderHistoryEntity" string, so a misspelling in any one call
			// would file that field under a different element from the rest.
			this.AddFieldIndexEnumForElementName(typeof(WorkOrderHistoryFieldIndex), "WorkOrderHistoryEntity");
			// Argument order for every AddElementFieldInfo call in this file: element name, field
			// name, .NET type, then the isPrimaryKey, isForeignKey, isReadOnly and isNullable
			// flags, then the field-index enum value, maximum length, scale and precision. Here
			// CbtId is a nullable foreign-key string of at most 12 characters. Scale and precision
			// stay 0 because neither applies to text.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.CbtId, 12, 0, 0);
			// CurId is limited to 3 characters, far shorter than the 12 used by most Id strings in
			// this file, so longer values exceed the declared length.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "CurId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.CurId, 3, 0, 0);
			// The foreign-key flag is false here, so this 6-character id is registered as an
			// ordinary nullable column. Whether a field counts as a key comes from these boolean
			// arguments, not from an "Id" in its name.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "DepIdResponsibleDepartment", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.DepIdResponsibleDepartment, 6, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "GrdId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.GrdId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "JjdId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.JjdId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "MlaIdIndicationType", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.MlaIdIndicationType, 12, 0, 0);
			// PjbId, PjcId, PjdId, PjlId, PtrId, PvdId, PwcAfterId, PwcBeforeId, PwsId and PwtId
			// all carry false for the foreign-key flag, while PwoId and WocompletedWithPwhId
			// further down carry true.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PjbId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PjbId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PjcId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PjcId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PjdId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PjdId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PjlId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PjlId, 12, 0, 0);
			// PjsIdJobStatus, like MlaIdIndicationType above, keeps a qualifying suffix in its
			// field name; the name string must match the enum member's name used in the same call.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PjsIdJobStatus", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.PjsIdJobStatus, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PtrId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PvdId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PvdId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwcAfterId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwcAfterId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwcBeforeId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwcBeforeId, 12, 0, 0);
			// PwhActualManHours is a plain Int32 with the nullable flag false, unlike the
			// Nullable<Int32> counters below. Precision 10 is the number of digits in
			// Int32.MaxValue (2,147,483,647). Maximum length stays 0 because length applies only
			// to text.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhActualManHours", typeof(System.Int32), false, false, false, false,  (int)WorkOrderHistoryFieldIndex.PwhActualManHours, 0, 0, 10);
			// 2147483647 is Int32.MaxValue, so the recorded length places no practical limit on
			// this text field. The two sampling fields that follow, by contrast, are capped at 250
			// characters.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhCbmcomments", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhCbmcomments, 2147483647, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhCbmsamplingMethod", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhCbmsamplingMethod, 250, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhCbmsamplingPoint", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhCbmsamplingPoint, 250, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhClosedBy", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhClosedBy, 12, 0, 0);
			// Each local date and its UTC counterpart are separate Nullable<DateTime> fields with
			// the nullable flag true. Date fields carry 0 for length, scale and precision.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhClosedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhClosedDate, 0, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhClosedDateUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhClosedDateUtc, 0, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhCompletedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhCompletedDate, 0, 0, 0);
			// PwhCreatedBy allows 20 characters, while PwhClosedBy and PwhHodapprovalBy allow 12.
			// Every CreatedBy/UpdatedBy field in this file uses 20.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhCreatedBy", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhCreatedOn, 0, 0, 0);
			// The event, revolution and running-hours meter fields are Nullable<Int32> with the
			// nullable flag true, so a missing reading is null rather than 0. Each has precision
			// 10.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhEventReadings", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhEventReadings, 0, 0, 10);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhEventsMeterReading", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhEventsMeterReading, 0, 0, 10);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhHodapprovalBy", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhHodapprovalBy, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhHodapprovalDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhHodapprovalDate, 0, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhHodapprovalDateUtc", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhHodapprovalDateUtc, 0, 0, 0);
			// PwhId is the only field of this entity whose primary-key flag is true. It is a
			// non-nullable 12-character string, the same type and length later used by the
			// parts-used entity's PwhId foreign key.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhId", typeof(System.String), true, false, false, false,  (int)WorkOrderHistoryFieldIndex.PwhId, 12, 0, 0);
			// The two JSA flags are Nullable<Boolean> with the nullable flag true, so each holds
			// true, false or null.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhJsaPermitRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhJsaPermitRequired, 0, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhJsaRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhJsaRequired, 0, 0, 0);
			// PwhName allows 256 characters, the same limit used for PtrName and PjbName in the
			// library entities below.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhName", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhName, 256, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhReport", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhReport, 2147483647, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhRevolutions", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhRevolutions, 0, 0, 10);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhRevolutionsMeterReading", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhRevolutionsMeterReading, 0, 0, 10);
			// PwhRunningHours is a plain, non-nullable Int32 like PwhActualManHours. Its companion
			// PwhRunningHoursMeterReading is nullable.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhRunningHours", typeof(System.Int32), false, false, false, false,  (int)WorkOrderHistoryFieldIndex.PwhRunningHours, 0, 0, 10);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhRunningHoursMeterReading", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhRunningHoursMeterReading, 0, 0, 10);
			// Scale 4 and precision 19 allow 19 digits in total, 4 of them after the point. That
			// leaves 15 before it, so the largest value is 999,999,999,999,999.9999.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhShoreStaffCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhShoreStaffCost, 0, 4, 19);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhShoreStaffManHours", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwhShoreStaffManHours, 0, 0, 10);
			// PwhUpdatedBy and PwhUpdatedOn are registered non-nullable, while the created, closed
			// and approval audit fields above are nullable. The metadata therefore expects the
			// update pair to always carry a value.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhUpdatedBy", typeof(System.String), false, false, false, false,  (int)WorkOrderHistoryFieldIndex.PwhUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkOrderHistoryFieldIndex.PwhUpdatedOn, 0, 0, 0);
			// PwoId is one of the foreign keys of this entity and is nullable like the others.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwoId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.PwoId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwsId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwsId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "PwtId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.PwtId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "RnkIdApprover", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.RnkIdApprover, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "RnkIdResponsibleRank", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.RnkIdResponsibleRank, 12, 0, 0);
			// Rowguid is a non-nullable Guid and is never flagged as a key. The same registration
			// appears in every one of the eight entities here.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkOrderHistoryFieldIndex.Rowguid, 0, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "VesId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.VesId, 12, 0, 0);
			// WocompletedWithDescription is capped at 100 characters and is not a key, while its
			// companion WocompletedWithPwhId on the next line is a foreign key.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "WocompletedWithDescription", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryFieldIndex.WocompletedWithDescription, 100, 0, 0);
			// WocompletedWithPwhId is a nullable foreign key with the same string type and
			// 12-character length as this entity's PwhId primary key.
			this.AddElementFieldInfo("WorkOrderHistoryEntity", "WocompletedWithPwhId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryFieldIndex.WocompletedWithPwhId, 12, 0, 0);
		}
		
		/// <summary>Inits WorkOrderHistoryPartsUsedEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitWorkOrderHistoryPartsUsedEntityInfos() 
		{
			// Same two-stage pattern as above for the parts-used entity: bind its field-index
			// enum, then add each column under the "WorkOrderHistoryPartsUsedEntity" element name.
			this.AddFieldIndexEnumForElementName(typeof(WorkOrderHistoryPartsUsedFieldIndex), "WorkOrderHistoryPartsUsedEntity");
			// AllocatedToVesselVesId and AllocatedToWarehouseVesId are 12-character nullable
			// strings whose foreign-key flag is false.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "AllocatedToVesselVesId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.AllocatedToVesselVesId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "AllocatedToWarehouseVesId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.AllocatedToWarehouseVesId, 12, 0, 0);
			// AppId allows 150 characters and is not flagged as a key, despite its name.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "AppId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.AppId, 150, 0, 0);
			// MlaIdComment and MlaIdSource are both nullable foreign keys of length 12.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "MlaIdComment", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdComment, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "MlaIdSource", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.MlaIdSource, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PilId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PilId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PrjId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PrjId, 12, 0, 0);
			// This PwhId is a nullable foreign key with the same type and length as the history
			// entity's PwhId primary key registered above.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwhId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwhId, 12, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpAdjReason", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpAdjReason, 100, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpCurId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpCurId, 3, 0, 0);
			// PwpId is the only primary-key field of the parts-used entity and is non-nullable.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpId", typeof(System.String), true, false, false, false,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpId, 12, 0, 0);
			// PwpParam1 allows up to 1000 characters, the longest finite text limit in this file.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpParam1", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpParam1, 1000, 0, 0);
			// PwpQuantityUsed is a plain Single with the nullable flag false, so a value is
			// expected. The stock figures PwpRob and PwpRobafter below are Nullable<Single>. All
			// three carry precision 24.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpQuantityUsed", typeof(System.Single), false, false, false, false,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpQuantityUsed, 0, 0, 24);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpRob", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpRob, 0, 0, 24);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpRobafter", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpRobafter, 0, 0, 24);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpSourceId", typeof(System.String), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpSourceId, 12, 0, 0);
			// Uses the same scale 4 and precision 19 as PwhShoreStaffCost, giving up to 15 digits
			// before the point and 4 after.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpTotalCost", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpTotalCost, 0, 4, 19);
			// As with the history entity, the updated-by and updated-on fields are non-nullable,
			// and the user field allows 20 characters.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpUpdatedBy", typeof(System.String), false, false, false, false,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "PwpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkOrderHistoryPartsUsedFieldIndex.PwpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkOrderHistoryPartsUsedFieldIndex.Rowguid, 0, 0, 0);
			// VivId is a nullable foreign key of length 12 and is the last field in alphabetical
			// order. The enum cast, not the listing order, sets each field's slot.
			this.AddElementFieldInfo("WorkOrderHistoryPartsUsedEntity", "VivId", typeof(System.String), false, true, false, true,  (int)WorkOrderHistoryPartsUsedFieldIndex.VivId, 12, 0, 0);
		}
		
		/// <summary>Inits PMSLibraryComponentEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitPMSLibraryComponentEntityInfos() 
		{
			// Component library entity: same enum binding followed by field entries keyed on
			// "PMSLibraryComponentEntity".
			this.AddFieldIndexEnumForElementName(typeof(PMSLibraryComponentFieldIndex), "PMSLibraryComponentEntity");
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "EdtId", typeof(System.String), false, true, false, true,  (int)PMSLibraryComponentFieldIndex.EdtId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PgrId", typeof(System.String), false, true, false, true,  (int)PMSLibraryComponentFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PptId", typeof(System.String), false, true, false, true,  (int)PMSLibraryComponentFieldIndex.PptId, 12, 0, 0);
			// The component's status and counter flags are plain, non-nullable Boolean values,
			// unlike the Nullable<Boolean> flags on the history entity.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrActive", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrActive, 0, 0, 0);
			// PtrAlternateName allows 60 characters and PtrCode 50; both are nullable.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrAlternateName", typeof(System.String), false, false, false, true,  (int)PMSLibraryComponentFieldIndex.PtrAlternateName, 60, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrCode", typeof(System.String), false, false, false, true,  (int)PMSLibraryComponentFieldIndex.PtrCode, 50, 0, 0);
			// Created and updated audit fields on this entity are all non-nullable, whereas the
			// history entity has a nullable created pair.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrCreatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrCritical", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrCritical, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrDeleted", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrDeleted, 0, 0, 0);
			// PtrDetails uses Int32.MaxValue as its length, so no practical limit is recorded.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrDetails", typeof(System.String), false, false, false, true,  (int)PMSLibraryComponentFieldIndex.PtrDetails, 2147483647, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrEventCounter", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrEventCounter, 0, 0, 0);
			// PtrId is this entity's sole primary key. It is a non-nullable 12-character string,
			// matching the PtrId foreign keys in the alternate-detail and component-parameter
			// entities.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrId", typeof(System.String), true, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrManufacturerId", typeof(System.String), false, true, false, true,  (int)PMSLibraryComponentFieldIndex.PtrManufacturerId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrName", typeof(System.String), false, false, false, true,  (int)PMSLibraryComponentFieldIndex.PtrName, 256, 0, 0);
			// PtrParentId has the same type and length as PtrId but is not flagged as a foreign
			// key.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrParentId", typeof(System.String), false, false, false, true,  (int)PMSLibraryComponentFieldIndex.PtrParentId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrRevolutionCounter", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrRevolutionCounter, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrRunningHoursCounter", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrRunningHoursCounter, 0, 0, 0);
			// PtrSequence is a nullable Int32 with precision 10, while PtrSortIndex on the next
			// line is a nullable decimal.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrSequence", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PMSLibraryComponentFieldIndex.PtrSequence, 0, 0, 10);
			// PtrSortIndex has scale 4 and precision 18, one digit fewer than the cost fields.
			// That leaves 14 digits before the point, so the largest value is
			// 99,999,999,999,999.9999.
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrSortIndex", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)PMSLibraryComponentFieldIndex.PtrSortIndex, 0, 4, 18);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrUpdatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "PtrUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.PtrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PMSLibraryComponentFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PMSLibraryComponentAlternateDetailEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitPMSLibraryComponentAlternateDetailEntityInfos() 
		{
			// Alternate-detail entity: the same two-stage registration under
			// "PMSLibraryComponentAlternateDetailEntity".
			this.AddFieldIndexEnumForElementName(typeof(PMSLibraryComponentAlternateDetailFieldIndex), "PMSLibraryComponentAlternateDetailEntity");
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "CadCreatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "CadCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryComponentAlternateDetailFieldIndex.CadCreatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "CadDeleted", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryComponentAlternateDetailFieldIndex.CadDeleted, 0, 0, 0);
			// CadDetails is capped at 20 characters and is the only nullable non-key text field on
			// this entity.
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "CadDetails", typeof(System.String), false, false, false, true,  (int)PMSLibraryComponentAlternateDetailFieldIndex.CadDetails, 20, 0, 0);
			// CadId is the primary key and is non-nullable.
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "CadId", typeof(System.String), true, false, false, false,  (int)PMSLibraryComponentAlternateDetailFieldIndex.CadId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "CadUpdatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "CadUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryComponentAlternateDetailFieldIndex.CadUpdatedOn, 0, 0, 0);
			// MlaIdAlternativeNumber and PtrId are nullable foreign keys of length 12. PtrId
			// matches the component entity's PtrId primary key in type and length.
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "MlaIdAlternativeNumber", typeof(System.String), false, true, false, true,  (int)PMSLibraryComponentAlternateDetailFieldIndex.MlaIdAlternativeNumber, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)PMSLibraryComponentAlternateDetailFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentAlternateDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PMSLibraryComponentAlternateDetailFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PMSLibraryComponentParameterEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitPMSLibraryComponentParameterEntityInfos() 
		{
			// Component-parameter entity. Its two foreign keys, PpsId and PtrId, are the only
			// foreign keys in this file registered with the nullable flag false.
			this.AddFieldIndexEnumForElementName(typeof(PMSLibraryComponentParameterFieldIndex), "PMSLibraryComponentParameterEntity");
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PpsId", typeof(System.String), false, true, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PpsId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PpvCreatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PpvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PpvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PpvCreatedOn, 0, 0, 0);
			// PpvId is the primary key.
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PpvId", typeof(System.String), true, false, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PpvId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PpvUpdatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PpvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PpvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PpvUpdatedOn, 0, 0, 0);
			// PpvValue is a non-nullable string of up to 255 characters. Every field of this
			// entity is registered non-nullable.
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PpvValue", typeof(System.String), false, false, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PpvValue, 255, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "PtrId", typeof(System.String), false, true, false, false,  (int)PMSLibraryComponentParameterFieldIndex.PtrId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryComponentParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PMSLibraryComponentParameterFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PMSLibraryJobEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitPMSLibraryJobEntityInfos() 
		{
			// Library job entity: binds its enum and registers its columns under
			// "PMSLibraryJobEntity".
			this.AddFieldIndexEnumForElementName(typeof(PMSLibraryJobFieldIndex), "PMSLibraryJobEntity");
			this.AddElementFieldInfo("PMSLibraryJobEntity", "CbtId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobFieldIndex.CbtId, 12, 0, 0);
			// JalIdJobIntervalType and JalIdScheduleBasedOn are separate nullable foreign keys
			// with the same 12-character length.
			this.AddElementFieldInfo("PMSLibraryJobEntity", "JalIdJobIntervalType", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobFieldIndex.JalIdJobIntervalType, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "JalIdScheduleBasedOn", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobFieldIndex.JalIdScheduleBasedOn, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "MlaIdIndicationType", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobFieldIndex.MlaIdIndicationType, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PgrId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobFieldIndex.PgrId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbCreatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbCreatedOn, 0, 0, 0);
			// The job's criticality, deletion, JSA and approval flags are plain Boolean values.
			// PjbEfomRequired is the only Nullable<Boolean> on this entity.
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbCriticality", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbCriticality, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbDeleted", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbDeleted, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbEfomRequired", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PMSLibraryJobFieldIndex.PjbEfomRequired, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbHseassessment", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbHseassessment, 0, 0, 0);
			// PjbId is the job's primary key. The interval-value and job-parameter entities below
			// register PjbId as a foreign key of the same type and length, while the history
			// entity's PjbId carries a false foreign-key flag.
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbId", typeof(System.String), true, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbJsaPermit", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbJsaPermit, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbJsaRequired", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbJsaRequired, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbName", typeof(System.String), false, false, false, true,  (int)PMSLibraryJobFieldIndex.PjbName, 256, 0, 0);
			// PjbOriginSource is a nullable 12-character string that is not flagged as a key.
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbOriginSource", typeof(System.String), false, false, false, true,  (int)PMSLibraryJobFieldIndex.PjbOriginSource, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbRequiredHodapproval", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbRequiredHodapproval, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbRequiredOfficeApproval", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbRequiredOfficeApproval, 0, 0, 0);
			// PjbRoundJobComponentTitle allows 250 characters, while PjbVesselJobDescription below
			// uses Int32.MaxValue and so has no practical limit.
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbRoundJobComponentTitle", typeof(System.String), false, false, false, true,  (int)PMSLibraryJobFieldIndex.PjbRoundJobComponentTitle, 250, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbUpdatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryJobFieldIndex.PjbUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjbVesselJobDescription", typeof(System.String), false, false, false, true,  (int)PMSLibraryJobFieldIndex.PjbVesselJobDescription, 2147483647, 0, 0);
			// PjcId and PjdId are foreign keys here, while PjlId two lines down is not. On the
			// history entity, all three carry a false foreign-key flag.
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjcId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobFieldIndex.PjcId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjdId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobFieldIndex.PjdId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "PjlId", typeof(System.String), false, false, false, true,  (int)PMSLibraryJobFieldIndex.PjlId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PMSLibraryJobFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PMSLibraryJobIntervalValueEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitPMSLibraryJobIntervalValueEntityInfos() 
		{
			// Interval-value entity: the same enum binding followed by field entries under
			// "PMSLibraryJobIntervalValueEntity".
			this.AddFieldIndexEnumForElementName(typeof(PMSLibraryJobIntervalValueFieldIndex), "PMSLibraryJobIntervalValueEntity");
			// PjbId and PjiId are both nullable foreign keys of length 12.
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjbId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobIntervalValueFieldIndex.PjbId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjiId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobIntervalValueFieldIndex.PjiId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvCreatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvCreatedOn, 0, 0, 0);
			// PjvDeleted is Nullable<Boolean> with the nullable flag true. The other deleted flags
			// in this file (PtrDeleted, CadDeleted, PjbDeleted, PjpDeleted) are plain Boolean, so
			// null is a possible state only here.
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvDeleted, 0, 0, 0);
			// PjvDescription allows 255 characters.
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvDescription", typeof(System.String), false, false, false, true,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvDescription, 255, 0, 0);
			// PjvId is the primary key and is non-nullable.
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvId", typeof(System.String), true, false, false, false,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvId, 12, 0, 0);
			// The interval bounds PjvIntervalToValue and PjvIntervalValue are both Nullable<Int32>
			// with precision 10, so either can be null on its own.
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvIntervalToValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvIntervalToValue, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvIntervalValue", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvIntervalValue, 0, 0, 10);
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvUpdatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "PjvUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryJobIntervalValueFieldIndex.PjvUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobIntervalValueEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PMSLibraryJobIntervalValueFieldIndex.Rowguid, 0, 0, 0);
		}
		
		/// <summary>Inits PMSLibraryJobParameterEntity's FieldInfo objects.</summary>
		#pragma warning disable IDE1006 //Naming rule violation
		private void InitPMSLibraryJobParameterEntityInfos() 
		{
			// Job-parameter entity: binds its enum and registers its fields under
			// "PMSLibraryJobParameterEntity".
			this.AddFieldIndexEnumForElementName(typeof(PMSLibraryJobParameterFieldIndex), "PMSLibraryJobParameterEntity");
			// JslId, MlaId and PjbId are nullable foreign keys of length 12.
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "JslId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobParameterFieldIndex.JslId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "MlaId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobParameterFieldIndex.MlaId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "PjbId", typeof(System.String), false, true, false, true,  (int)PMSLibraryJobParameterFieldIndex.PjbId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "PjpCreatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryJobParameterFieldIndex.PjpCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "PjpCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryJobParameterFieldIndex.PjpCreatedOn, 0, 0, 0);
			// PjpDeleted is a plain, non-nullable Boolean.
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "PjpDeleted", typeof(System.Boolean), false, false, false, false,  (int)PMSLibraryJobParameterFieldIndex.PjpDeleted, 0, 0, 0);
			// PjpId is this entity's sole primary key.
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "PjpId", typeof(System.String), true, false, false, false,  (int)PMSLibraryJobParameterFieldIndex.PjpId, 12, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "PjpUpdatedBy", typeof(System.String), false, false, false, false,  (int)PMSLibraryJobParameterFieldIndex.PjpUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "PjpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PMSLibraryJobParameterFieldIndex.PjpUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PMSLibraryJobParameterFieldIndex.Rowguid, 0, 0, 0);
			// SourceId is a nullable 12-character string with its foreign-key flag false. It is
			// listed last alphabetically, but its slot comes from the explicit enum cast.
			this.AddElementFieldInfo("PMSLibraryJobParameterEntity", "SourceId", typeof(System.String), false, false, false, true,  (int)PMSLibraryJobParameterFieldIndex.SourceId, 12, 0, 0);
		}
	}
}
