/*
 * Registers field metadata for nine entities with the LLBLGen Pro field-info provider base. Each
 * Init method first ties a field-index enum type to an entity name, then adds one entry per field
 * giving its .NET type, its key, read-only and nullable flags, its position, and its length, scale
 * and precision. Within an entity the position arguments count up from 0 in the order the calls
 * are written, which is alphabetical by field name. Every entity here gets exactly one primary-key
 * field, a non-nullable 12-character string, plus a non-nullable Guid named Rowguid. The methods
 * are private, so only members of this partial class can run them.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>Class which implements the IFieldInfoProvider interface, so it knows about the fields in the database</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes the element infos of the entity 'AutoLogInemoextremeEntity'.</summary>
		private void InitAutoLogInemoextremeEntityInfos()
		{
			// Ties the AutoLogInemoextremeFieldIndex enum to the element name. Every
			// AddElementFieldInfo call below repeats the same name string, so a mismatch in either
			// spelling would put the fields under a different element than the enum.
			base.AddFieldIndexEnumForElementName(typeof(AutoLogInemoextremeFieldIndex), "AutoLogInemoextremeEntity");
			// Arguments after the .NET type follow LLBLGen's order: primary key, foreign key,
			// read-only, nullable, field index, max length, scale, precision. Here that gives a
			// required string of up to 20 characters at index 0 that is not a key. No field in
			// this file sets the read-only flag.
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieCreatedBy", typeof(System.String), false, false, false, false, 0, 20, 0, 0);
			// A plain DateTime with the nullable flag false, so the entity expects a value here.
			// Length, scale and precision are all 0 because none of them applies to a date.
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieCreatedOn", typeof(System.DateTime), false, false, false, false, 1, 0, 0, 0);
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieExtremeCategory", typeof(System.String), false, false, false, false, 2, 20, 0, 0);
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieExtremeType", typeof(System.String), false, false, false, false, 3, 20, 0, 0);
			// The only field in this entity with the primary-key flag set. Like every key in this
			// file, it is a non-nullable string capped at 12 characters.
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieId", typeof(System.String), true, false, false, false, 4, 12, 0, 0);
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieMmsi", typeof(System.String), false, false, false, false, 5, 20, 0, 0);
			// Nullable decimal with scale 3 and precision 19, so it allows up to 16 digits before
			// the point and 3 after. For example, 12.345 fits, while 12.3456 has one decimal place
			// more than the scale allows.
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AiePitch", typeof(System.Nullable<System.Decimal>), false, false, false, true, 6, 0, 3, 19);
			// A required DateTime that sits between the two nullable decimals only because of
			// alphabetical order. The index argument, 7, must stay equal to its position in the
			// sequence.
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieReceivedDateTime", typeof(System.DateTime), false, false, false, false, 7, 0, 0, 0);
			// Uses the same decimal shape as AiePitch (scale 3, precision 19) and is also
			// nullable, so rows may have neither, one or both values.
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieRoll", typeof(System.Nullable<System.Decimal>), false, false, false, true, 8, 0, 3, 19);
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieUpdatedBy", typeof(System.String), false, false, false, false, 9, 20, 0, 0);
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "AieUpdatedOn", typeof(System.DateTime), false, false, false, false, 10, 0, 0, 0);
			// Rowguid is last here at index 11. It is added to every entity in this file, each
			// time as a non-nullable Guid at its alphabetical slot: index 6 in CrwEthnicGroup, and
			// 83 of 0–85 in Charter.
			base.AddElementFieldInfo("AutoLogInemoextremeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 11, 0, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'CertificateAssociationEntity'.</summary>
		private void InitCertificateAssociationEntityInfos()
		{
			// Ties CertificateAssociationFieldIndex to the element name used by the ten field
			// entries that follow, indexes 0 to 9.
			base.AddFieldIndexEnumForElementName(typeof(CertificateAssociationFieldIndex), "CertificateAssociationEntity");
			// The foreign-key flag is set and the field is nullable, so a row may leave CatId
			// empty. Its name and 12-character length match the primary key registered for
			// CertificateAssociationTypeEntity below.
			base.AddElementFieldInfo("CertificateAssociationEntity", "CatId", typeof(System.String), false, true, false, true, 0, 12, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationEntity", "CraCreatedBy", typeof(System.String), false, false, false, true, 1, 20, 0, 0);
			// Unlike the AutoLogInemoextreme audit dates, the created date here is
			// Nullable<DateTime> with the nullable flag set. CraUpdatedOn at index 7 stays a
			// required DateTime.
			base.AddElementFieldInfo("CertificateAssociationEntity", "CraCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 2, 0, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationEntity", "CraDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, 3, 0, 0, 0);
			// Primary key at index 4. It is not flagged nullable, even though most other fields of
			// this entity are.
			base.AddElementFieldInfo("CertificateAssociationEntity", "CraId", typeof(System.String), true, false, false, false, 4, 12, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationEntity", "CraNumber", typeof(System.String), false, false, false, true, 5, 20, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationEntity", "CraUpdatedBy", typeof(System.String), false, false, false, true, 6, 20, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationEntity", "CraUpdatedOn", typeof(System.DateTime), false, false, false, false, 7, 0, 0, 0);
			// Second foreign-key field of this entity, also nullable and 12 characters long.
			// Together with CatId, it is one of the two string references this entity carries.
			base.AddElementFieldInfo("CertificateAssociationEntity", "CrtId", typeof(System.String), false, true, false, true, 8, 12, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 9, 0, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'CertificateAssociationTypeEntity'.</summary>
		private void InitCertificateAssociationTypeEntityInfos()
		{
			base.AddFieldIndexEnumForElementName(typeof(CertificateAssociationTypeFieldIndex), "CertificateAssociationTypeEntity");
			// Every field of this entity except the key and Rowguid has the nullable flag set,
			// including all four audit fields at indexes 0, 1, 5 and 6.
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "CatCreatedBy", typeof(System.String), false, false, false, true, 0, 20, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "CatCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 1, 0, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "CatDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, 2, 0, 0, 0);
			// Primary key at index 3, with the same name as the foreign-key field CatId in
			// CertificateAssociationEntity.
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "CatId", typeof(System.String), true, false, false, false, 3, 12, 0, 0);
			// The type name allows 255 characters, the widest limit in this entity.
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "CatTypeName", typeof(System.String), false, false, false, true, 4, 255, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "CatUpdatedBy", typeof(System.String), false, false, false, true, 5, 20, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "CatUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 6, 0, 0, 0);
			base.AddElementFieldInfo("CertificateAssociationTypeEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'CharterEntity'.</summary>
		private void InitCharterEntityInfos()
		{
			// CharterEntity has 86 entries, indexes 0 through 85, so the FieldIndex enum linked
			// here must cover that many positions for each index to resolve.
			base.AddFieldIndexEnumForElementName(typeof(CharterFieldIndex), "CharterEntity");
			// Nullable 12-character string with neither key flag set, even though it has the same
			// length as the key-shaped fields.
			base.AddElementFieldInfo("CharterEntity", "ChtBroker", typeof(System.String), false, false, false, true, 0, 12, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtCancelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 1, 0, 0, 0);
			// One of four Charter fields flagged as a foreign key; the others are ChtWindForce,
			// SwlId and VesId. All four are nullable.
			base.AddElementFieldInfo("CharterEntity", "ChtCharterer", typeof(System.String), false, true, false, true, 2, 12, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtChartererRef", typeof(System.String), false, false, false, true, 3, 30, 0, 0);
			// Nullable byte with precision 3, the number of digits in 255, the largest byte value.
			base.AddElementFieldInfo("CharterEntity", "ChtClosed", typeof(System.Nullable<System.Byte>), false, false, false, true, 4, 0, 0, 3);
			// Max length 2147483647 equals int.MaxValue, so the length check places no practical
			// cap on this text.
			base.AddElementFieldInfo("CharterEntity", "ChtComments", typeof(System.String), false, false, false, true, 5, 2147483647, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtCompany", typeof(System.String), false, false, false, true, 6, 12, 0, 0);
			// Nullable Single with scale 0 and precision 24, which is the bit width of a Single's
			// significand. All Single fields in Charter use this same pair.
			base.AddElementFieldInfo("CharterEntity", "ChtCpbDo", typeof(System.Nullable<System.Single>), false, false, false, true, 7, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCpbFo", typeof(System.Nullable<System.Single>), false, false, false, true, 8, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCpbGo", typeof(System.Nullable<System.Single>), false, false, false, true, 9, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCpbLng", typeof(System.Nullable<System.Single>), false, false, false, true, 10, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCpbLsfo", typeof(System.Nullable<System.Single>), false, false, false, true, 11, 0, 0, 24);
			// Decimal with scale 2 and precision 18, so up to 16 whole digits and 2 decimals.
			base.AddElementFieldInfo("CharterEntity", "ChtCpbRpm", typeof(System.Nullable<System.Decimal>), false, false, false, true, 12, 0, 2, 18);
			base.AddElementFieldInfo("CharterEntity", "ChtCpbSpeed", typeof(System.Nullable<System.Single>), false, false, false, true, 13, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCpdate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 14, 0, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtCpdatePf", typeof(System.Nullable<System.DateTime>), false, false, false, true, 15, 0, 0, 0);
			// Scale 3 and precision 13 leave 10 whole digits, so the largest value is
			// 9999999999.999. The four fields that follow use the same shape.
			base.AddElementFieldInfo("CharterEntity", "ChtCpeDo", typeof(System.Nullable<System.Decimal>), false, false, false, true, 16, 0, 3, 13);
			base.AddElementFieldInfo("CharterEntity", "ChtCpeFo", typeof(System.Nullable<System.Decimal>), false, false, false, true, 17, 0, 3, 13);
			base.AddElementFieldInfo("CharterEntity", "ChtCpeGo", typeof(System.Nullable<System.Decimal>), false, false, false, true, 18, 0, 3, 13);
			base.AddElementFieldInfo("CharterEntity", "ChtCpeLng", typeof(System.Nullable<System.Decimal>), false, false, false, true, 19, 0, 3, 13);
			base.AddElementFieldInfo("CharterEntity", "ChtCpeLsfo", typeof(System.Nullable<System.Decimal>), false, false, false, true, 20, 0, 3, 13);
			base.AddElementFieldInfo("CharterEntity", "ChtCpendDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 21, 0, 0, 0);
			// Scale 2 and precision 5 cap the value at 999.99. For example, 14.5 fits, but 1000
			// needs four whole digits and exceeds the precision.
			base.AddElementFieldInfo("CharterEntity", "ChtCpeSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, 22, 0, 2, 5);
			base.AddElementFieldInfo("CharterEntity", "ChtCpform", typeof(System.String), false, false, false, true, 23, 20, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtCplDo", typeof(System.Nullable<System.Single>), false, false, false, true, 24, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCplFo", typeof(System.Nullable<System.Single>), false, false, false, true, 25, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCplGo", typeof(System.Nullable<System.Single>), false, false, false, true, 26, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCplLng", typeof(System.Nullable<System.Single>), false, false, false, true, 27, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCplLsfo", typeof(System.Nullable<System.Single>), false, false, false, true, 28, 0, 0, 24);
			base.AddElementFieldInfo("CharterEntity", "ChtCplRpm", typeof(System.Nullable<System.Decimal>), false, false, false, true, 29, 0, 2, 18);
			base.AddElementFieldInfo("CharterEntity", "ChtCplSpeed", typeof(System.Nullable<System.Single>), false, false, false, true, 30, 0, 0, 24);
			// Nullable Int32 with precision 10, the digit count of 2147483647. Each Int32 field in
			// this file uses 10.
			base.AddElementFieldInfo("CharterEntity", "ChtCrew", typeof(System.Nullable<System.Int32>), false, false, false, true, 31, 0, 0, 10);
			// Scale 4 and precision 19 allow 15 whole digits and 4 decimals. The two entries that
			// follow share the same shape.
			base.AddElementFieldInfo("CharterEntity", "ChtDailyEst", typeof(System.Nullable<System.Decimal>), false, false, false, true, 32, 0, 4, 19);
			base.AddElementFieldInfo("CharterEntity", "ChtDailyFin", typeof(System.Nullable<System.Decimal>), false, false, false, true, 33, 0, 4, 19);
			base.AddElementFieldInfo("CharterEntity", "ChtDailyUpd", typeof(System.Nullable<System.Decimal>), false, false, false, true, 34, 0, 4, 19);
			base.AddElementFieldInfo("CharterEntity", "ChtDelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 35, 0, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtDelDatePf", typeof(System.Nullable<System.DateTime>), false, false, false, true, 36, 0, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, 37, 0, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtDelPort", typeof(System.String), false, false, false, true, 38, 30, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtDelPosList", typeof(System.String), false, false, false, true, 39, 12, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtDelStatus", typeof(System.String), false, false, false, true, 40, 10, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtDoball", typeof(System.String), false, false, false, true, 41, 5, 0, 0);
			// Scale 2 and precision 4 allow values from -99.99 to 99.99. For example, 5.5 or -3.75
			// fit, while 100 does not. ChtStartTimeZone at index 70 uses the same shape.
			base.AddElementFieldInfo("CharterEntity", "ChtEndTimeZone", typeof(System.Nullable<System.Decimal>), false, false, false, true, 42, 0, 2, 4);
			// Scale 2 and precision 5, the same bounds as ChtCpeSpeed: at most 999.99.
			base.AddElementFieldInfo("CharterEntity", "ChtEstDuration", typeof(System.Nullable<System.Decimal>), false, false, false, true, 43, 0, 2, 5);
			// Non-nullable Byte, unlike the nullable ChtClosed at index 4, so the entity expects a
			// value for it.
			base.AddElementFieldInfo("CharterEntity", "ChtEstLocked", typeof(System.Byte), false, false, false, false, 44, 0, 0, 3);
			base.AddElementFieldInfo("CharterEntity", "ChtFixture", typeof(System.String), false, false, false, true, 45, 255, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtFixture2", typeof(System.String), false, false, false, true, 46, 255, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtGoball", typeof(System.String), false, false, false, true, 47, 5, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtHasDocuments", typeof(System.Nullable<System.Boolean>), false, false, false, true, 48, 0, 0, 0);
			// Primary key at index 49, placed alphabetically in the middle of the list rather than
			// first. Positions are set by the index argument, not by key status.
			base.AddElementFieldInfo("CharterEntity", "ChtId", typeof(System.String), true, false, false, false, 49, 12, 0, 0);
			// Nullable Int16 with precision 5, the digit count of 32767. ChtTimeZone at index 73
			// uses the same type and precision.
			base.AddElementFieldInfo("CharterEntity", "ChtInOut", typeof(System.Nullable<System.Int16>), false, false, false, true, 50, 0, 0, 5);
			base.AddElementFieldInfo("CharterEntity", "ChtLaycanEdPrt", typeof(System.String), false, false, false, true, 51, 30, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtLaycanStPrt", typeof(System.String), false, false, false, true, 52, 30, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtLaydaysStart", typeof(System.Nullable<System.DateTime>), false, false, false, true, 53, 0, 0, 0);
			// A 4-character string, one of the shortest text limits in Charter.
			base.AddElementFieldInfo("CharterEntity", "ChtNumber", typeof(System.String), false, false, false, true, 54, 4, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOrderDo", typeof(System.String), false, false, false, true, 55, 5, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOrderFo", typeof(System.String), false, false, false, true, 56, 5, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOrderFoball", typeof(System.String), false, false, false, true, 57, 5, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOrderGo", typeof(System.String), false, false, false, true, 58, 5, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOrderSpeed", typeof(System.String), false, false, false, true, 59, 5, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOrderSpeedBall", typeof(System.String), false, false, false, true, 60, 5, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOrigin", typeof(System.String), false, false, false, true, 61, 2, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtOwnerRef", typeof(System.String), false, false, false, true, 62, 20, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtPax", typeof(System.Nullable<System.Int32>), false, false, false, true, 63, 0, 0, 10);
			base.AddElementFieldInfo("CharterEntity", "ChtProjectCrew", typeof(System.Nullable<System.Int32>), false, false, false, true, 64, 0, 0, 10);
			base.AddElementFieldInfo("CharterEntity", "ChtRedelDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 65, 0, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtRedelDatePf", typeof(System.Nullable<System.DateTime>), false, false, false, true, 66, 0, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtRedelPort", typeof(System.String), false, false, false, true, 67, 30, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtRedelPosList", typeof(System.String), false, false, false, true, 68, 12, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtRedelStatus", typeof(System.String), false, false, false, true, 69, 10, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtStartTimeZone", typeof(System.Nullable<System.Decimal>), false, false, false, true, 70, 0, 2, 4);
			// Like ChtEstLocked, a non-nullable Byte with precision 3, so values run from 0 to 255
			// and one must be supplied.
			base.AddElementFieldInfo("CharterEntity", "ChtStatement", typeof(System.Byte), false, false, false, false, 71, 0, 0, 3);
			base.AddElementFieldInfo("CharterEntity", "ChTSuperNum", typeof(System.Nullable<System.Int32>), false, false, false, true, 72, 0, 0, 10);
			base.AddElementFieldInfo("CharterEntity", "ChtTimeZone", typeof(System.Nullable<System.Int16>), false, false, false, true, 73, 0, 0, 5);
			// Scale 2 and precision 8 allow a largest value of 999999.99.
			base.AddElementFieldInfo("CharterEntity", "ChtTotBudDist", typeof(System.Nullable<System.Decimal>), false, false, false, true, 74, 0, 2, 8);
			base.AddElementFieldInfo("CharterEntity", "ChtType", typeof(System.String), false, false, false, true, 75, 2, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtUpdatedBy", typeof(System.String), false, false, false, true, 76, 20, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 77, 0, 0, 0);
			// Allows a single character. ChtUpdatedBy, the entry before it, is a separate field
			// with a 20-character limit.
			base.AddElementFieldInfo("CharterEntity", "ChtUpdBy", typeof(System.String), false, false, false, true, 78, 1, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtVessel", typeof(System.String), false, false, false, true, 79, 12, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "ChtVoyage", typeof(System.Nullable<System.Int32>), false, false, false, true, 80, 0, 0, 10);
			base.AddElementFieldInfo("CharterEntity", "ChtVoyCode", typeof(System.String), false, false, false, true, 81, 8, 0, 0);
			// Foreign-key flag set on a nullable 2-character string, so values are limited to two
			// characters.
			base.AddElementFieldInfo("CharterEntity", "ChtWindForce", typeof(System.String), false, true, false, true, 82, 2, 0, 0);
			base.AddElementFieldInfo("CharterEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 83, 0, 0, 0);
			// Foreign key limited to 1 character and nullable.
			base.AddElementFieldInfo("CharterEntity", "SwlId", typeof(System.String), false, true, false, true, 84, 1, 0, 0);
			// Last Charter entry at index 85. This foreign key uses the 12-character length shared
			// by the primary keys in this file.
			base.AddElementFieldInfo("CharterEntity", "VesId", typeof(System.String), false, true, false, true, 85, 12, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'ClassificationControlActivityEntity'.</summary>
		private void InitClassificationControlActivityEntityInfos()
		{
			// Ties ClassificationControlActivityFieldIndex to the element name for the 23 entries
			// that follow, indexes 0 to 22.
			base.AddFieldIndexEnumForElementName(typeof(ClassificationControlActivityFieldIndex), "ClassificationControlActivityEntity");
			// Primary key at index 0, first alphabetically. Like the other keys it is non-nullable
			// and 12 characters long.
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "CcaId", typeof(System.String), true, false, false, false, 0, 12, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "CcaIsActive", typeof(System.Nullable<System.Boolean>), false, false, false, true, 1, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "CcaParentId", typeof(System.String), false, false, false, true, 2, 12, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "CcaSortIndex", typeof(System.Nullable<System.Int32>), false, false, false, true, 3, 0, 0, 10);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "CcaViewName", typeof(System.String), false, false, false, true, 4, 1000, 0, 0);
			// One of the few required fields in this entity: a non-nullable string of a single
			// character.
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "ClassificationType", typeof(System.String), false, false, false, false, 5, 1, 0, 0);
			// Nullable string up to 500 characters. It is one of the longer text limits in this
			// entity, after the 1000-character CcaViewName.
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "Command", typeof(System.String), false, false, false, true, 6, 500, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "Filter", typeof(System.String), false, false, false, true, 7, 100, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "GroupLevel1", typeof(System.Nullable<System.Int32>), false, false, false, true, 8, 0, 0, 10);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "GroupLevel2", typeof(System.Nullable<System.Int32>), false, false, false, true, 9, 0, 0, 10);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "GroupLevel3", typeof(System.Nullable<System.Int32>), false, false, false, true, 10, 0, 0, 10);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "IsCargoDry", typeof(System.Nullable<System.Boolean>), false, false, false, true, 11, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "IsCargoWet", typeof(System.Nullable<System.Boolean>), false, false, false, true, 12, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "IsLeisure", typeof(System.Nullable<System.Boolean>), false, false, false, true, 13, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "IsOffShore", typeof(System.Nullable<System.Boolean>), false, false, false, true, 14, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "IsToDateVisible", typeof(System.Nullable<System.Boolean>), false, false, false, true, 15, 0, 0, 0);
			// The only foreign-key field in this entity: nullable, 3 characters long.
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "PpfId", typeof(System.String), false, true, false, true, 16, 3, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 17, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "ShowConsumption", typeof(System.Nullable<System.Boolean>), false, false, false, true, 18, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "ShowDistance", typeof(System.Nullable<System.Boolean>), false, false, false, true, 19, 0, 0, 0);
			// Nullable 5-character string with neither key flag set.
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "SpId", typeof(System.String), false, false, false, true, 20, 5, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "Visibility", typeof(System.Nullable<System.Boolean>), false, false, false, true, 21, 0, 0, 0);
			base.AddElementFieldInfo("ClassificationControlActivityEntity", "VisibilityVariable", typeof(System.String), false, false, false, true, 22, 100, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'ClientPortfolioEntity'.</summary>
		private void InitClientPortfolioEntityInfos()
		{
			// Ties ClientPortfolioFieldIndex to the element name for the eight entries that
			// follow, indexes 0 to 7.
			base.AddFieldIndexEnumForElementName(typeof(ClientPortfolioFieldIndex), "ClientPortfolioEntity");
			// Foreign-key flag set with the nullable flag false, so, unlike the other foreign keys
			// in this file, a portfolio row must carry a value here.
			base.AddElementFieldInfo("ClientPortfolioEntity", "CmpId", typeof(System.String), false, true, false, false, 0, 12, 0, 0);
			// Required text whose max length equals int.MaxValue, so it has no practical length
			// cap. It must still be supplied, since the nullable flag is false.
			base.AddElementFieldInfo("ClientPortfolioEntity", "CpfAttribute", typeof(System.String), false, false, false, false, 1, 2147483647, 0, 0);
			base.AddElementFieldInfo("ClientPortfolioEntity", "CpfCreatedBy", typeof(System.String), false, false, false, false, 2, 20, 0, 0);
			base.AddElementFieldInfo("ClientPortfolioEntity", "CpfCreatedOn", typeof(System.DateTime), false, false, false, false, 3, 0, 0, 0);
			// Primary key at index 4. Every field of this entity is registered as non-nullable.
			base.AddElementFieldInfo("ClientPortfolioEntity", "CpfId", typeof(System.String), true, false, false, false, 4, 12, 0, 0);
			base.AddElementFieldInfo("ClientPortfolioEntity", "CpfUpdatedBy", typeof(System.String), false, false, false, false, 5, 20, 0, 0);
			base.AddElementFieldInfo("ClientPortfolioEntity", "CpfUpdatedOn", typeof(System.DateTime), false, false, false, false, 6, 0, 0, 0);
			base.AddElementFieldInfo("ClientPortfolioEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 7, 0, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'CrwEthnicGroupEntity'.</summary>
		private void InitCrwEthnicGroupEntityInfos()
		{
			// Ties CrwEthnicGroupFieldIndex to the element name for the seven entries that follow,
			// indexes 0 to 6.
			base.AddFieldIndexEnumForElementName(typeof(CrwEthnicGroupFieldIndex), "CrwEthnicGroupEntity");
			// A required description of up to 50 characters, the only required text in this entity
			// apart from the key and CegUpdatedBy.
			base.AddElementFieldInfo("CrwEthnicGroupEntity", "CegDescription", typeof(System.String), false, false, false, false, 0, 50, 0, 0);
			base.AddElementFieldInfo("CrwEthnicGroupEntity", "CegId", typeof(System.String), true, false, false, false, 1, 12, 0, 0);
			// Nullable Int32 with precision 10. It is the only numeric field in this entity.
			base.AddElementFieldInfo("CrwEthnicGroupEntity", "CegSeqNumber", typeof(System.Nullable<System.Int32>), false, false, false, true, 2, 0, 0, 10);
			base.AddElementFieldInfo("CrwEthnicGroupEntity", "CegShortCode", typeof(System.String), false, false, false, true, 3, 20, 0, 0);
			base.AddElementFieldInfo("CrwEthnicGroupEntity", "CegUpdatedBy", typeof(System.String), false, false, false, false, 4, 20, 0, 0);
			base.AddElementFieldInfo("CrwEthnicGroupEntity", "CegUpdatedOn", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
			base.AddElementFieldInfo("CrwEthnicGroupEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'CrwMergeStatusEntity'.</summary>
		private void InitCrwMergeStatusEntityInfos()
		{
			// Ties CrwMergeStatusFieldIndex to the element name for the seven entries that follow,
			// indexes 0 to 6.
			base.AddFieldIndexEnumForElementName(typeof(CrwMergeStatusFieldIndex), "CrwMergeStatusEntity");
			base.AddElementFieldInfo("CrwMergeStatusEntity", "CdsBackColour", typeof(System.String), false, false, false, true, 0, 12, 0, 0);
			base.AddElementFieldInfo("CrwMergeStatusEntity", "CdsDesc", typeof(System.String), false, false, false, true, 1, 50, 0, 0);
			base.AddElementFieldInfo("CrwMergeStatusEntity", "CdsId", typeof(System.String), true, false, false, false, 2, 12, 0, 0);
			// Non-nullable Byte with precision 3, so an order value from 0 to 255 must be given.
			base.AddElementFieldInfo("CrwMergeStatusEntity", "CdsOrder", typeof(System.Byte), false, false, false, false, 3, 0, 0, 3);
			// With the name spelled as given, it sorts before CdsUpdatedBy, which puts it at index
			// 4 and CdsUpdatedBy at index 5.
			base.AddElementFieldInfo("CrwMergeStatusEntity", "CdsUddatedOn", typeof(System.DateTime), false, false, false, false, 4, 0, 0, 0);
			base.AddElementFieldInfo("CrwMergeStatusEntity", "CdsUpdatedBy", typeof(System.String), false, false, false, false, 5, 20, 0, 0);
			base.AddElementFieldInfo("CrwMergeStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
		}
		/// <summary>Initializes the element infos of the entity 'CrwReEmployStatusEntity'.</summary>
		private void InitCrwReEmployStatusEntityInfos()
		{
			// Ties CrwReEmployStatusFieldIndex to the element name for the seven entries that
			// follow, indexes 0 to 6.
			base.AddFieldIndexEnumForElementName(typeof(CrwReEmployStatusFieldIndex), "CrwReEmployStatusEntity");
			// A required description of up to 50 characters, at index 0 because it sorts before
			// CrsId.
			base.AddElementFieldInfo("CrwReEmployStatusEntity", "CrsDesc", typeof(System.String), false, false, false, false, 0, 50, 0, 0);
			base.AddElementFieldInfo("CrwReEmployStatusEntity", "CrsId", typeof(System.String), true, false, false, false, 1, 12, 0, 0);
			// A non-nullable Boolean, so each row must hold true or false here, with no null
			// state.
			base.AddElementFieldInfo("CrwReEmployStatusEntity", "CrsPendingNonReEmploy", typeof(System.Boolean), false, false, false, false, 2, 0, 0, 0);
			// A non-nullable Boolean like CrsPendingNonReEmploy; the two flags are stored
			// independently.
			base.AddElementFieldInfo("CrwReEmployStatusEntity", "CrsReEmploy", typeof(System.Boolean), false, false, false, false, 3, 0, 0, 0);
			base.AddElementFieldInfo("CrwReEmployStatusEntity", "CrsUpdatedBy", typeof(System.String), false, false, false, false, 4, 20, 0, 0);
			base.AddElementFieldInfo("CrwReEmployStatusEntity", "CrsUpdatedOn", typeof(System.DateTime), false, false, false, false, 5, 0, 0, 0);
			// Last entry at index 6. Like every entity in this file, this one ends its
			// registration with a non-nullable Guid Rowguid.
			base.AddElementFieldInfo("CrwReEmployStatusEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 6, 0, 0, 0);
		}
	}
}
