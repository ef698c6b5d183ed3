#pragma warning disable 1591
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Implements the field info factory core</summary>
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Initializes the FieldInfo objects for the PosSeaPassageRunningHourEntity type</summary>
		private void InitPosSeaPassageRunningHourEntityInfos()
		{
			// The enum is bound to the element name before any field is added, so the base class
			// can map each PosSeaPassageRunningHourFieldIndex value to the info filed for it.
			// Every call below repeats the same element name string, and each copy must match it
			// exactly.
			AddFieldIndexEnumForElementName(typeof(PosSeaPassageRunningHourFieldIndex), "PosSeaPassageRunningHourEntity");
			// After the type, the arguments are isPrimaryKey, isForeignKey, isReadOnly,
			// isNullable, field index, max length, scale and precision. EvpId is a nullable
			// foreign-key string of at most 12 characters, so a running-hour row may be stored
			// without it.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "EvpId", typeof(System.String), false, true, false, true, (int)PosSeaPassageRunningHourFieldIndex.EvpId, 12, 0, 0);
			// PosId, SpaId and VesId follow the same pattern as EvpId: each is a nullable foreign
			// key of length 12. In this entity none of them is part of the primary key.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "PosId", typeof(System.String), false, true, false, true, (int)PosSeaPassageRunningHourFieldIndex.PosId, 12, 0, 0);
			// The Guid row identifier is required and not read-only, so the application side must
			// supply a value. Length, scale and precision are all 0 because none of them applies
			// to a Guid.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PosSeaPassageRunningHourFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "SpaId", typeof(System.String), false, true, false, true, (int)PosSeaPassageRunningHourFieldIndex.SpaId, 12, 0, 0);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VesId", typeof(System.String), false, true, false, true, (int)PosSeaPassageRunningHourFieldIndex.VesId, 12, 0, 0);
			// The created-by and created-on fields are non-nullable. Their updated counterparts
			// further down are nullable, so a row needs its creation audit values on insert but
			// can have no update values yet.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhCreatedBy", typeof(System.String), false, false, false, false, (int)PosSeaPassageRunningHourFieldIndex.VrhCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhCreatedOn", typeof(System.DateTime), false, false, false, false, (int)PosSeaPassageRunningHourFieldIndex.VrhCreatedOn, 0, 0, 0);
			// With precision 10 and scale 2, the column holds 8 digits before the point and 2
			// after, up to 99999999.99. A reading such as 12.345 has more fraction digits than the
			// declared scale allows. VrhDailyKwh and VrhTotal use the same shape.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhDaily", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosSeaPassageRunningHourFieldIndex.VrhDaily, 0, 2, 10);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhDailyKwh", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosSeaPassageRunningHourFieldIndex.VrhDailyKwh, 0, 2, 10);
			// VrhId is the only field flagged as primary key in this entity. Like every key field
			// in this file, it is not nullable.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhId", typeof(System.String), true, false, false, false, (int)PosSeaPassageRunningHourFieldIndex.VrhId, 12, 0, 0);
			// The part name is a required string of 12 characters, the same length as the key
			// fields, even though it is not flagged as a key.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhPartName", typeof(System.String), false, false, false, false, (int)PosSeaPassageRunningHourFieldIndex.VrhPartName, 12, 0, 0);
			// Precision 18 with scale 2 leaves 16 integer digits. That is wider than the daily and
			// total figures, which stop at 8.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhPowerOutput", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosSeaPassageRunningHourFieldIndex.VrhPowerOutput, 0, 2, 18);
			// Unlike the nullable update timestamp, this date is a plain DateTime, so every row
			// must carry it.
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhSpadate", typeof(System.DateTime), false, false, false, false, (int)PosSeaPassageRunningHourFieldIndex.VrhSpadate, 0, 0, 0);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhTotal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosSeaPassageRunningHourFieldIndex.VrhTotal, 0, 2, 10);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhUpdatedBy", typeof(System.String), false, false, false, true, (int)PosSeaPassageRunningHourFieldIndex.VrhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)PosSeaPassageRunningHourFieldIndex.VrhUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PosSeaPassageRunningHourEntity", "VrhVesParticularTypeCode", typeof(System.String), false, false, false, true, (int)PosSeaPassageRunningHourFieldIndex.VrhVesParticularTypeCode, 20, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the PosWaveEntity type</summary>
		private void InitPosWaveEntityInfos()
		{
			// This call binds PosWaveFieldIndex to the "PosWaveEntity" name used by every call in
			// this method.
			AddFieldIndexEnumForElementName(typeof(PosWaveFieldIndex), "PosWaveEntity");
			AddElementFieldInfo("PosWaveEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PosWaveFieldIndex.Rowguid, 0, 0, 0);
			// The primary key is a single character, with max length 1. PosWindForceEntity carries
			// a WavId field of the same type and length.
			AddElementFieldInfo("PosWaveEntity", "WavId", typeof(System.String), true, false, false, false, (int)PosWaveFieldIndex.WavId, 1, 0, 0);
			// Scale 0 with precision 18 allows whole numbers only, up to 18 digits. WavMaxDecimal,
			// registered next, keeps 2 fraction digits in the same precision. The metadata does
			// not link the two fields.
			AddElementFieldInfo("PosWaveEntity", "WavMax", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosWaveFieldIndex.WavMax, 0, 0, 18);
			AddElementFieldInfo("PosWaveEntity", "WavMaxDecimal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosWaveFieldIndex.WavMaxDecimal, 0, 2, 18);
			// WavMin pairs with WavMinDecimal in the same way that WavMax pairs with
			// WavMaxDecimal. All four bounds are nullable, so a wave row can have no range at all.
			AddElementFieldInfo("PosWaveEntity", "WavMin", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosWaveFieldIndex.WavMin, 0, 0, 18);
			AddElementFieldInfo("PosWaveEntity", "WavMinDecimal", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosWaveFieldIndex.WavMinDecimal, 0, 2, 18);
			AddElementFieldInfo("PosWaveEntity", "WavName", typeof(System.String), false, false, false, true, (int)PosWaveFieldIndex.WavName, 60, 0, 0);
			// In this entity the update audit fields are required, unlike in
			// PosSeaPassageRunningHourEntity, where both are nullable.
			AddElementFieldInfo("PosWaveEntity", "WavUpdatedBy", typeof(System.String), false, false, false, false, (int)PosWaveFieldIndex.WavUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosWaveEntity", "WavUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PosWaveFieldIndex.WavUpdatedOn, 0, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the PosWindForceEntity type</summary>
		private void InitPosWindForceEntityInfos()
		{
			// This call binds PosWindForceFieldIndex to the "PosWindForceEntity" name used
			// throughout this method.
			AddFieldIndexEnumForElementName(typeof(PosWindForceFieldIndex), "PosWindForceEntity");
			AddElementFieldInfo("PosWindForceEntity", "PwfDescription", typeof(System.String), false, false, false, true, (int)PosWindForceFieldIndex.PwfDescription, 50, 0, 0);
			// The primary key is a two-character string.
			AddElementFieldInfo("PosWindForceEntity", "PwfId", typeof(System.String), true, false, false, false, (int)PosWindForceFieldIndex.PwfId, 2, 0, 0);
			// The minimum and maximum speeds are separate nullable decimal(18,2) fields. Nothing
			// here requires the minimum to be at or below the maximum.
			AddElementFieldInfo("PosWindForceEntity", "PwfMaxSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosWindForceFieldIndex.PwfMaxSpeed, 0, 2, 18);
			AddElementFieldInfo("PosWindForceEntity", "PwfMinSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)PosWindForceFieldIndex.PwfMinSpeed, 0, 2, 18);
			AddElementFieldInfo("PosWindForceEntity", "PwfName", typeof(System.String), false, false, false, true, (int)PosWindForceFieldIndex.PwfName, 30, 0, 0);
			// Precision 10 matches the number of digits in Int32.MaxValue (2147483647), so any int
			// value fits. Scale is 0 because the field is an integer.
			AddElementFieldInfo("PosWindForceEntity", "PwfScale", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)PosWindForceFieldIndex.PwfScale, 0, 0, 10);
			AddElementFieldInfo("PosWindForceEntity", "PwfUpdatedBy", typeof(System.String), false, false, false, false, (int)PosWindForceFieldIndex.PwfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosWindForceEntity", "PwfUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PosWindForceFieldIndex.PwfUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PosWindForceEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PosWindForceFieldIndex.Rowguid, 0, 0, 0);
			// WavId matches PosWaveEntity's one-character key in type and length, but here it is
			// flagged neither as a foreign key nor as required.
			AddElementFieldInfo("PosWindForceEntity", "WavId", typeof(System.String), false, false, false, true, (int)PosWindForceFieldIndex.WavId, 1, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the PpmmakerEntity type</summary>
		private void InitPpmmakerEntityInfos()
		{
			// This call binds PpmmakerFieldIndex to "PpmmakerEntity". The calls below are listed
			// alphabetically, and each one carries its own enum index.
			AddFieldIndexEnumForElementName(typeof(PpmmakerFieldIndex), "PpmmakerEntity");
			// Most contact fields in this entity are nullable strings whose only rule is the max
			// length given here, such as 200 characters for the address.
			AddElementFieldInfo("PpmmakerEntity", "CmpAddr", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpAddr, 200, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpAuxcode", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpAuxcode, 6, 0, 0);
			// This is a non-nullable Boolean, so every row holds true or false. SpnIsDeleted in
			// SeaPassageNoonSynopsisEntity is nullable instead.
			AddElementFieldInfo("PpmmakerEntity", "CmpDeleted", typeof(System.Boolean), false, false, false, false, (int)PpmmakerFieldIndex.CmpDeleted, 0, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpEmail", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpEmail, 50, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpFax", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpFax, 30, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpHeadOffice", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpHeadOffice, 12, 0, 0);
			// CmpId is the only primary-key field in this entity: a required 12-character string.
			AddElementFieldInfo("PpmmakerEntity", "CmpId", typeof(System.String), true, false, false, false, (int)PpmmakerFieldIndex.CmpId, 12, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpImoNumber", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpImoNumber, 20, 0, 0);
			// For a Byte field, precision 3 covers the full 0 to 255 range. The field is required.
			AddElementFieldInfo("PpmmakerEntity", "CmpIso9000", typeof(System.Byte), false, false, false, false, (int)PpmmakerFieldIndex.CmpIso9000, 0, 0, 3);
			AddElementFieldInfo("PpmmakerEntity", "CmpLocCode", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpLocCode, 4, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpLogoName", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpLogoName, 60, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpMobile", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpMobile, 30, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpName", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpName, 100, 0, 0);
			// A max length of 2147483647, which is Int32.MaxValue, places no practical length
			// limit on this text field. The same value appears on the audit old and new values and
			// on the login extra details.
			AddElementFieldInfo("PpmmakerEntity", "CmpNote", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpNote, 2147483647, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpPostCode", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpPostCode, 15, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpPreferredCom", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpPreferredCom, 6, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpRatingId", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpRatingId, 2, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpState", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpState, 30, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpTelephone", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpTelephone, 30, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpTelex", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpTelex, 20, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpTown", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpTown, 60, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpUpdatedBy", typeof(System.String), false, false, false, false, (int)PpmmakerFieldIndex.CmpUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)PpmmakerFieldIndex.CmpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PpmmakerEntity", "CmpWww", typeof(System.String), false, false, false, true, (int)PpmmakerFieldIndex.CmpWww, 50, 0, 0);
			// CntId is the only field flagged as a foreign key in this entity. It is nullable and
			// four characters long.
			AddElementFieldInfo("PpmmakerEntity", "CntId", typeof(System.String), false, true, false, true, (int)PpmmakerFieldIndex.CntId, 4, 0, 0);
			// Rowguid comes last because the calls are in alphabetical order. Its position in the
			// field set comes from the enum index passed in, not from where the call appears.
			AddElementFieldInfo("PpmmakerEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)PpmmakerFieldIndex.Rowguid, 0, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the SeaPassageNoonSynopsisEntity type</summary>
		private void InitSeaPassageNoonSynopsisEntityInfos()
		{
			// This call binds SeaPassageNoonSynopsisFieldIndex to "SeaPassageNoonSynopsisEntity".
			AddFieldIndexEnumForElementName(typeof(SeaPassageNoonSynopsisFieldIndex), "SeaPassageNoonSynopsisEntity");
			// Both PlkId fields are nullable foreign keys of 12 characters.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "PlkIdSignificantCurrent", typeof(System.String), false, true, false, true, (int)SeaPassageNoonSynopsisFieldIndex.PlkIdSignificantCurrent, 12, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "PlkIdType", typeof(System.String), false, true, false, true, (int)SeaPassageNoonSynopsisFieldIndex.PlkIdType, 12, 0, 0);
			// PosId and SpaId have the same type and length as in PosSeaPassageRunningHourEntity.
			// Here, though, they are not flagged as foreign keys.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "PosId", typeof(System.String), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.PosId, 12, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeaPassageNoonSynopsisFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpaId", typeof(System.String), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpaId, 12, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnComment", typeof(System.String), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnComment, 250, 0, 0);
			// decimal(10,2): up to 8 integer digits and 2 fraction digits, so for example 359.25
			// fits.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnCourse", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnCourse, 0, 2, 10);
			// Unlike in PosSeaPassageRunningHourEntity, the creation audit fields here are
			// nullable, so a synopsis row can be stored without them.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnCreatedBy", typeof(System.String), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnCreatedBy, 20, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnCreatedOn, 0, 0, 0);
			// decimal(18,3) keeps three fraction digits, so a distance such as 12345.678 is held
			// exactly, with up to 15 digits before the point. SpnDistOnPassage,
			// SpnMasterOrderSpeed and SpnSpeedOverGround share this shape.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnDistByEngine", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnDistByEngine, 0, 3, 18);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnDistOnPassage", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnDistOnPassage, 0, 3, 18);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnEffect", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnEffect, 0, 2, 18);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnFrom, 0, 0, 0);
			// SpnId is the entity's sole primary key and the only non-nullable field besides
			// Rowguid.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnId", typeof(System.String), true, false, false, false, (int)SeaPassageNoonSynopsisFieldIndex.SpnId, 12, 0, 0);
			// Being Nullable<bool>, this flag has three states, and null is distinct from false.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnIsDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnIsDeleted, 0, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnMasterOrderSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnMasterOrderSpeed, 0, 3, 18);
			// Scale 4 gives this speed more fraction digits than any other decimal in the file,
			// leaving 14 integer digits within precision 18.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnSpeed, 0, 4, 18);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnSpeedOverGround", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnSpeedOverGround, 0, 3, 18);
			// The time difference uses the same decimal(10,2) shape as SpnCourse, for example
			// 5.50.
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnTimeDifference", typeof(System.Nullable<System.Decimal>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnTimeDifference, 0, 2, 10);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnTo", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnTo, 0, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnUpdatedBy", typeof(System.String), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SeaPassageNoonSynopsisEntity", "SpnUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)SeaPassageNoonSynopsisFieldIndex.SpnUpdatedOn, 0, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the SEEMPAuditEventLogEntity type</summary>
		private void InitSEEMPAuditEventLogEntityInfos()
		{
			// The element name is written "SEEMPAuditEventLogEntity", with a different
			// capitalisation from "SeempAuditEventTypeEntity". Each string is used exactly as it
			// is written alongside its own enum.
			AddFieldIndexEnumForElementName(typeof(SEEMPAuditEventLogFieldIndex), "SEEMPAuditEventLogEntity");
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "RoleIdentifier", typeof(System.String), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.RoleIdentifier, 20, 0, 0);
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.Rowguid, 0, 0, 0);
			// All four creation and update audit fields in this entity are required.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeCreatedBy", typeof(System.String), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.SaeCreatedBy, 20, 0, 0);
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.SaeCreatedOn, 0, 0, 0);
			// The event text is nullable and capped at 100 characters.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeEvent", typeof(System.String), false, false, false, true, (int)SEEMPAuditEventLogFieldIndex.SaeEvent, 100, 0, 0);
			// SaeId is the primary key: a required 12-character string.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeId", typeof(System.String), true, false, false, false, (int)SEEMPAuditEventLogFieldIndex.SaeId, 12, 0, 0);
			// The new and old values are both nullable and unbounded in length (Int32.MaxValue),
			// so either side of a change can be absent.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeNewValue", typeof(System.String), false, false, false, true, (int)SEEMPAuditEventLogFieldIndex.SaeNewValue, 2147483647, 0, 0);
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeOldValue", typeof(System.String), false, false, false, true, (int)SEEMPAuditEventLogFieldIndex.SaeOldValue, 2147483647, 0, 0);
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeUpdatedBy", typeof(System.String), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.SaeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.SaeUpdatedOn, 0, 0, 0);
			// SaeUpdatedUtc is a separate required DateTime next to SaeUpdatedOn. The metadata
			// does not tie the two values together.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SaeUpdatedUtc", typeof(System.DateTime), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.SaeUpdatedUtc, 0, 0, 0);
			// SalNewStatusId is a nullable foreign key, unlike the two foreign keys that follow
			// it.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SalNewStatusId", typeof(System.String), false, true, false, true, (int)SEEMPAuditEventLogFieldIndex.SalNewStatusId, 12, 0, 0);
			// SatId is a required foreign key. It has the same type and length as
			// SeempAuditEventTypeEntity's SatId primary key.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SatId", typeof(System.String), false, true, false, false, (int)SEEMPAuditEventLogFieldIndex.SatId, 12, 0, 0);
			// SphId is also a required foreign key, so every log row must carry both SatId and
			// SphId.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "SphId", typeof(System.String), false, true, false, false, (int)SEEMPAuditEventLogFieldIndex.SphId, 12, 0, 0);
			// VesId is required here but is not flagged as a foreign key, whereas
			// VesAccommodationEntity marks its VesId as one.
			AddElementFieldInfo("SEEMPAuditEventLogEntity", "VesId", typeof(System.String), false, false, false, false, (int)SEEMPAuditEventLogFieldIndex.VesId, 12, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the SeempAuditEventTypeEntity type</summary>
		private void InitSeempAuditEventTypeEntityInfos()
		{
			// This call binds SeempAuditEventTypeFieldIndex to "SeempAuditEventTypeEntity".
			AddFieldIndexEnumForElementName(typeof(SeempAuditEventTypeFieldIndex), "SeempAuditEventTypeEntity");
			AddElementFieldInfo("SeempAuditEventTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SeempAuditEventTypeFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("SeempAuditEventTypeEntity", "SatCreatedBy", typeof(System.String), false, false, false, false, (int)SeempAuditEventTypeFieldIndex.SatCreatedBy, 20, 0, 0);
			AddElementFieldInfo("SeempAuditEventTypeEntity", "SatCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SeempAuditEventTypeFieldIndex.SatCreatedOn, 0, 0, 0);
			// SatId is the primary key: a 12-character string that the audit log's SatId matches
			// in type and length.
			AddElementFieldInfo("SeempAuditEventTypeEntity", "SatId", typeof(System.String), true, false, false, false, (int)SeempAuditEventTypeFieldIndex.SatId, 12, 0, 0);
			// The name is the only nullable field in this entity.
			AddElementFieldInfo("SeempAuditEventTypeEntity", "SatName", typeof(System.String), false, false, false, true, (int)SeempAuditEventTypeFieldIndex.SatName, 100, 0, 0);
			AddElementFieldInfo("SeempAuditEventTypeEntity", "SatUpdatedBy", typeof(System.String), false, false, false, false, (int)SeempAuditEventTypeFieldIndex.SatUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SeempAuditEventTypeEntity", "SatUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SeempAuditEventTypeFieldIndex.SatUpdatedOn, 0, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the SwellHeightEntity type</summary>
		private void InitSwellHeightEntityInfos()
		{
			// This call binds SwellHeightFieldIndex to "SwellHeightEntity".
			AddFieldIndexEnumForElementName(typeof(SwellHeightFieldIndex), "SwellHeightEntity");
			AddElementFieldInfo("SwellHeightEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SwellHeightFieldIndex.Rowguid, 0, 0, 0);
			// Minimum and maximum heights are nullable ints with precision 10. Neither is
			// required, and no ordering between them is declared.
			AddElementFieldInfo("SwellHeightEntity", "ShwMaxHeight", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SwellHeightFieldIndex.ShwMaxHeight, 0, 0, 10);
			AddElementFieldInfo("SwellHeightEntity", "ShwMinHeight", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SwellHeightFieldIndex.ShwMinHeight, 0, 0, 10);
			// The primary key is a single character, the same as PosWaveEntity and
			// SwellLengthEntity.
			AddElementFieldInfo("SwellHeightEntity", "SwhId", typeof(System.String), true, false, false, false, (int)SwellHeightFieldIndex.SwhId, 1, 0, 0);
			// Note that the height bounds above use the "Shw" prefix, while the key, name and
			// audit fields use "Swh". The strings are used exactly as they are written.
			AddElementFieldInfo("SwellHeightEntity", "SwhName", typeof(System.String), false, false, false, true, (int)SwellHeightFieldIndex.SwhName, 30, 0, 0);
			AddElementFieldInfo("SwellHeightEntity", "SwhUpdatedBy", typeof(System.String), false, false, false, false, (int)SwellHeightFieldIndex.SwhUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SwellHeightEntity", "SwhUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SwellHeightFieldIndex.SwhUpdatedOn, 0, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the SwellLengthEntity type</summary>
		private void InitSwellLengthEntityInfos()
		{
			// This call binds SwellLengthFieldIndex to "SwellLengthEntity".
			AddFieldIndexEnumForElementName(typeof(SwellLengthFieldIndex), "SwellLengthEntity");
			AddElementFieldInfo("SwellLengthEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SwellLengthFieldIndex.Rowguid, 0, 0, 0);
			// SwlId is the one-character primary key.
			AddElementFieldInfo("SwellLengthEntity", "SwlId", typeof(System.String), true, false, false, false, (int)SwellLengthFieldIndex.SwlId, 1, 0, 0);
			// The length bounds mirror the height bounds: nullable ints with precision 10.
			AddElementFieldInfo("SwellLengthEntity", "SwlMaxLength", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SwellLengthFieldIndex.SwlMaxLength, 0, 0, 10);
			AddElementFieldInfo("SwellLengthEntity", "SwlMinLength", typeof(System.Nullable<System.Int32>), false, false, false, true, (int)SwellLengthFieldIndex.SwlMinLength, 0, 0, 10);
			AddElementFieldInfo("SwellLengthEntity", "SwlName", typeof(System.String), false, false, false, true, (int)SwellLengthFieldIndex.SwlName, 30, 0, 0);
			AddElementFieldInfo("SwellLengthEntity", "SwlUpdatedBy", typeof(System.String), false, false, false, false, (int)SwellLengthFieldIndex.SwlUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SwellLengthEntity", "SwlUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SwellLengthFieldIndex.SwlUpdatedOn, 0, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the SystemAreaSubCategoryEntity type</summary>
		private void InitSystemAreaSubCategoryEntityInfos()
		{
			// This call binds SystemAreaSubCategoryFieldIndex to "SystemAreaSubCategoryEntity".
			AddFieldIndexEnumForElementName(typeof(SystemAreaSubCategoryFieldIndex), "SystemAreaSubCategoryEntity");
			// NtyId is a required six-character foreign key, so every sub-category row must carry
			// one.
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "NtyId", typeof(System.String), false, true, false, false, (int)SystemAreaSubCategoryFieldIndex.NtyId, 6, 0, 0);
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)SystemAreaSubCategoryFieldIndex.Rowguid, 0, 0, 0);
			// The active flag is a non-nullable Boolean, so every row holds true or false.
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "VsaActive", typeof(System.Boolean), false, false, false, false, (int)SystemAreaSubCategoryFieldIndex.VsaActive, 0, 0, 0);
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "VsaCreatedBy", typeof(System.String), false, false, false, false, (int)SystemAreaSubCategoryFieldIndex.VsaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "VsaCreatedOn", typeof(System.DateTime), false, false, false, false, (int)SystemAreaSubCategoryFieldIndex.VsaCreatedOn, 0, 0, 0);
			// VsaId is the 12-character primary key.
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "VsaId", typeof(System.String), true, false, false, false, (int)SystemAreaSubCategoryFieldIndex.VsaId, 12, 0, 0);
			// The sub-system area text is required and capped at 100 characters.
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "VsaSubSystemArea", typeof(System.String), false, false, false, false, (int)SystemAreaSubCategoryFieldIndex.VsaSubSystemArea, 100, 0, 0);
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "VsaUpdatedBy", typeof(System.String), false, false, false, false, (int)SystemAreaSubCategoryFieldIndex.VsaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("SystemAreaSubCategoryEntity", "VsaUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)SystemAreaSubCategoryFieldIndex.VsaUpdatedOn, 0, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the TradeTypeEntity type</summary>
		private void InitTradeTypeEntityInfos()
		{
			// This call binds TradeTypeFieldIndex to "TradeTypeEntity".
			AddFieldIndexEnumForElementName(typeof(TradeTypeFieldIndex), "TradeTypeEntity");
			// This is the only Rowguid in this file that is typed Nullable<Guid> and flagged
			// nullable. Every other entity's Rowguid is a required Guid.
			AddElementFieldInfo("TradeTypeEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true, (int)TradeTypeFieldIndex.Rowguid, 0, 0, 0);
			// The abbreviation is a required single character.
			AddElementFieldInfo("TradeTypeEntity", "TrdAbbr", typeof(System.String), false, false, false, false, (int)TradeTypeFieldIndex.TrdAbbr, 1, 0, 0);
			AddElementFieldInfo("TradeTypeEntity", "TrdDeleted", typeof(System.Boolean), false, false, false, false, (int)TradeTypeFieldIndex.TrdDeleted, 0, 0, 0);
			// TrdId is the 12-character primary key.
			AddElementFieldInfo("TradeTypeEntity", "TrdId", typeof(System.String), true, false, false, false, (int)TradeTypeFieldIndex.TrdId, 12, 0, 0);
			// Unlike most name fields in this file, TrdName is required. Its limit is 20
			// characters.
			AddElementFieldInfo("TradeTypeEntity", "TrdName", typeof(System.String), false, false, false, false, (int)TradeTypeFieldIndex.TrdName, 20, 0, 0);
			AddElementFieldInfo("TradeTypeEntity", "TrdUpdatedBy", typeof(System.String), false, false, false, false, (int)TradeTypeFieldIndex.TrdUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("TradeTypeEntity", "TrdUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)TradeTypeFieldIndex.TrdUpdatedOn, 0, 0, 0);
			// VlkIdCargoSpecification is a nullable 12-character foreign key, so a trade type may
			// have no cargo specification.
			AddElementFieldInfo("TradeTypeEntity", "VlkIdCargoSpecification", typeof(System.String), false, true, false, true, (int)TradeTypeFieldIndex.VlkIdCargoSpecification, 12, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the UserFleetEntity type</summary>
		private void InitUserFleetEntityInfos()
		{
			// This call binds UserFleetFieldIndex to "UserFleetEntity".
			AddFieldIndexEnumForElementName(typeof(UserFleetFieldIndex), "UserFleetEntity");
			// FltId is a required 12-character foreign key.
			AddElementFieldInfo("UserFleetEntity", "FltId", typeof(System.String), false, true, false, false, (int)UserFleetFieldIndex.FltId, 12, 0, 0);
			AddElementFieldInfo("UserFleetEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserFleetFieldIndex.Rowguid, 0, 0, 0);
			// UftId is the entity's own 12-character primary key, separate from the two foreign
			// keys.
			AddElementFieldInfo("UserFleetEntity", "UftId", typeof(System.String), true, false, false, false, (int)UserFleetFieldIndex.UftId, 12, 0, 0);
			AddElementFieldInfo("UserFleetEntity", "UftUpdatedBy", typeof(System.String), false, false, false, false, (int)UserFleetFieldIndex.UftUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("UserFleetEntity", "UftUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)UserFleetFieldIndex.UftUpdatedOn, 0, 0, 0);
			// UsrId is the second required foreign key. At 20 characters it is longer than the 12
			// used by FltId and the other ids.
			AddElementFieldInfo("UserFleetEntity", "UsrId", typeof(System.String), false, true, false, false, (int)UserFleetFieldIndex.UsrId, 20, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the UserLastLoginLogEntity type</summary>
		private void InitUserLastLoginLogEntityInfos()
		{
			// This call binds UserLastLoginLogFieldIndex to "UserLastLoginLogEntity". No field in
			// this entity is flagged as a foreign key.
			AddFieldIndexEnumForElementName(typeof(UserLastLoginLogFieldIndex), "UserLastLoginLogEntity");
			// The application id allows 150 characters and may be null.
			AddElementFieldInfo("UserLastLoginLogEntity", "AppId", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.AppId, 150, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "ConnectionId", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.ConnectionId, 200, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)UserLastLoginLogFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgClientAppVersion", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgClientAppVersion, 60, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgClientDeviceName", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgClientDeviceName, 60, 0, 0);
			// The extra-details text is nullable and unbounded (Int32.MaxValue).
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgClientExtraDetails", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgClientExtraDetails, 2147483647, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgClientIpAddress", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgClientIpAddress, 60, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgClientOs", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgClientOs, 60, 0, 0);
			// UlgId, the primary key, is the only required field besides Rowguid.
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgId", typeof(System.String), true, false, false, false, (int)UserLastLoginLogFieldIndex.UlgId, 12, 0, 0);
			// The success flag is Nullable<bool>, so an attempt may have no recorded outcome.
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgIsSuccess", typeof(System.Nullable<System.Boolean>), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgIsSuccess, 0, 0, 0);
			// The attempt time is nullable as well, so a log row need not carry a timestamp.
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgLogInAttemptedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgLogInAttemptedOn, 0, 0, 0);
			// The login user id has the same 20-character length as UsrId in UserFleetEntity but
			// is not flagged as a foreign key.
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgLoginUserId", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgLoginUserId, 20, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgLoginUserName", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgLoginUserName, 60, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgSiteId", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgSiteId, 20, 0, 0);
			AddElementFieldInfo("UserLastLoginLogEntity", "UlgUserPrimaryRole", typeof(System.String), false, false, false, true, (int)UserLastLoginLogFieldIndex.UlgUserPrimaryRole, 20, 0, 0);
			
		}
		
		/// <summary>Initializes the FieldInfo objects for the VesAccommodationEntity type</summary>
		private void InitVesAccommodationEntityInfos()
		{
			// This call binds VesAccommodationFieldIndex to "VesAccommodationEntity".
			AddFieldIndexEnumForElementName(typeof(VesAccommodationFieldIndex), "VesAccommodationEntity");
			AddElementFieldInfo("VesAccommodationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, (int)VesAccommodationFieldIndex.Rowguid, 0, 0, 0);
			// VacId is a nullable 12-character foreign key.
			AddElementFieldInfo("VesAccommodationEntity", "VacId", typeof(System.String), false, true, false, true, (int)VesAccommodationFieldIndex.VacId, 12, 0, 0);
			// VamId is the 12-character primary key.
			AddElementFieldInfo("VesAccommodationEntity", "VamId", typeof(System.String), true, false, false, false, (int)VesAccommodationFieldIndex.VamId, 12, 0, 0);
			// The berth and cabin counts are required Int32 values with precision 10. The metadata
			// sets no minimum, so zero or negative values pass it.
			AddElementFieldInfo("VesAccommodationEntity", "VamNumberBerths", typeof(System.Int32), false, false, false, false, (int)VesAccommodationFieldIndex.VamNumberBerths, 0, 0, 10);
			AddElementFieldInfo("VesAccommodationEntity", "VamNumberCabins", typeof(System.Int32), false, false, false, false, (int)VesAccommodationFieldIndex.VamNumberCabins, 0, 0, 10);
			AddElementFieldInfo("VesAccommodationEntity", "VamUpdatedBy", typeof(System.String), false, false, false, false, (int)VesAccommodationFieldIndex.VamUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("VesAccommodationEntity", "VamUpdatedOn", typeof(System.DateTime), false, false, false, false, (int)VesAccommodationFieldIndex.VamUpdatedOn, 0, 0, 0);
			// VesId is a required foreign key, so every accommodation row must point to a vessel
			// id. SEEMPAuditEventLogEntity's VesId is required too but is not flagged as a foreign
			// key.
			AddElementFieldInfo("VesAccommodationEntity", "VesId", typeof(System.String), false, true, false, false, (int)VesAccommodationFieldIndex.VesId, 12, 0, 0);
			
		}
		
	}
}

#pragma warning restore 1591
