/*
 * Registers LLBLGen Pro field metadata for five entities, with one private initializer per entity.
 * Each initializer first ties the entity's field-index enum to an element name string. It then
 * adds one entry per field giving its CLR type, its primary-key, foreign-key, read-only and
 * nullable flags, its enum-derived index, its maximum length, its scale and its precision. The
 * element name string is the key shared by both kinds of call, so it must be spelled identically
 * within an initializer; a variant spelling would file the fields under a different element. The
 * entries are stored through methods inherited from FieldInfoProviderBase.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which provides the field information objects for the entities of this project.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>
		/// Describes the event entity's fields. Its key is composite: only PosId, PsfId and VesId
		/// pass true as the primary-key flag, and all three pass false as nullable, so a row needs
		/// all three values before it can be identified. Every field passes false as read-only.
		/// Most of the other fields are nullable, so a newly created entity can leave them unset.
		/// </summary>
		private void InitPosporteventEntityInfos()
		{
			// Registering the enum under "PosporteventEntity" links that name to
			// PosporteventFieldIndex. Every following call casts a member of the same enum to int
			// as its field index, so the enum and these calls must describe the same set of
			// fields; pairing a name with another member's index would attach this metadata to the
			// wrong slot.
			AddFieldIndexEnumForElementName(typeof(PosporteventFieldIndex), "PosporteventEntity");
			// Arguments after the field name follow LLBLGen Pro's order: CLR type, is primary key,
			// is foreign key, is read-only, is nullable, field index, maximum length, scale,
			// precision. Here that gives a nullable string of at most 12 characters that is
			// neither a key nor a foreign key. Scale and precision stay 0 because they only apply
			// to numeric types.
			AddElementFieldInfo("PosporteventEntity", "CrwId", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "CrwIdTp", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.CrwIdTp, 12, 0, 0);
			// The first field in this entity with the foreign-key flag set. It is also nullable,
			// so an event can be stored without this reference; the same true-and-nullable pairing
			// recurs on the other non-key foreign keys below.
			AddElementFieldInfo("PosporteventEntity", "PbmIdBarMovement", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PbmIdBarMovement, 12, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PbnId", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PbnId, 12, 0, 0);
			// A maximum length of 1 makes this a single-character foreign key, as are
			// PdrIdSwellDir and PdrIdWindDir below; a value of two or more characters exceeds the
			// declared size.
			AddElementFieldInfo("PosporteventEntity", "PdrIdCurrent", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PdrIdCurrent, 1, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PdrIdSwellDir", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PdrIdSwellDir, 1, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PdrIdWindDir", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PdrIdWindDir, 1, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PgrId", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PgrId, 12, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PlkIdDelayReason", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PlkIdDelayReason, 12, 0, 0);
			// Foreign key of length 12, like PlkIdOffHireType below, whereas PlkIdDelayReason
			// above has the same length but is not flagged as a foreign key.
			AddElementFieldInfo("PosporteventEntity", "PlkIdEventVerificationStatus", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PlkIdEventVerificationStatus, 12, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PlkIdOffHireType", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PlkIdOffHireType, 12, 0, 0);
			// First member of the composite key: true as primary key and as foreign key, false as
			// nullable, so the value both identifies the event and refers elsewhere.
			AddElementFieldInfo("PosporteventEntity", "PosId", typeof(string), true, true, false, false,  (int)PosporteventFieldIndex.PosId, 12, 0, 0);
			// Length 3 matches the length given to PpfId, the sole key of the fact-type entity
			// registered in InitPosportfacttypeEntityInfos, so values move between the two fields
			// without truncation.
			AddElementFieldInfo("PosporteventEntity", "PpfId", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PpfId, 3, 0, 0);
			// Scale 3 and precision 18 allow up to 15 digits before the decimal point and 3 after.
			// For example 123.456 fits, while 123.4567 has one more fractional digit than the
			// declared scale.
			AddElementFieldInfo("PosporteventEntity", "PsfAirTemp", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfAirTemp, 0, 3, 18);
			// Scale 2 and precision 18 leave 16 integer digits and 2 fractional ones, so 7.25 fits
			// while 7.255 has one fractional digit too many for the declared scale.
			AddElementFieldInfo("PosporteventEntity", "PsfApprovedHrs", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfApprovedHrs, 0, 2, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfBadWeatherDist", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfBadWeatherDist, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfBadWeatherHrs", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfBadWeatherHrs, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfBarPressure", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfBarPressure, 0, 3, 18);
			// The maximum length is int.MaxValue, far above the bounded text limits used
			// elsewhere, such as 255 for PsfDelayComment on the next line.
			AddElementFieldInfo("PosporteventEntity", "PsfComment", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PsfComment, 2147483647, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfDelayComment", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PsfDelayComment, 255, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfDelayDuration", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDelayDuration, 0, 2, 18);
			// Boolean and DateTime fields have no length, scale or precision, so all three
			// trailing arguments are 0.
			AddElementFieldInfo("PosporteventEntity", "PsfDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDeleted, 0, 0, 0);
			// Precision 6 with scale 2 leaves four integer digits, so the largest magnitude is
			// 9999.99, much narrower than PsfDistanceDrifted on the next line, which uses
			// precision 18.
			AddElementFieldInfo("PosporteventEntity", "PsfDistance", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDistance, 0, 2, 6);
			AddElementFieldInfo("PosporteventEntity", "PsfDistanceDrifted", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDistanceDrifted, 0, 2, 18);
			// A Single field carries precision 24 and scale 0; every floating-point field in this
			// entity follows that same pattern.
			AddElementFieldInfo("PosporteventEntity", "PsfDo", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDo, 0, 0, 24);
			// Precision 6 and scale 2 again give a maximum magnitude of 9999.99, the same bounds
			// as PsfDistance.
			AddElementFieldInfo("PosporteventEntity", "PsfDoother", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDoother, 0, 2, 6);
			AddElementFieldInfo("PosporteventEntity", "PsfDraftMeanD", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDraftMeanD, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfDraftMidD", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDraftMidD, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfDrftAftD", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDrftAftD, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfDrftFwdD", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDrftFwdD, 0, 3, 18);
			// PsfDur is text of up to 7 characters while PsfDurD on the next line is a Single.
			// They are separate fields, and nothing here keeps one consistent with the other.
			AddElementFieldInfo("PosporteventEntity", "PsfDur", typeof(System.String), false, false, false, true,  (int)PosporteventFieldIndex.PsfDur, 7, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfDurD", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosporteventFieldIndex.PsfDurD, 0, 0, 24);
			AddElementFieldInfo("PosporteventEntity", "PsfElDiesAlt", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfElDiesAlt, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfElShaftGen", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfElShaftGen, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfElTurbAlt", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfElTurbAlt, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfEndReading", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfEndReading, 0, 2, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfEnergyUsed", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfEnergyUsed, 0, 2, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfFoMe", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosporteventFieldIndex.PsfFoMe, 0, 0, 24);
			AddElementFieldInfo("PosporteventEntity", "PsfFoother", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosporteventFieldIndex.PsfFoother, 0, 0, 24);
			// PsfFrom and PsfTo are both nullable DateTime fields, so an event may carry either
			// bound, both or neither; no ordering between them is enforced here.
			AddElementFieldInfo("PosporteventEntity", "PsfFrom", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosporteventFieldIndex.PsfFrom, 0, 0, 0);
			// Decimal with precision 6 and scale 2, so the maximum magnitude is 9999.99, the same
			// bounds as PsfGoother.
			AddElementFieldInfo("PosporteventEntity", "PsfGo", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfGo, 0, 2, 6);
			AddElementFieldInfo("PosporteventEntity", "PsfGoother", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfGoother, 0, 2, 6);
			// Second member of the composite key. Unlike PosId and VesId it is not flagged as a
			// foreign key. It is not nullable.
			AddElementFieldInfo("PosporteventEntity", "PsfId", typeof(string), true, false, false, false,  (int)PosporteventFieldIndex.PsfId, 12, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfIsDataCorrected", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfIsDataCorrected, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfIsDrifted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfIsDrifted, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfIsEventInIceCondition", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfIsEventInIceCondition, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfIsInBound", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfIsInBound, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfIsIncompleteEvent", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfIsIncompleteEvent, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfIsOnAnchorage", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfIsOnAnchorage, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfLastRobEventDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosporteventFieldIndex.PsfLastRobEventDate, 0, 0, 0);
			// Precision 10 and scale 2 give eight integer digits, so the largest value is
			// 99999999.99; PsfLngOther uses the same bounds.
			AddElementFieldInfo("PosporteventEntity", "PsfLngMe", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfLngMe, 0, 2, 10);
			AddElementFieldInfo("PosporteventEntity", "PsfLngOther", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfLngOther, 0, 2, 10);
			// Byte fields carry precision 3 because three digits cover the whole byte range of 0
			// to 255; PsfOut below uses the same settings.
			AddElementFieldInfo("PosporteventEntity", "PsfLop", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)PosporteventFieldIndex.PsfLop, 0, 0, 3);
			AddElementFieldInfo("PosporteventEntity", "PsfLsfo", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosporteventFieldIndex.PsfLsfo, 0, 0, 24);
			AddElementFieldInfo("PosporteventEntity", "PsfLsfoOther", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosporteventFieldIndex.PsfLsfoOther, 0, 0, 24);
			// Int32 fields carry precision 10 because int.MaxValue, 2147483647, has ten digits;
			// every Int32 field in this file uses that value.
			AddElementFieldInfo("PosporteventEntity", "PsfNonReeferCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PosporteventFieldIndex.PsfNonReeferCount, 0, 0, 10);
			AddElementFieldInfo("PosporteventEntity", "PsfNoOfSupernumeraries", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PosporteventFieldIndex.PsfNoOfSupernumeraries, 0, 0, 10);
			// Nullable flag, so this field can be true, false or unset; the same applies to the
			// other Nullable<bool> fields in this entity.
			AddElementFieldInfo("PosporteventEntity", "PsfOffHire", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosporteventFieldIndex.PsfOffHire, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfOut", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)PosporteventFieldIndex.PsfOut, 0, 0, 3);
			// Precision 8 with scale 0 allows whole numbers only, up to 99999999. A value such as
			// 12.5 has a fractional digit that the zero scale does not allow.
			AddElementFieldInfo("PosporteventEntity", "PsfQuantity", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfQuantity, 0, 0, 8);
			AddElementFieldInfo("PosporteventEntity", "PsfReeferCount", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PosporteventFieldIndex.PsfReeferCount, 0, 0, 10);
			// Text limited to 20 characters, unlike the unbounded PsfReferenceInfo on the next
			// line.
			AddElementFieldInfo("PosporteventEntity", "PsfReferenceId", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PsfReferenceId, 20, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfReferenceInfo", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PsfReferenceInfo, 2147483647, 0, 0);
			// Bounded text of at most 200 characters.
			AddElementFieldInfo("PosporteventEntity", "PsfRobMismatchReason", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PsfRobMismatchReason, 200, 0, 0);
			// One of the few Psf-prefixed fields flagged as a foreign key. Like PsfSeaHeig and
			// PsfSeaState below, it is a single-character nullable reference.
			AddElementFieldInfo("PosporteventEntity", "PsfSeaDir", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PsfSeaDir, 1, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfSeaHeig", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PsfSeaHeig, 1, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfSeaState", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PsfSeaState, 1, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfSeaTemp", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfSeaTemp, 0, 3, 18);
			// A foreign key of length 12 that is nullable, like the other non-key references in
			// this entity.
			AddElementFieldInfo("PosporteventEntity", "PsfSecurity", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PsfSecurity, 12, 0, 0);
			// Nullable Int32 with precision 10.
			AddElementFieldInfo("PosporteventEntity", "PsfShipTime", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PosporteventFieldIndex.PsfShipTime, 0, 0, 10);
			// Decimal with scale 3 and precision 18, as for the other measurement fields in this
			// entity.
			AddElementFieldInfo("PosporteventEntity", "PsfSpeedOverGround", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfSpeedOverGround, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfStartReading", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfStartReading, 0, 2, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfTimeAnchored", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfTimeAnchored, 0, 2, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfTimeDrifted", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfTimeDrifted, 0, 2, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfTo", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosporteventFieldIndex.PsfTo, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfTotalCrewOnboard", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PosporteventFieldIndex.PsfTotalCrewOnboard, 0, 0, 10);
			AddElementFieldInfo("PosporteventEntity", "PsfTotalPassenger", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PosporteventFieldIndex.PsfTotalPassenger, 0, 0, 10);
			AddElementFieldInfo("PosporteventEntity", "PsfTrueWindDirection", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfTrueWindDirection, 0, 3, 18);
			AddElementFieldInfo("PosporteventEntity", "PsfTrueWindSpeed", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfTrueWindSpeed, 0, 3, 18);
			// In this entity the updated-by and updated-on fields are nullable. In the
			// attribute-data, mapping and planning-activity entities below, their counterparts are
			// non-nullable.
			AddElementFieldInfo("PosporteventEntity", "PsfUpdatedBy", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PsfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosporteventFieldIndex.PsfUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "PsfWaterDensity", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosporteventFieldIndex.PsfWaterDensity, 0, 3, 18);
			// A Single field with precision 24, matching the other floating-point fields in this
			// entity.
			AddElementFieldInfo("PosporteventEntity", "PsfWindSpeed", typeof(System.Nullable<System.Single>), false, false, false, true,  (int)PosporteventFieldIndex.PsfWindSpeed, 0, 0, 24);
			AddElementFieldInfo("PosporteventEntity", "PtrId", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.PtrId, 12, 0, 0);
			// Foreign key limited to two characters, the only length-2 field in this entity.
			AddElementFieldInfo("PosporteventEntity", "PwfIdWindForce", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.PwfIdWindForce, 2, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "RankId", typeof(string), false, false, false, true,  (int)PosporteventFieldIndex.RankId, 12, 0, 0);
			// Guid field that is neither a key nor nullable. Each of the five initializers in this
			// file registers a Rowguid with exactly these flags.
			AddElementFieldInfo("PosporteventEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosporteventFieldIndex.Rowguid, 0, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "SwhIdSwellHeig", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.SwhIdSwellHeig, 1, 0, 0);
			AddElementFieldInfo("PosporteventEntity", "SwlIdSwellLen", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.SwlIdSwellLen, 1, 0, 0);
			// Third member of the composite key, and flagged as a foreign key as well, like PosId.
			// Because it is not nullable, an event cannot be saved without a value here.
			AddElementFieldInfo("PosporteventEntity", "VesId", typeof(string), true, true, false, false,  (int)PosporteventFieldIndex.VesId, 12, 0, 0);
			// Last field of the event entity: another single-character, nullable foreign key.
			AddElementFieldInfo("PosporteventEntity", "WavIdWaveDir", typeof(string), false, true, false, true,  (int)PosporteventFieldIndex.WavIdWaveDir, 1, 0, 0);
		}
	
		/// <summary>
		/// Describes the attribute-data entity. PpeId is its only key field. Its created and
		/// updated fields and its deleted flag are non-nullable, so a row must have values for
		/// them, unlike the many optional fields of the event entity.
		/// </summary>
		private void InitPosPortEventAttributeDataEntityInfos()
		{
			// Ties PosPortEventAttributeDataFieldIndex to "PosPortEventAttributeDataEntity"; every
			// index below is cast from this enum.
			AddFieldIndexEnumForElementName(typeof(PosPortEventAttributeDataFieldIndex), "PosPortEventAttributeDataEntity");
			// Nullable foreign key of length 12, as is PlkIdRobtype on the next line.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PlkIdAttribute", typeof(string), false, true, false, true,  (int)PosPortEventAttributeDataFieldIndex.PlkIdAttribute, 12, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PlkIdRobtype", typeof(string), false, true, false, true,  (int)PosPortEventAttributeDataFieldIndex.PlkIdRobtype, 12, 0, 0);
			// The created-by text is limited to 20 characters and is not nullable, so inserts need
			// a value here.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeCreatedBy", typeof(string), false, false, false, false,  (int)PosPortEventAttributeDataFieldIndex.PpeCreatedBy, 20, 0, 0);
			// Plain DateTime rather than Nullable<DateTime>, consistent with the false nullable
			// flag; the same holds for PpeUpdatedOn.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosPortEventAttributeDataFieldIndex.PpeCreatedOn, 0, 0, 0);
			// Non-nullable Boolean, so every row holds an explicit true or false in this flag.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeDeleted", typeof(System.Boolean), false, false, false, false,  (int)PosPortEventAttributeDataFieldIndex.PpeDeleted, 0, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeGradeId", typeof(string), false, false, false, true,  (int)PosPortEventAttributeDataFieldIndex.PpeGradeId, 12, 0, 0);
			// The sole primary key of this entity, a non-nullable string of up to 12 characters.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeId", typeof(string), true, false, false, false,  (int)PosPortEventAttributeDataFieldIndex.PpeId, 12, 0, 0);
			// Free text limited to 2000 characters.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeReason", typeof(string), false, false, false, true,  (int)PosPortEventAttributeDataFieldIndex.PpeReason, 2000, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeTankId", typeof(string), false, false, false, true,  (int)PosPortEventAttributeDataFieldIndex.PpeTankId, 12, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeUpdatedBy", typeof(string), false, false, false, false,  (int)PosPortEventAttributeDataFieldIndex.PpeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosPortEventAttributeDataFieldIndex.PpeUpdatedOn, 0, 0, 0);
			// Scale 3 and precision 18, so for example 1234.567 fits while 1234.5678 has one
			// fractional digit too many.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PpeValue", typeof(System.Nullable<decimal>), false, false, false, true,  (int)PosPortEventAttributeDataFieldIndex.PpeValue, 0, 3, 18);
			// Same length, 12, as the event entity's PsfId, but here it is nullable and flagged
			// neither as a key nor as a foreign key.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "PsfId", typeof(string), false, false, false, true,  (int)PosPortEventAttributeDataFieldIndex.PsfId, 12, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosPortEventAttributeDataFieldIndex.Rowguid, 0, 0, 0);
			// Nullable string of up to 12 characters that is not flagged as a foreign key.
			AddElementFieldInfo("PosPortEventAttributeDataEntity", "SpaId", typeof(string), false, false, false, true,  (int)PosPortEventAttributeDataFieldIndex.SpaId, 12, 0, 0);
		}
	
		/// <summary>
		/// Describes the attribute-mapping entity. PemId is its only key field. PlkIdAttributes and
		/// PlkIdEventType are its two foreign keys, both nullable. The audit fields and the deleted
		/// flag are non-nullable, as in the attribute-data entity.
		/// </summary>
		private void InitPosPortEventAttributeMappingEntityInfos()
		{
			// Ties PosPortEventAttributeMappingFieldIndex to "PosPortEventAttributeMappingEntity".
			AddFieldIndexEnumForElementName(typeof(PosPortEventAttributeMappingFieldIndex), "PosPortEventAttributeMappingEntity");
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemCreatedBy", typeof(string), false, false, false, false,  (int)PosPortEventAttributeMappingFieldIndex.PemCreatedBy, 20, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosPortEventAttributeMappingFieldIndex.PemCreatedOn, 0, 0, 0);
			// Non-nullable Boolean, so a value must be supplied on every row.
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemDeleted", typeof(System.Boolean), false, false, false, false,  (int)PosPortEventAttributeMappingFieldIndex.PemDeleted, 0, 0, 0);
			// The sole key, non-nullable with a maximum of 12 characters.
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemId", typeof(string), true, false, false, false,  (int)PosPortEventAttributeMappingFieldIndex.PemId, 12, 0, 0);
			// Nullable Boolean, so this flag can be true, false or unset, and callers reading it
			// must handle the unset case; PemViewOnly below behaves the same way.
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemReadOnly", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosPortEventAttributeMappingFieldIndex.PemReadOnly, 0, 0, 0);
			// Nullable Int32 with precision 10, so rows may have no sort position at all.
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemSortIndex", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)PosPortEventAttributeMappingFieldIndex.PemSortIndex, 0, 0, 10);
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemUpdatedBy", typeof(string), false, false, false, false,  (int)PosPortEventAttributeMappingFieldIndex.PemUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)PosPortEventAttributeMappingFieldIndex.PemUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PemViewOnly", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosPortEventAttributeMappingFieldIndex.PemViewOnly, 0, 0, 0);
			// Nullable foreign key of length 12.
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PlkIdAttributes", typeof(string), false, true, false, true,  (int)PosPortEventAttributeMappingFieldIndex.PlkIdAttributes, 12, 0, 0);
			// Nullable foreign key of length 12, like PlkIdAttributes.
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "PlkIdEventType", typeof(string), false, true, false, true,  (int)PosPortEventAttributeMappingFieldIndex.PlkIdEventType, 12, 0, 0);
			AddElementFieldInfo("PosPortEventAttributeMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosPortEventAttributeMappingFieldIndex.Rowguid, 0, 0, 0);
		}
	
		/// <summary>
		/// Describes the fact-type entity. PpfId is its only key field and is at most 3 characters
		/// long, the same length the event entity gives its PpfId foreign key. No field in this
		/// initializer is flagged as a foreign key.
		/// </summary>
		private void InitPosportfacttypeEntityInfos()
		{
			// Ties PosportfacttypeFieldIndex to "PosportfacttypeEntity".
			AddFieldIndexEnumForElementName(typeof(PosportfacttypeFieldIndex), "PosportfacttypeEntity");
			AddElementFieldInfo("PosportfacttypeEntity", "PpfApplicableForRob", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfApplicableForRob, 0, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfCheckForIncompleteEvent", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfCheckForIncompleteEvent, 0, 0, 0);
			// Despite its name, this field is a nullable byte with precision 3, not a DateTime, so
			// it holds values from 0 to 255.
			AddElementFieldInfo("PosportfacttypeEntity", "PpfDate", typeof(System.Nullable<System.Byte>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfDate, 0, 0, 3);
			// Text limited to 350 characters, while PpfName below allows only 50.
			AddElementFieldInfo("PosportfacttypeEntity", "PpfDescription", typeof(string), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfDescription, 350, 0, 0);
			// Single-character nullable text, as is PpfLD.
			AddElementFieldInfo("PosportfacttypeEntity", "PpfFt", typeof(string), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfFt, 1, 0, 0);
			// The sole key, a non-nullable string of at most 3 characters.
			AddElementFieldInfo("PosportfacttypeEntity", "PpfId", typeof(string), true, false, false, false,  (int)PosportfacttypeFieldIndex.PpfId, 3, 0, 0);
			// The only non-nullable Boolean in this entity; every other flag here is
			// Nullable<bool> and may be unset.
			AddElementFieldInfo("PosportfacttypeEntity", "PpfIsConsumptionEvent", typeof(System.Boolean), false, false, false, false,  (int)PosportfacttypeFieldIndex.PpfIsConsumptionEvent, 0, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfIsIceEntryEvent", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfIsIceEntryEvent, 0, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfIsPortCall", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfIsPortCall, 0, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfIsRequiredForCorrection", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfIsRequiredForCorrection, 0, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfIsSeaPassage", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfIsSeaPassage, 0, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfLD", typeof(string), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfLD, 1, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfName", typeof(string), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfName, 50, 0, 0);
			// Same length, 3, as PpfId, but not flagged as a foreign key; PpfSpecial on the next
			// line has the same length.
			AddElementFieldInfo("PosportfacttypeEntity", "PpfParentId", typeof(string), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfParentId, 3, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfSpecial", typeof(string), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfSpecial, 3, 0, 0);
			// Unlike in the mapping and attribute-data entities, the updated-by and updated-on
			// fields here are nullable.
			AddElementFieldInfo("PosportfacttypeEntity", "PpfUpdatedBy", typeof(string), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "PpfUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)PosportfacttypeFieldIndex.PpfUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("PosportfacttypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)PosportfacttypeFieldIndex.Rowguid, 0, 0, 0);
		}
	
		/// <summary>
		/// Describes the planning-activity entity. PpaId is its only key field. PosId and VesId
		/// appear here as ordinary fields rather than key members. PosId is not flagged as a
		/// foreign key, while VesId is. The audit fields and the deleted flag are non-nullable.
		/// </summary>
		private void InitPOSPortPlanningActivityEntityInfos()
		{
			// Ties POSPortPlanningActivityFieldIndex to "POSPortPlanningActivityEntity". This name
			// differs in capitalization from the others, so it must be written exactly this way in
			// every call.
			AddFieldIndexEnumForElementName(typeof(POSPortPlanningActivityFieldIndex), "POSPortPlanningActivityEntity");
			// Nullable foreign key of length 12, like most reference fields of this entity.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "CmpIdAgent", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.CmpIdAgent, 12, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "CrwId", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.CrwId, 12, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "CrwIdTp", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.CrwIdTp, 12, 0, 0);
			// A foreign key limited to 3 characters, while DepId on the next line allows 6.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "CurId", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.CurId, 3, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "DepId", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.DepId, 6, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PlkIdCategory", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.PlkIdCategory, 12, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PlkIdStatus", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.PlkIdStatus, 12, 0, 0);
			// Nullable and not flagged as a foreign key, unlike the event entity, where PosId is a
			// key member and a foreign key.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PosId", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PosId, 12, 0, 0);
			// Scale 4 and precision 19 give 15 integer digits and 4 fractional ones, the widest
			// decimal in this file. For example 12345.6789 fits, while 1.23456 has one fractional
			// digit too many.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaAmount", typeof(System.Nullable<decimal>), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaAmount, 0, 4, 19);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaComments", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaComments, 1000, 0, 0);
			// Non-nullable text of at most 20 characters, so inserts must supply it; PpaUpdatedBy
			// follows the same rule.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaCreatedBy", typeof(string), false, false, false, false,  (int)POSPortPlanningActivityFieldIndex.PpaCreatedBy, 20, 0, 0);
			// Plain DateTime and non-nullable, as is PpaUpdatedOn.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSPortPlanningActivityFieldIndex.PpaCreatedOn, 0, 0, 0);
			// Non-nullable Boolean flag that each row must set.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaDeleted", typeof(System.Boolean), false, false, false, false,  (int)POSPortPlanningActivityFieldIndex.PpaDeleted, 0, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaDescription", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaDescription, 1000, 0, 0);
			// Nullable DateTime; together with PpaToDate, an activity may have either bound, both
			// or neither.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaFromDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaFromDate, 0, 0, 0);
			// The sole key, a non-nullable string of at most 12 characters.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaId", typeof(string), true, false, false, false,  (int)POSPortPlanningActivityFieldIndex.PpaId, 12, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaInspectorForename", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaInspectorForename, 50, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaInspectorSurname", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaInspectorSurname, 50, 0, 0);
			// Scale 2 and precision 18, narrower in fractional digits than PpaAmount's scale of 4.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaQuantity", typeof(System.Nullable<decimal>), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaQuantity, 0, 2, 18);
			// Text limited to 250 characters; PpaResponsibleRank and PpaTitle use the same limit.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaResponsiblePerson", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaResponsiblePerson, 250, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaResponsibleRank", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaResponsibleRank, 250, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaTitle", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaTitle, 250, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.PpaToDate, 0, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaUpdatedBy", typeof(string), false, false, false, false,  (int)POSPortPlanningActivityFieldIndex.PpaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "PpaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)POSPortPlanningActivityFieldIndex.PpaUpdatedOn, 0, 0, 0);
			// Nullable foreign key of length 12.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "RnkId", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.RnkId, 12, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)POSPortPlanningActivityFieldIndex.Rowguid, 0, 0, 0);
			// Limited to 15 characters and not flagged as a foreign key.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "UomIdUnit", typeof(string), false, false, false, true,  (int)POSPortPlanningActivityFieldIndex.UomIdUnit, 15, 0, 0);
			// Flagged as a foreign key and nullable here, whereas in the event entity VesId is a
			// required key member.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "VesId", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.VesId, 12, 0, 0);
			AddElementFieldInfo("POSPortPlanningActivityEntity", "VlkIdModule", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.VlkIdModule, 12, 0, 0);
			// Last field of the planning-activity entity: a nullable foreign key of length 12.
			AddElementFieldInfo("POSPortPlanningActivityEntity", "VlkIdStaffType", typeof(string), false, true, false, true,  (int)POSPortPlanningActivityFieldIndex.VlkIdStaffType, 12, 0, 0);
		}
	}
}
