/*
 * Registers column metadata for six entities with the LLBLGen Pro field info provider that this
 * partial class derives from. Each private Init method first ties an entity's field index enum to
 * an element name string. It then adds one field info per column, giving the CLR type, the key and
 * nullability flags, the enum index and the size limits. All calls write into state held by
 * FieldInfoProviderBase under the element name literal, so that literal must match exactly across
 * one entity's calls. In every method the enum registration comes before the field infos.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses {
	using System;

	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase {

        /// <summary>
		/// Method which initializes Field Infos for the entity WkrRankDefaultHour. 
		/// </summary>
		private void InitWkrRankDefaultHourEntityInfos() {
			// Registers WkrRankDefaultHourFieldIndex under the element name that every call below
			// repeats; each call casts one member of this enum to get the field index of its info.
			base.AddFieldIndexEnumForElementName(typeof(WkrRankDefaultHourFieldIndex), "WkrRankDefaultHourEntity");

			// After the CLR type, the arguments follow the base signature: primary key, foreign
			// key, read-only, nullable, field index, max length, scale and precision. The
			// read-only flag is false for every field in this document. RdhCreatedBy is a nullable
			// string capped at 20 characters. A string type carries no nullability, so the fourth
			// flag alone marks it optional. RdhUpdatedBy further down has the same length but is
			// not nullable.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RdhCreatedBy", typeof(System.String), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.RdhCreatedBy, 20, 0, 0);
			// DateTime is a value type and isNullable is false here, so the column must hold a
			// value. The optional dates in other entities below use Nullable<DateTime> together
			// with isNullable true.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RdhCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)WkrRankDefaultHourFieldIndex.RdhCreatedOn, 0, 0, 0);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RdhDeleted", typeof(System.Boolean), false, false, false, false,  (int)WkrRankDefaultHourFieldIndex.RdhDeleted, 0, 0, 0);
			// RdhId is the only field of this entity with the primary-key flag set. It is a
			// 12-character string, the same length every field whose name ends in Id uses in this
			// document, whether it is a key or a foreign key.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RdhId", typeof(System.String), true, false, false, false,  (int)WkrRankDefaultHourFieldIndex.RdhId, 12, 0, 0);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RdhIsWatchHour", typeof(System.Boolean), false, false, false, false,  (int)WkrRankDefaultHourFieldIndex.RdhIsWatchHour, 0, 0, 0);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RdhUpdatedBy", typeof(System.String), false, false, false, false,  (int)WkrRankDefaultHourFieldIndex.RdhUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RdhUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WkrRankDefaultHourFieldIndex.RdhUpdatedOn, 0, 0, 0);
			// RnkId, and VesId at the end of the list, set only the foreign-key flag. Neither is
			// nullable, so a row of this entity must hold both references.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "RnkId", typeof(System.String), false, true, false, false,  (int)WkrRankDefaultHourFieldIndex.RnkId, 12, 0, 0);
			// Rowguid is a System.Guid with max length 0. Every non-string field in this document
			// passes 0 there, because only strings carry a length.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WkrRankDefaultHourFieldIndex.Rowguid, 0, 0, 0);
			// Sc1 through Sc48 are 48 optional byte columns with precision 3, the number of
			// decimal digits in the byte maximum of 255. The calls are sorted by name as text, so
			// Sc10 to Sc19 come before Sc2. Each call passes its own enum member as the field
			// index, so a field's index comes from the enum and not from its place in this list.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc1", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc1, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc10", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc10, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc11", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc11, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc12", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc12, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc13", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc13, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc14", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc14, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc15", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc15, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc16", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc16, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc17", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc17, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc18", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc18, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc19", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc19, 0, 0, 3);
			// Sc2 sits after Sc19 and before Sc20 because of that text ordering. Adding another Sc
			// column means adding both an enum member and a call here with the matching cast and
			// element name.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc2", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc2, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc20", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc20, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc21", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc21, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc22", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc22, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc23", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc23, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc24", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc24, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc25", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc25, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc26", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc26, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc27", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc27, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc28", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc28, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc29", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc29, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc3", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc3, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc30", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc30, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc31", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc31, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc32", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc32, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc33", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc33, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc34", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc34, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc35", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc35, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc36", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc36, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc37", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc37, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc38", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc38, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc39", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc39, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc4", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc4, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc40", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc40, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc41", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc41, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc42", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc42, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc43", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc43, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc44", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc44, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc45", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc45, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc46", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc46, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc47", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc47, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc48", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc48, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc5", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc5, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc6", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc6, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc7", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc7, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc8", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc8, 0, 0, 3);
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "Sc9", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WkrRankDefaultHourFieldIndex.Sc9, 0, 0, 3);
			// VesId closes the list and, like RnkId, is a required 12-character foreign key.
			base.AddElementFieldInfo("WkrRankDefaultHourEntity", "VesId", typeof(System.String), false, true, false, false,  (int)WkrRankDefaultHourFieldIndex.VesId, 12, 0, 0);
			
		}
		/// <summary>
		/// Method which initializes Field Infos for the entity WorkAndRestErrors. 
		/// </summary>
		private void InitWorkAndRestErrorsEntityInfos() {
			// WorkAndRestErrors follows the same pattern: WorkAndRestErrorsFieldIndex is tied to
			// "WorkAndRestErrorsEntity", and every following call repeats that name.
			base.AddFieldIndexEnumForElementName(typeof(WorkAndRestErrorsFieldIndex), "WorkAndRestErrorsEntity");

			// HalfHour is a non-nullable Int32 with precision 10, the digit count of
			// Int32.MaxValue (2147483647). Its scale stays 0 because it is an integer.
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "HalfHour", typeof(System.Int32), false, false, false, false,  (int)WorkAndRestErrorsFieldIndex.HalfHour, 0, 0, 10);
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkAndRestErrorsFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "WerId", typeof(System.String), true, false, false, false,  (int)WorkAndRestErrorsFieldIndex.WerId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "WerUpdatedBy", typeof(System.String), false, false, false, false,  (int)WorkAndRestErrorsFieldIndex.WerUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "WerUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)WorkAndRestErrorsFieldIndex.WerUpdatedOn, 0, 0, 0);
			// WerWorking is Nullable<Boolean> with isNullable true, so it can be true, false or
			// unset.
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "WerWorking", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestErrorsFieldIndex.WerWorking, 0, 0, 0);
			// WetId is a required foreign key. Its 12-character length matches the WetId primary
			// key registered in InitWorkAndRestErrorTypeEntityInfos.
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "WetId", typeof(System.String), false, true, false, false,  (int)WorkAndRestErrorsFieldIndex.WetId, 12, 0, 0);
			// WktId is also a foreign key, but unlike WetId it has isNullable true, so an error
			// row may lack it.
			base.AddElementFieldInfo("WorkAndRestErrorsEntity", "WktId", typeof(System.String), false, true, false, true,  (int)WorkAndRestErrorsFieldIndex.WktId, 12, 0, 0);
			
		}
		/// <summary>
		/// Method which initializes Field Infos for the entity WorkAndRestErrorType. 
		/// </summary>
		private void InitWorkAndRestErrorTypeEntityInfos() {
			// WorkAndRestErrorType uses the same two-step registration, with WetId as its primary
			// key near the end of the list.
			base.AddFieldIndexEnumForElementName(typeof(WorkAndRestErrorTypeFieldIndex), "WorkAndRestErrorTypeEntity");

			// BreaksWeek is a plain Boolean with isNullable false. IsAllowableException below is
			// Nullable<Boolean> and optional, so only the latter allows an unset state.
			base.AddElementFieldInfo("WorkAndRestErrorTypeEntity", "BreaksWeek", typeof(System.Boolean), false, false, false, false,  (int)WorkAndRestErrorTypeFieldIndex.BreaksWeek, 0, 0, 0);
			// The max-length argument is 200 for ErrorLong and 50 for ErrorShort, and both fields
			// may be null.
			base.AddElementFieldInfo("WorkAndRestErrorTypeEntity", "ErrorLong", typeof(System.String), false, false, false, true,  (int)WorkAndRestErrorTypeFieldIndex.ErrorLong, 200, 0, 0);
			base.AddElementFieldInfo("WorkAndRestErrorTypeEntity", "ErrorShort", typeof(System.String), false, false, false, true,  (int)WorkAndRestErrorTypeFieldIndex.ErrorShort, 50, 0, 0);
			base.AddElementFieldInfo("WorkAndRestErrorTypeEntity", "IsAllowableException", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestErrorTypeFieldIndex.IsAllowableException, 0, 0, 0);
			// RgmId is an optional foreign key here. It has the same 12-character length as the
			// RgmId primary key set up in InitWorkAndRestRegimesEntityInfos.
			base.AddElementFieldInfo("WorkAndRestErrorTypeEntity", "RgmId", typeof(System.String), false, true, false, true,  (int)WorkAndRestErrorTypeFieldIndex.RgmId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestErrorTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkAndRestErrorTypeFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("WorkAndRestErrorTypeEntity", "WetId", typeof(System.String), true, false, false, false,  (int)WorkAndRestErrorTypeFieldIndex.WetId, 12, 0, 0);
			
		}
		/// <summary>
		/// Method which initializes Field Infos for the entity WorkAndRestMasterList. 
		/// </summary>
		private void InitWorkAndRestMasterListEntityInfos() {
			// WorkAndRestMasterList registers its enum first and then adds fifteen field infos,
			// with WrkId as the primary key.
			base.AddFieldIndexEnumForElementName(typeof(WorkAndRestMasterListFieldIndex), "WorkAndRestMasterListEntity");

			// Every field of this entity except Rowguid and WrkId passes isNullable true, so any
			// other column may be left empty.
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "Active", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.Active, 0, 0, 0);
			// AppId, CrwId, CrwIdTp, RnkId and VesId all carry the foreign-key flag and are
			// nullable, so each of these references is optional.
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "AppId", typeof(System.String), false, true, false, true,  (int)WorkAndRestMasterListFieldIndex.AppId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "CrwId", typeof(System.String), false, true, false, true,  (int)WorkAndRestMasterListFieldIndex.CrwId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  (int)WorkAndRestMasterListFieldIndex.CrwIdTp, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "RnkId", typeof(System.String), false, true, false, true,  (int)WorkAndRestMasterListFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkAndRestMasterListFieldIndex.Rowguid, 0, 0, 0);
			// SetId has the same 12-character string shape as the foreign keys around it, but its
			// foreign-key flag is false.
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "SetId", typeof(System.String), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.SetId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "VesId", typeof(System.String), false, true, false, true,  (int)WorkAndRestMasterListFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "WkrIsCrwHrsExternal", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.WkrIsCrwHrsExternal, 0, 0, 0);
			// WrkStart and WrkEnd are both Nullable<DateTime>. Nothing in this metadata ties one
			// to the other, so no ordering between them is expressed here.
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "WrkEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.WrkEnd, 0, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "WrkId", typeof(System.String), true, false, false, false,  (int)WorkAndRestMasterListFieldIndex.WrkId, 12, 0, 0);
			// WrkRemark allows up to 1000 characters, the longest string limit in this entity.
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "WrkRemark", typeof(System.String), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.WrkRemark, 1000, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "WrkStart", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.WrkStart, 0, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "WrkUpdatedBy", typeof(System.String), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.WrkUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("WorkAndRestMasterListEntity", "WrkUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestMasterListFieldIndex.WrkUpdatedOn, 0, 0, 0);
			
		}
		/// <summary>
		/// Method which initializes Field Infos for the entity WorkAndRestRegimeDates. 
		/// </summary>
		private void InitWorkAndRestRegimeDatesEntityInfos() {
			// WorkAndRestRegimeDates registers its enum and then adds eleven field infos, with
			// WrdId as the primary key at the end.
			base.AddFieldIndexEnumForElementName(typeof(WorkAndRestRegimeDatesFieldIndex), "WorkAndRestRegimeDatesEntity");

			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "RgmDefault", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestRegimeDatesFieldIndex.RgmDefault, 0, 0, 0);
			// RgmEnd is Nullable<DateTime> with isNullable true, while RgmStart below is a
			// required DateTime. A row therefore always has a start but may lack an end.
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "RgmEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)WorkAndRestRegimeDatesFieldIndex.RgmEnd, 0, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "RgmExtend", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestRegimeDatesFieldIndex.RgmExtend, 0, 0, 0);
			// RgmId and VesId are both required foreign keys. RgmId matches the 12-character
			// primary key of WorkAndRestRegimes.
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "RgmId", typeof(System.String), false, true, false, false,  (int)WorkAndRestRegimeDatesFieldIndex.RgmId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "RgmStart", typeof(System.DateTime), false, false, false, false,  (int)WorkAndRestRegimeDatesFieldIndex.RgmStart, 0, 0, 0);
			// RgmUpdateby allows 50 characters and is not nullable, which is longer than the
			// 20-character updated-by fields of the other entities.
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "RgmUpdateby", typeof(System.String), false, false, false, false,  (int)WorkAndRestRegimeDatesFieldIndex.RgmUpdateby, 50, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "RgmUpdateon", typeof(System.DateTime), false, false, false, false,  (int)WorkAndRestRegimeDatesFieldIndex.RgmUpdateon, 0, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkAndRestRegimeDatesFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "VesId", typeof(System.String), false, true, false, false,  (int)WorkAndRestRegimeDatesFieldIndex.VesId, 12, 0, 0);
			// WrdComment is optional and limited to 255 characters.
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "WrdComment", typeof(System.String), false, false, false, true,  (int)WorkAndRestRegimeDatesFieldIndex.WrdComment, 255, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimeDatesEntity", "WrdId", typeof(System.String), true, false, false, false,  (int)WorkAndRestRegimeDatesFieldIndex.WrdId, 12, 0, 0);
			
		}
		/// <summary>
		/// Method which initializes Field Infos for the entity WorkAndRestRegimes. 
		/// </summary>
		private void InitWorkAndRestRegimesEntityInfos() {
			// WorkAndRestRegimes registers the RgmId primary key. Its name and 12-character length
			// match the RgmId foreign keys in the ErrorType and RegimeDates methods above.
			base.AddFieldIndexEnumForElementName(typeof(WorkAndRestRegimesFieldIndex), "WorkAndRestRegimesEntity");

			base.AddElementFieldInfo("WorkAndRestRegimesEntity", "Active", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)WorkAndRestRegimesFieldIndex.Active, 0, 0, 0);
			// ListSequence is an optional byte with precision 3, so any value it holds lies
			// between 0 and 255.
			base.AddElementFieldInfo("WorkAndRestRegimesEntity", "ListSequence", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)WorkAndRestRegimesFieldIndex.ListSequence, 0, 0, 3);
			// RgmDescription is required and has the largest max length in this document, 5000
			// characters. RgmName below is also required, with a limit of 50.
			base.AddElementFieldInfo("WorkAndRestRegimesEntity", "RgmDescription", typeof(System.String), false, false, false, false,  (int)WorkAndRestRegimesFieldIndex.RgmDescription, 5000, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimesEntity", "RgmId", typeof(System.String), true, false, false, false,  (int)WorkAndRestRegimesFieldIndex.RgmId, 12, 0, 0);
			base.AddElementFieldInfo("WorkAndRestRegimesEntity", "RgmName", typeof(System.String), false, false, false, false,  (int)WorkAndRestRegimesFieldIndex.RgmName, 50, 0, 0);
			// RgmProc is an optional string of up to 200 characters.
			base.AddElementFieldInfo("WorkAndRestRegimesEntity", "RgmProc", typeof(System.String), false, false, false, true,  (int)WorkAndRestRegimesFieldIndex.RgmProc, 200, 0, 0);
			// As in the other five entities, Rowguid is a non-nullable Guid with neither key flag
			// set.
			base.AddElementFieldInfo("WorkAndRestRegimesEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)WorkAndRestRegimesFieldIndex.Rowguid, 0, 0, 0);
			
		}
	}
}
