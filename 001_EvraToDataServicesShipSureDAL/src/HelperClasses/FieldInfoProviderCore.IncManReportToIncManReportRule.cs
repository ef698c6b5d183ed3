/*
 * Registers field metadata for two LLBLGen Pro entities, IncManReportEntity and
 * IncManReportRuleEntity, with the FieldInfoProviderBase that this partial class extends. Each of
 * the two private initializers first ties an element name to its field-index enum, then adds one
 * record per field through AddElementFieldInfo. That call's arguments are, in order: element name,
 * field name, CLR type, primary-key flag, foreign-key flag, read-only flag, nullable flag, field
 * index, maximum length, scale and precision. Every call in a method repeats the element-name
 * string that the method registered, and casts its field index from that same enum. Neither method
 * calls the other, and the only state they touch is the base provider's own.
 */
using System;
using System.Xml.Serialization;
using SD.LLBLGen.Pro.ORMSupportClasses;
using EvraTo.DataServices.ShipSure.DAL;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		/// <summary>
		/// Describes all 169 fields of IncManReportEntity. Being private, it can only be reached
		/// from code inside FieldInfoProviderCore. The read-only flag is false for every field
		/// here, and only ImrId is marked as primary key. Reading an entry: AppId on the next lines
		/// is a String, not a key, not read-only, nullable, at the AppId index, with a maximum
		/// length of 150 and scale and precision both 0.
		/// </summary>
		private void InitIncManReportEntityInfos()
		{
			// Links the string "IncManReportEntity" to IncManReportFieldIndex. Every
			// AddElementFieldInfo call below passes that exact string and an index cast from that
			// enum, so renaming either one means changing every entry to match.
			this.AddFieldIndexEnumForElementName(typeof(IncManReportFieldIndex), "IncManReportEntity");
			// The field index is passed explicitly as the enum value cast to int, so the order of
			// these calls does not decide which slot a field occupies. For strings, the length
			// argument is the maximum number of characters, here 150. Scale and precision stay 0
			// because they only matter for numeric types.
			this.AddElementFieldInfo("IncManReportEntity", "AppId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.AppId, 150, 0, 0);
			// First entry with the foreign-key flag (fifth argument) set to true. Fifteen fields
			// of this entity carry that flag: ChtId, ImcId, ImdId, ImsId, ImvId, VesId, ImrCrsId,
			// ImrDamage, ImrFleetManager, ImrMsq, ImrPort, and the four ...CrwIdTp fields.
			this.AddElementFieldInfo("IncManReportEntity", "ChtId", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ChtId, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "EfhId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.EfhId, 12, 0, 0);
			// ImcId is a foreign key that is also declared non-nullable (seventh argument false).
			// ImdId, ImsId and VesId follow the same pattern, so a report needs all four set
			// before it can satisfy this metadata.
			this.AddElementFieldInfo("IncManReportEntity", "ImcId", typeof(System.String), false, true, false, false   , (int)IncManReportFieldIndex.ImcId, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImdId", typeof(System.String), false, true, false, false   , (int)IncManReportFieldIndex.ImdId, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAccComments", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAccComments, 5000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAccess", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAccess, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrActionTaken", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrActionTaken, 7000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrActivityPerformedId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrActivityPerformedId, 12, 0, 0);
			// The length 2147483647 equals int.MaxValue, the largest length the int parameter can
			// hold. It is used here and for ImrText as the length of effectively unbounded text,
			// unlike the fixed limits such as 7000 on the other long text fields.
			this.AddElementFieldInfo("IncManReportEntity", "ImrAdditionalInfo", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAdditionalInfo, 2147483647, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAreaSupervisor", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAreaSupervisor, 12, 0, 0);
			// Each ...CrwIdTp field (area supervisor, crew, observation raiser, reported-to) is a
			// 12-character nullable foreign key. The matching plain id, name, rank and user-id
			// fields beside it are not flagged as keys.
			this.AddElementFieldInfo("IncManReportEntity", "ImrAreaSupervisorCrwIdTp", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrAreaSupervisorCrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAreaSupervisorName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAreaSupervisorName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAreaSupervisorRank", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAreaSupervisorRank, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAreaSupervisorRankName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAreaSupervisorRankName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAreaSupervisorRoleId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAreaSupervisorRoleId, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAreaSupervisorUserId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrAreaSupervisorUserId, 20, 0, 0);
			// Boolean and DateTime fields pass 0 as the maximum length because length applies only
			// to text. They use Nullable<T> exactly when the nullable flag is true, so the CLR
			// type and the flag agree.
			this.AddElementFieldInfo("IncManReportEntity", "ImrAshore", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrAshore, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrAtSea", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrAtSea, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrBody", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrBody, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrCauseAcc", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrCauseAcc, 12, 0, 0);
			// Dates are registered as Nullable<DateTime> whenever the field may be absent. Only
			// ImrIncDate, ImrRepDate and ImrUpdatedOn use plain DateTime, and those three are also
			// the only date fields with the nullable flag false.
			this.AddElementFieldInfo("IncManReportEntity", "ImrCloseDate", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrCloseDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrCollisionStationary", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrCollisionStationary, 0, 0, 0);
			// ImrCreatedBy and ImrCreatedOn are both nullable here, while their counterparts
			// ImrUpdatedBy and ImrUpdatedOn further down are not. Code that fills these audit
			// fields has to treat the two pairs differently.
			this.AddElementFieldInfo("IncManReportEntity", "ImrCreatedBy", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrCreatedOn, 0, 0, 0);
			// Int32 fields pass precision 10, the number of digits in Int32.MaxValue (2147483647).
			// The same value appears on every Nullable<Int32> count field in this method, such as
			// ImrFacNo, ImrFatNo, ImrLtiNo and ImrMajInc.
			this.AddElementFieldInfo("IncManReportEntity", "ImrCrewNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrCrewNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrCrsId", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrCrsId, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrCrwForename", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrCrwForename, 60, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrCrwId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrCrwId, 12, 0, 0);
			// Another nullable 12-character foreign key. ImrCrwId just above has the same type and
			// length but no key flag, so only the ...Tp variant takes part in a relation.
			this.AddElementFieldInfo("IncManReportEntity", "ImrCrwIdTp", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrCrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrCrwSurname", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrCrwSurname, 60, 0, 0);
			// ImrDamage is a nullable string foreign key. It is separate from ImrDamaged below,
			// which is a nullable Boolean with no key flag.
			this.AddElementFieldInfo("IncManReportEntity", "ImrDamage", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrDamage, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDamaged", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrDamaged, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDamagedThirdParty", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrDamagedThirdParty, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDamagedThirdPartyDesc", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDamagedThirdPartyDesc, 1000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDaylight", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrDaylight, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDeckOther", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDeckOther, 30, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDeckSurface", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDeckSurface, 12, 0, 0);
			// ImrDeleted is one of the few non-nullable fields and uses plain Boolean. Whatever
			// builds a new report must give it a value, since null is not allowed by this
			// metadata.
			this.AddElementFieldInfo("IncManReportEntity", "ImrDeleted", typeof(System.Boolean), false, false, false, false   , (int)IncManReportFieldIndex.ImrDeleted, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDepart", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDepart, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDetailedRpt", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDetailedRpt, 12, 0, 0);
			// The registered type of ImrDetailedRptId is Nullable<Boolean>, not a string id.
			// Values read or written through it are booleans, whatever the name suggests.
			this.AddElementFieldInfo("IncManReportEntity", "ImrDetailedRptId", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrDetailedRptId, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDirSubAct", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDirSubAct, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDirSubCond", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDirSubCond, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDockName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrDockName, 100, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrDrugsFactor", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrDrugsFactor, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrEquipment", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrEquipment, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrEquipmentType", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrEquipmentType, 12, 0, 0);
			// The ...No and ...Yn fields come in pairs: each ...No is a Nullable<Int32> with
			// precision 10, and each ...Yn is a Nullable<Boolean>. The two are registered
			// separately, so nothing here keeps a flag and its count consistent.
			this.AddElementFieldInfo("IncManReportEntity", "ImrFacNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrFacNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrFacYn", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrFacYn, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrFatNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrFatNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrFatYn", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrFatYn, 0, 0, 0);
			// ImrFleetManager is a 60-character foreign key. That is longer than the 12-character
			// length most key fields in this entity use.
			this.AddElementFieldInfo("IncManReportEntity", "ImrFleetManager", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrFleetManager, 60, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrFleetmanagerComments", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrFleetmanagerComments, 2000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrFleetManagerDate", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrFleetManagerDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrHouseKeeping", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrHouseKeeping, 12, 0, 0);
			// ImrId is the only field with the primary-key flag (fourth argument) true. It is a
			// non-nullable 12-character string, and IncManReportRuleEntity refers to it through a
			// field of the same name.
			this.AddElementFieldInfo("IncManReportEntity", "ImrId", typeof(System.String), true, false, false, false   , (int)IncManReportFieldIndex.ImrId, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrIncAct", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrIncAct, 7000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrIncAnal", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrIncAnal, 7000, 0, 0);
			// ImrIncDate is a required plain DateTime, non-nullable like ImrRepDate. Together they
			// are the only non-audit dates that a report must carry.
			this.AddElementFieldInfo("IncManReportEntity", "ImrIncDate", typeof(System.DateTime), false, false, false, false   , (int)IncManReportFieldIndex.ImrIncDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrIncDesc", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrIncDesc, 7000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrIncEnv", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrIncEnv, 0, 0, 0);
			// The 7000-character limit is shared by the long narrative fields ImrActionTaken,
			// ImrIncAct, ImrIncAnal, ImrIncDesc, ImrIncRisk, ImrInvAnal and ImrInvRisk.
			this.AddElementFieldInfo("IncManReportEntity", "ImrIncRisk", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrIncRisk, 7000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrIncSign", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrIncSign, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInjPerCompany", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInjPerCompany, 100, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInjPerOccupation", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInjPerOccupation, 100, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInvAnal", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInvAnal, 7000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInvDate", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrInvDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInvestigateRankName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInvestigateRankName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInvName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInvName, 60, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInvRank", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInvRank, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInvRisk", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInvRisk, 7000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrInvUserRoleId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrInvUserRoleId, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrIsAnonymousSubmission", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrIsAnonymousSubmission, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrIsEquipFailure", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrIsEquipFailure, 0, 0, 0);
			// Int16 fields pass precision 5, the digit count of Int16.MaxValue (32767). This
			// applies to the four degree and minute fields of latitude and longitude.
			this.AddElementFieldInfo("IncManReportEntity", "ImrLatitudeDegrees", typeof(System.Nullable<System.Int16>), false, false, false, true   , (int)IncManReportFieldIndex.ImrLatitudeDegrees, 0, 0, 5);
			// ImrLatitudeInd and ImrLongInd are the only fields with a maximum length of 1. Any
			// value longer than one character exceeds the registered length.
			this.AddElementFieldInfo("IncManReportEntity", "ImrLatitudeInd", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrLatitudeInd, 1, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLatitudeMin", typeof(System.Nullable<System.Int16>), false, false, false, true   , (int)IncManReportFieldIndex.ImrLatitudeMin, 0, 0, 5);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLighting", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrLighting, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLocationId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrLocationId, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLocationName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrLocationName, 100, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLogBookDate", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrLogBookDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLongDegrees", typeof(System.Nullable<System.Int16>), false, false, false, true   , (int)IncManReportFieldIndex.ImrLongDegrees, 0, 0, 5);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLongInd", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrLongInd, 1, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLongMin", typeof(System.Nullable<System.Int16>), false, false, false, true   , (int)IncManReportFieldIndex.ImrLongMin, 0, 0, 5);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLtiNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrLtiNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrLtiYn", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrLtiYn, 0, 0, 0);
			// ImrMajInc and ImrMinInc are registered as Nullable<Int32> counts with precision 10.
			// They have no paired Boolean field like the ...No and ...Yn pairs.
			this.AddElementFieldInfo("IncManReportEntity", "ImrMajInc", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrMajInc, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrManeuver", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrManeuver, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrMaster", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrMaster, 100, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrMinInc", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrMinInc, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrMsq", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrMsq, 60, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrMsqComments", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrMsqComments, 2000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrMsqDate", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrMsqDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrMtcNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrMtcNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrMtcYn", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrMtcYn, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrNatInj", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrNatInj, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrNicNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrNicNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrNicYn", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrNicYn, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrNmoperation", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrNmoperation, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrNotifClosedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrNotifClosedDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrObsRaisedBy", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrObsRaisedBy, 12, 0, 0);
			// Same shape as the other ...CrwIdTp foreign keys: a nullable 12-character string with
			// the foreign-key flag set. The neighbouring ImrObsRaisedBy fields carry the name,
			// rank and user id without key flags.
			this.AddElementFieldInfo("IncManReportEntity", "ImrObsRaisedByCrwIdTp", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrObsRaisedByCrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrObsRaisedByName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrObsRaisedByName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrObsRaisedByRank", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrObsRaisedByRank, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrObsRaisedByRankName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrObsRaisedByRankName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrObsRaisedByUserId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrObsRaisedByUserId, 20, 0, 0);
			// ImrOffRefNo and ImrShipRefNo are both limited to 10 characters. That is shorter than
			// the 12 used by most id-like fields in this entity.
			this.AddElementFieldInfo("IncManReportEntity", "ImrOffRefNo", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrOffRefNo, 10, 0, 0);
			// Single fields pass precision 24, the bit width of a single-precision float's
			// significand, rather than a decimal digit count. ImrOilLtrsSea uses the same setting.
			this.AddElementFieldInfo("IncManReportEntity", "ImrOilLtrsDeck", typeof(System.Nullable<System.Single>), false, false, false, true   , (int)IncManReportFieldIndex.ImrOilLtrsDeck, 0, 0, 24);
			this.AddElementFieldInfo("IncManReportEntity", "ImrOilLtrsSea", typeof(System.Nullable<System.Single>), false, false, false, true   , (int)IncManReportFieldIndex.ImrOilLtrsSea, 0, 0, 24);
			this.AddElementFieldInfo("IncManReportEntity", "ImrParent", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrParent, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPaxDuty", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPaxDuty, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPitchRoll", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPitchRoll, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPlaceAcc", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPlaceAcc, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPolutionDeck", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPolutionDeck, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPolutionSea", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPolutionSea, 12, 0, 0);
			// ImrPort is a nullable string foreign key of length 12, like ImrCrsId. Because it is
			// nullable, a report may have no related port.
			this.AddElementFieldInfo("IncManReportEntity", "ImrPort", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrPort, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPosConseq", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPosConseq, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPosition", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPosition, 100, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrPotentialSev", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrPotentialSev, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRaisedBy", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrRaisedBy, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRaisedByName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrRaisedByName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRank", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrRank, 30, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRankName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrRankName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrReoAuth", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrReoAuth, 60, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrReoComments", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrReoComments, 2000, 0, 0);
			// ImrRepDate, like ImrIncDate, is a required plain DateTime with the nullable flag
			// false.
			this.AddElementFieldInfo("IncManReportEntity", "ImrRepDate", typeof(System.DateTime), false, false, false, false   , (int)IncManReportFieldIndex.ImrRepDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrReportedTo", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrReportedTo, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrReportedToCrwIdTp", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImrReportedToCrwIdTp, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrReportedToName", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrReportedToName, 200, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrReportedToUserId", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrReportedToUserId, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrReportTitle", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrReportTitle, 1000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrResponsibleRole", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrResponsibleRole, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRootConManFail", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrRootConManFail, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRootHumFact", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrRootHumFact, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRootJobFact", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrRootJobFact, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRwcNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrRwcNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrRwcYn", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrRwcYn, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSafety", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrSafety, 100, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSeaOther", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrSeaOther, 30, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSecNo", typeof(System.Nullable<System.Int32>), false, false, false, true   , (int)IncManReportFieldIndex.ImrSecNo, 0, 0, 10);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSecYn", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrSecYn, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrShipLocation", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrShipLocation, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrShipLocationOther", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrShipLocationOther, 60, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrShipMotion", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrShipMotion, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrShipOperation", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrShipOperation, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrShipRefNo", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrShipRefNo, 10, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSubActsComment", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrSubActsComment, 2000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSubCondsComment", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrSubCondsComment, 2000, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSwellDirection", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrSwellDirection, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSwellHeight", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrSwellHeight, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrSwellLength", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrSwellLength, 12, 0, 0);
			// ImrText is the second field using int.MaxValue as its length, alongside
			// ImrAdditionalInfo.
			this.AddElementFieldInfo("IncManReportEntity", "ImrText", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrText, 2147483647, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrTypeAcc", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrTypeAcc, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrTypeInj", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrTypeInj, 12, 0, 0);
			// ImrUpdatedBy is a non-nullable 20-character string, and ImrUpdatedOn on the next
			// line is a non-nullable plain DateTime. Every saved report must have both, unlike the
			// nullable created-by/on pair.
			this.AddElementFieldInfo("IncManReportEntity", "ImrUpdatedBy", typeof(System.String), false, false, false, false   , (int)IncManReportFieldIndex.ImrUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrUpdatedOn", typeof(System.DateTime), false, false, false, false   , (int)IncManReportFieldIndex.ImrUpdatedOn, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrUserCompeted", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrUserCompeted, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrVentilation", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrVentilation, 12, 0, 0);
			// This entry sits out of alphabetical order, between ImrVentilation and ImrWaves.
			// Because the enum cast supplies its index, the position in this call list has no
			// effect on where the field is stored.
			this.AddElementFieldInfo("IncManReportEntity", "ImrSolmelixDate", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportFieldIndex.ImrSolmelixDate, 0, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrWaves", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrWaves, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrWeather", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrWeather, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrWindDirection", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrWindDirection, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrWindForce", typeof(System.String), false, false, false, true   , (int)IncManReportFieldIndex.ImrWindForce, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImrWorkRelated", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportFieldIndex.ImrWorkRelated, 0, 0, 0);
			// ImsId is a non-nullable 12-character foreign key, like ImcId, ImdId and VesId. ImvId
			// on the next line has the same type and length but is nullable.
			this.AddElementFieldInfo("IncManReportEntity", "ImsId", typeof(System.String), false, true, false, false   , (int)IncManReportFieldIndex.ImsId, 12, 0, 0);
			this.AddElementFieldInfo("IncManReportEntity", "ImvId", typeof(System.String), false, true, false, true   , (int)IncManReportFieldIndex.ImvId, 12, 0, 0);
			// In this entity Rowguid is Nullable<Guid> with the nullable flag true. In
			// IncManReportRuleEntity the same-named field is a plain, non-nullable Guid.
			this.AddElementFieldInfo("IncManReportEntity", "Rowguid", typeof(System.Nullable<System.Guid>), false, false, false, true   , (int)IncManReportFieldIndex.Rowguid, 0, 0, 0);
			// Last IncManReportEntity field. VesId is a required 12-character foreign key, so
			// every report row points at a related record through it.
			this.AddElementFieldInfo("IncManReportEntity", "VesId", typeof(System.String), false, true, false, false   , (int)IncManReportFieldIndex.VesId, 12, 0, 0);

		}
		
		/// <summary>
		/// Describes the nine fields of IncManReportRuleEntity, following the same pattern as the
		/// report initializer: it registers the enum first, then adds one AddElementFieldInfo call
		/// per field. Its primary key is SmvId. It links to a report through ImrId and to another
		/// entity through VrzId, and its audit fields use the Smv prefix rather than Imr.
		/// </summary>
		private void InitIncManReportRuleEntityInfos()
		{
			// Binds "IncManReportRuleEntity" to IncManReportRuleFieldIndex. The string must match
			// the element name repeated in the nine calls below, and each index is cast from that
			// enum.
			this.AddFieldIndexEnumForElementName(typeof(IncManReportRuleFieldIndex), "IncManReportRuleEntity");
			// Here ImrId is a foreign key and nullable, whereas it is the non-nullable primary key
			// of IncManReportEntity. A rule row may therefore exist without being tied to a
			// report, and both sides keep the same 12-character length.
			this.AddElementFieldInfo("IncManReportRuleEntity", "ImrId", typeof(System.String), false, true, false, true   , (int)IncManReportRuleFieldIndex.ImrId, 12, 0, 0);
			// Rowguid is a required plain Guid in this entity, so each rule row needs a value, in
			// contrast with the nullable Rowguid of IncManReportEntity.
			this.AddElementFieldInfo("IncManReportRuleEntity", "Rowguid", typeof(System.Guid), false, false, false, false   , (int)IncManReportRuleFieldIndex.Rowguid, 0, 0, 0);
			// SmvCreatedBy (20 characters) and SmvCreatedOn (plain DateTime) are both non-nullable
			// here. This is the reverse of IncManReportEntity, where the created pair is nullable
			// and the updated pair is required.
			this.AddElementFieldInfo("IncManReportRuleEntity", "SmvCreatedBy", typeof(System.String), false, false, false, false   , (int)IncManReportRuleFieldIndex.SmvCreatedBy, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportRuleEntity", "SmvCreatedOn", typeof(System.DateTime), false, false, false, false   , (int)IncManReportRuleFieldIndex.SmvCreatedOn, 0, 0, 0);
			// SmvDeleted is Nullable<Boolean> with the nullable flag true, so a rule row can have
			// no deletion value at all. ImrDeleted in the report entity is a required Boolean.
			this.AddElementFieldInfo("IncManReportRuleEntity", "SmvDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true   , (int)IncManReportRuleFieldIndex.SmvDeleted, 0, 0, 0);
			// SmvId is the only primary key of this entity: a non-nullable 12-character string,
			// the same length as ImrId in the report entity.
			this.AddElementFieldInfo("IncManReportRuleEntity", "SmvId", typeof(System.String), true, false, false, false   , (int)IncManReportRuleFieldIndex.SmvId, 12, 0, 0);
			// SmvUpdatedBy and SmvUpdatedOn are both nullable, so a rule row that has never been
			// updated can leave them empty.
			this.AddElementFieldInfo("IncManReportRuleEntity", "SmvUpdatedBy", typeof(System.String), false, false, false, true   , (int)IncManReportRuleFieldIndex.SmvUpdatedBy, 20, 0, 0);
			this.AddElementFieldInfo("IncManReportRuleEntity", "SmvUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true   , (int)IncManReportRuleFieldIndex.SmvUpdatedOn, 0, 0, 0);
			// VrzId is the second foreign key of this entity. Like ImrId here, it is a nullable
			// 12-character string, so a rule can be stored without either relation set.
			this.AddElementFieldInfo("IncManReportRuleEntity", "VrzId", typeof(System.String), false, true, false, true   , (int)IncManReportRuleFieldIndex.VrzId, 12, 0, 0);

		}
		

	}
}
