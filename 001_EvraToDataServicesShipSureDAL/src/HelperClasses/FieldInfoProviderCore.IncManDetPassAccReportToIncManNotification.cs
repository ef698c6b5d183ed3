/*
 * Registers column metadata for four entities with LLBLGen Pro's field-info store, one private
 * method per entity. Each method first ties a field-index enum to an element name, then adds one
 * entry per field under that same name. Each entry gives the field's CLR type, its primary-key,
 * foreign-key, read-only and nullable flags, its enum slot, and its maximum length, scale and
 * precision. All four entity names appear as string literals, so each literal must be spelled
 * exactly alike on every line of its method. Every entity here carries an ImrId field and a
 * Rowguid field, and each entity has a single string primary key of length 12.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>Creates the Field instances for this type.</summary>
		private void InitIncManDetPassAccReportEntityInfos()
		{
			// Binds the IncManDetPassAccReportFieldIndex enum to the element name before any field
			// is added; every later call in this method repeats the same name string so its entry
			// is filed under this enum. The fields below are listed alphabetically, not in enum
			// order, and each call passes its enum value explicitly as the field index, so
			// reordering the lines leaves each field in its own slot.
			AddFieldIndexEnumForElementName(typeof(IncManDetPassAccReportFieldIndex), "IncManDetPassAccReportEntity");
			// Arguments after the type follow LLBLGen's order: isPrimaryKey, isForeignKey,
			// isReadOnly, isNullable, field index, max length, scale, precision. CrwId is a plain
			// nullable string of up to 12 characters. Its neighbour CrwIdTp differs only in its
			// foreign-key flag.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "CrwId", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.CrwId, 12, 0, 0);
			// The second flag is true, so CrwIdTp is recorded as a foreign key, as are
			// IdpDisembarkAt, IdpDisembarkPort, IdpEmbarkIn and ImrId in this entity. All five are
			// nullable strings of length 12, the same length as the IdpId primary key.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  (int)IncManDetPassAccReportFieldIndex.CrwIdTp, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpAccComments", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpAccComments, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpAccidentCause", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpAccidentCause, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpAccidentLoc", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpAccidentLoc, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpAccLocation", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpAccLocation, 5000, 0, 0);
			// Date-time fields pass zero for length, scale and precision, because those limits
			// only apply to strings and decimals. Their CLR type is Nullable<DateTime>, which
			// matches the isNullable flag of true.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpAccReport", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpAccReport, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpAddress", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpAddress, 255, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpAlcoholConsumed", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpAlcoholConsumed, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpBookingTicketNo", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpBookingTicketNo, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCabinNo", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCabinNo, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCompanionAdd", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCompanionAdd, 255, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCompanionForename", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCompanionForename, 60, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCompanionNationality", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCompanionNationality, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCompanionRelationShip", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCompanionRelationShip, 60, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCompanionSurname", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCompanionSurname, 60, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCompanionTeleNo", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCompanionTeleNo, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpCrewNotFound", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpCrewNotFound, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDate, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDateofPhotos", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDateofPhotos, 0, 0, 0);
			// An int field records precision 10 and scale 0, which is enough digits for any Int32
			// value. By contrast, IdpNoPhotosTaken, a 16-bit field, records precision 5.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDaysOnboardShip", typeof(System.Nullable<System.Int32>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDaysOnboardShip, 0, 0, 10);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDefectComments", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDefectComments, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDir", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDir, 3, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDisembarkAt", typeof(System.String), false, true, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDisembarkAt, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDisembarkDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDisembarkDate, 0, 0, 0);
			// The length 2147483647 is Int32.MaxValue, the largest length the int parameter can
			// hold, so no smaller bound is recorded for this text. IdpVisits uses the same value.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDisembarkments", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDisembarkments, 2147483647, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDisembarkPort", typeof(System.String), false, true, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDisembarkPort, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDisembarkPortDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDisembarkPortDate, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDob", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDob, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDocRemarks", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDocRemarks, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDoctorsDiagnosis", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDoctorsDiagnosis, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpDrugsAlcohol", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpDrugsAlcohol, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpEmbarkDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpEmbarkDate, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpEmbarkIn", typeof(System.String), false, true, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpEmbarkIn, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpEquipLoc", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpEquipLoc, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpFirstAidAdmin", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpFirstAidAdmin, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpFirstAidPerson", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpFirstAidPerson, 120, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpForename", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpForename, 60, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpGender", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpGender, 1, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpHeight1", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpHeight1, 30, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpHeight2", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpHeight2, 30, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpHeight3", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpHeight3, 30, 0, 0);
			// IdpId is the only field in this entity with the primary-key flag set. It is also
			// marked non-nullable, so every row must carry a 12-character-or-shorter string key
			// here.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpId", typeof(System.String), true, false, false, false,  (int)IncManDetPassAccReportFieldIndex.IdpId, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpIncapacityEnd", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpIncapacityEnd, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpIncapacityStart", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpIncapacityStart, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonAuthPlace", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonAuthPlace, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonCompanyTime", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonCompanyTime, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonOnDuty", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonOnDuty, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonPpe", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonPpe, 12, 0, 0);
			// Decimal fields carry scale then precision. Scale 1 and precision 5 leave four digits
			// before the point, so the widest value is 9999.9. IdpInjPersonWorkHours uses the same
			// pair.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonRestHours", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonRestHours, 0, 1, 5);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonSeamanNo", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonSeamanNo, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonShipTime", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonShipTime, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonSpecs", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonSpecs, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonSpecsWorn", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonSpecsWorn, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonTimeRank", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonTimeRank, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjPersonWorkHours", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjPersonWorkHours, 0, 1, 5);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjuryDet", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjuryDet, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjuryDetails", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjuryDetails, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInjuryNature", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInjuryNature, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInvestigationDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInvestigationDate, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInvName", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInvName, 120, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpInvRank", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpInvRank, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpLogEntry", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpLogEntry, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpMaritalStatus", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpMaritalStatus, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpNationality", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpNationality, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpNextDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpNextDate, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpNextSeaPos", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpNextSeaPos, 12, 0, 0);
			// An Int16 field with precision 5 matches the five digits of Int16's range, which is
			// −32768 to 32767.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpNoPhotosTaken", typeof(System.Nullable<System.Int16>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpNoPhotosTaken, 0, 0, 5);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpOccupation", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpOccupation, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPassportNo", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPassportNo, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPcn", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPcn, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPersonAccReported", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPersonAccReported, 120, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPhotosObtainedBy", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPhotosObtainedBy, 120, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPhotosTaken", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPhotosTaken, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPort", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPort, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPriorDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPriorDate, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPriorSeaPos", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPriorSeaPos, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpPrognosis", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpPrognosis, 100, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpRank", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpRank, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpResusEquip", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpResusEquip, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpSeaPos", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpSeaPos, 100, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpShoesDesc", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpShoesDesc, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpShoreDocAdd", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpShoreDocAdd, 500, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpShoreDoctor", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpShoreDoctor, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpStabilisers", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpStabilisers, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpState", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpState, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpSupervisor", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpSupervisor, 120, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpSupervisorRank", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpSupervisorRank, 12, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpSurname", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpSurname, 60, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpTeleNo", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpTeleNo, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpTestResults", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpTestResults, 500, 0, 0);
			// Scale 2 with precision 5 leaves three whole digits, so values up to 999.99 fit.
			// IdpTimeWithCompany has the same limits.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpTimeInRank", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpTimeInRank, 0, 2, 5);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpTimeWithCompany", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpTimeWithCompany, 0, 2, 5);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpTravelAgent", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpTravelAgent, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpTreatmentDesc", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpTreatmentDesc, 5000, 0, 0);
			// IdpUpdatedBy is one of the few non-key fields here flagged non-nullable, so a row
			// cannot be stored with it empty of a value.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpUpdatedBy", typeof(System.String), false, false, false, false,  (int)IncManDetPassAccReportFieldIndex.IdpUpdatedBy, 20, 0, 0);
			// The CLR type is plain System.DateTime rather than Nullable<DateTime>, which agrees
			// with isNullable being false. A null cannot be held in this property at all.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)IncManDetPassAccReportFieldIndex.IdpUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpVesselMovement", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpVesselMovement, 5000, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpVisits", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpVisits, 2147483647, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpWindDir", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpWindDir, 3, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpWindForce", typeof(System.String), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpWindForce, 50, 0, 0);
			AddElementFieldInfo("IncManDetPassAccReportEntity", "IdpXrays", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManDetPassAccReportFieldIndex.IdpXrays, 0, 0, 0);
			// In this entity ImrId is a nullable foreign key. The same field is non-nullable in
			// IncManEvaluationEntity and IncManHazoccAttributeDetailEntity, and it is a
			// non-nullable non-key field in IncManNotificationEntity.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "ImrId", typeof(System.String), false, true, false, true,  (int)IncManDetPassAccReportFieldIndex.ImrId, 12, 0, 0);
			// Rowguid is a non-nullable Guid here, and also in IncManHazoccAttributeDetailEntity.
			// In the other two entities it is Nullable<Guid> with isNullable true, so code shared
			// across these entities cannot assume one CLR type for it.
			AddElementFieldInfo("IncManDetPassAccReportEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)IncManDetPassAccReportFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Creates the Field instances for this type.</summary>
		private void InitIncManEvaluationEntityInfos()
		{
			// Same pattern as the first method, for IncManEvaluationEntity. The enum is registered
			// under the name string, and each following field is then added under that exact
			// string with its own explicit index.
			AddFieldIndexEnumForElementName(typeof(IncManEvaluationFieldIndex), "IncManEvaluationEntity");
			// IadId is an ordinary nullable string here, with no foreign-key flag. In
			// IncManHazoccAttributeDetailEntity a field of the same name is flagged as a foreign
			// key.
			AddElementFieldInfo("IncManEvaluationEntity", "IadId", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IadId, 12, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeActionPerfBy", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeActionPerfBy, 12, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeActionPerfByName", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeActionPerfByName, 200, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeActionTaken", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeActionTaken, 50, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeActionTakenSpecify", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeActionTakenSpecify, 50, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeActionToBeTaken", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeActionToBeTaken, 50, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeAssignTo", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeAssignTo, 12, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeAssignToName", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeAssignToName, 200, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosedByCrewRankId", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosedByCrewRankId, 12, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosedByCrwIdTp", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosedByCrwIdTp, 12, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosedByFirstName", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosedByFirstName, 80, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosedByLastName", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosedByLastName, 80, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosedByRoleId", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosedByRoleId, 20, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosedByThirdPartyPosition", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosedByThirdPartyPosition, 500, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosedByUserId", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosedByUserId, 20, 0, 0);
			// IaeClosure is a nullable Boolean, so a row can hold true, false or no value. This is
			// separate from IaeClosureDate, which is its own nullable date.
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosure", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosure, 0, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeClosureDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeClosureDate, 0, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeCorrActionDesc", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeCorrActionDesc, 5000, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeCreatedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeCreatedDate, 0, 0, 0);
			// IaeDate is a non-nullable DateTime, unlike the other dates in this entity. A row
			// must always supply it, and the property type leaves no room for null.
			AddElementFieldInfo("IncManEvaluationEntity", "IaeDate", typeof(System.DateTime), false, false, false, false,  (int)IncManEvaluationFieldIndex.IaeDate, 0, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeDeleted, 0, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeDueDate", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeDueDate, 0, 0, 0);
			// IaeId is this entity's only primary key: a non-nullable string of up to 12
			// characters.
			AddElementFieldInfo("IncManEvaluationEntity", "IaeId", typeof(System.String), true, false, false, false,  (int)IncManEvaluationFieldIndex.IaeId, 12, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaePreventative", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaePreventative, 0, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeRoleId", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeRoleId, 20, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeSpecify", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeSpecify, 50, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeSystem", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeSystem, 12, 0, 0);
			// IaeText allows up to 7000 characters and is non-nullable. That length is larger than
			// the 5000 used for the long text fields of the first entity and the 6000 of
			// InnComments.
			AddElementFieldInfo("IncManEvaluationEntity", "IaeText", typeof(System.String), false, false, false, false,  (int)IncManEvaluationFieldIndex.IaeText, 7000, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeThirdPartyPosition", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeThirdPartyPosition, 500, 0, 0);
			// A length of 3 limits IaeType to three characters. The same limit applies to IdpDir
			// and IdpWindDir in the first entity.
			AddElementFieldInfo("IncManEvaluationEntity", "IaeType", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeType, 3, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeUpdatedBy", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "IaeUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManEvaluationFieldIndex.IaeUpdatedOn, 0, 0, 0);
			// ImrId is a non-nullable foreign key in this entity, so each evaluation row must
			// reference a value for it.
			AddElementFieldInfo("IncManEvaluationEntity", "ImrId", typeof(System.String), false, true, false, false,  (int)IncManEvaluationFieldIndex.ImrId, 12, 0, 0);
			// Rowguid is Nullable<Guid> with isNullable true here, unlike the first entity's
			// non-nullable Guid.
			AddElementFieldInfo("IncManEvaluationEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)IncManEvaluationFieldIndex.Rowguid, 0, 0, 0);
			// Both VlkId fields are plain nullable 12-character strings with no foreign-key flag,
			// even though their length matches the key fields.
			AddElementFieldInfo("IncManEvaluationEntity", "VlkIdClosedByResponsibility", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.VlkIdClosedByResponsibility, 12, 0, 0);
			AddElementFieldInfo("IncManEvaluationEntity", "VlkIdResponsibility", typeof(System.String), false, false, false, true,  (int)IncManEvaluationFieldIndex.VlkIdResponsibility, 12, 0, 0);
		}

		/// <summary>Creates the Field instances for this type.</summary>
		private void InitIncManHazoccAttributeDetailEntityInfos()
		{
			// Same pattern again, for IncManHazoccAttributeDetailEntity. Its fields hold one
			// attribute value in several typed columns: bit, date-time, numeric and text.
			AddFieldIndexEnumForElementName(typeof(IncManHazoccAttributeDetailFieldIndex), "IncManHazoccAttributeDetailEntity");
			// IadId is flagged as a foreign key and is nullable in this entity, whereas ImrId
			// below is a foreign key that may not be null.
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IadId", typeof(System.String), false, true, false, true,  (int)IncManHazoccAttributeDetailFieldIndex.IadId, 12, 0, 0);
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaAttributeValueBit", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueBit, 0, 0, 0);
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaAttributeValueDateTime", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueDateTime, 0, 0, 0);
			// Scale 2 with precision 18 leaves sixteen whole digits. For example,
			// 1234567890123456.78 fits, but a seventeenth whole digit does not.
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaAttributeValueNumeric", typeof(System.Nullable<System.Decimal>), false, false, false, true,  (int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueNumeric, 0, 2, 18);
			// The length Int32.MaxValue gives no practical bound for the text form of the
			// attribute value. IhaRemarks uses the same length.
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaAttributeValueText", typeof(System.String), false, false, false, true,  (int)IncManHazoccAttributeDetailFieldIndex.IhaAttributeValueText, 2147483647, 0, 0);
			// The created/updated audit fields in this entity are all non-nullable: the strings
			// are limited to 20 characters and the two dates use plain DateTime.
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaCreatedBy", typeof(System.String), false, false, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.IhaCreatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.IhaCreatedOn, 0, 0, 0);
			// IhaId is the single primary key: a non-nullable string of up to 12 characters.
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaId", typeof(System.String), true, false, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.IhaId, 12, 0, 0);
			// IhaIsDeleted is a plain Boolean with isNullable false, so it always holds true or
			// false. In the evaluation and notification entities, the deleted flags are
			// Nullable<Boolean>.
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaIsDeleted", typeof(System.Boolean), false, false, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.IhaIsDeleted, 0, 0, 0);
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaRemarks", typeof(System.String), false, false, false, true,  (int)IncManHazoccAttributeDetailFieldIndex.IhaRemarks, 2147483647, 0, 0);
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaUpdatedBy", typeof(System.String), false, false, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.IhaUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "IhaUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.IhaUpdatedOn, 0, 0, 0);
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "ImrId", typeof(System.String), false, true, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.ImrId, 12, 0, 0);
			// Rowguid is a non-nullable Guid here, matching the first entity.
			AddElementFieldInfo("IncManHazoccAttributeDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)IncManHazoccAttributeDetailFieldIndex.Rowguid, 0, 0, 0);
		}

		/// <summary>Creates the Field instances for this type.</summary>
		private void InitIncManNotificationEntityInfos()
		{
			// Same pattern, for IncManNotificationEntity. This entity has the fewest fields, with
			// InnId as its key and InnNotificationBy as its only foreign key.
			AddFieldIndexEnumForElementName(typeof(IncManNotificationFieldIndex), "IncManNotificationEntity");
			// ImrId is non-nullable here but carries no foreign-key flag, unlike in the other
			// three entities. Relation handling built on these flags would therefore treat it as
			// an ordinary column.
			AddElementFieldInfo("IncManNotificationEntity", "ImrId", typeof(System.String), false, false, false, false,  (int)IncManNotificationFieldIndex.ImrId, 12, 0, 0);
			// InnComments allows up to 6000 characters and may be null.
			AddElementFieldInfo("IncManNotificationEntity", "InnComments", typeof(System.String), false, false, false, true,  (int)IncManNotificationFieldIndex.InnComments, 6000, 0, 0);
			AddElementFieldInfo("IncManNotificationEntity", "InnCompany", typeof(System.String), false, false, false, true,  (int)IncManNotificationFieldIndex.InnCompany, 100, 0, 0);
			AddElementFieldInfo("IncManNotificationEntity", "InnDateAdv", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManNotificationFieldIndex.InnDateAdv, 0, 0, 0);
			AddElementFieldInfo("IncManNotificationEntity", "InnDateClosed", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManNotificationFieldIndex.InnDateClosed, 0, 0, 0);
			AddElementFieldInfo("IncManNotificationEntity", "InnDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  (int)IncManNotificationFieldIndex.InnDeleted, 0, 0, 0);
			// InnId is the primary key: non-nullable, and up to 12 characters long.
			AddElementFieldInfo("IncManNotificationEntity", "InnId", typeof(System.String), true, false, false, false,  (int)IncManNotificationFieldIndex.InnId, 12, 0, 0);
			// InnNotificationBy is the one foreign key in this entity. Its length is 20, not the
			// 12 used by the other key fields in this file, so any field it is matched against
			// must allow strings that long.
			AddElementFieldInfo("IncManNotificationEntity", "InnNotificationBy", typeof(System.String), false, true, false, true,  (int)IncManNotificationFieldIndex.InnNotificationBy, 20, 0, 0);
			AddElementFieldInfo("IncManNotificationEntity", "InnUpdatedBy", typeof(System.String), false, false, false, true,  (int)IncManNotificationFieldIndex.InnUpdatedBy, 20, 0, 0);
			AddElementFieldInfo("IncManNotificationEntity", "InnUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  (int)IncManNotificationFieldIndex.InnUpdatedOn, 0, 0, 0);
			// Rowguid is Nullable<Guid> here, as in IncManEvaluationEntity.
			AddElementFieldInfo("IncManNotificationEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true,  (int)IncManNotificationFieldIndex.Rowguid, 0, 0, 0);
			// VesId is a nullable 12-character string with no foreign-key flag, so it is stored as
			// an ordinary column.
			AddElementFieldInfo("IncManNotificationEntity", "VesId", typeof(System.String), false, false, false, true,  (int)IncManNotificationFieldIndex.VesId, 12, 0, 0);
		}
	}
}
