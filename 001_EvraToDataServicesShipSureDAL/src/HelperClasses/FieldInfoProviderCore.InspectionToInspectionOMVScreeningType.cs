/*
 * Registers column metadata for six inspection-related entities with the LLBLGen Pro field-info
 * base class. Each private method first registers one entity's field-index enum under an element
 * name string. It then adds one entry per field, giving its CLR type, key flags, nullability, enum
 * index and size limits. The methods share no state of their own, only the base class's
 * registries, which are keyed by the element name that each method repeats in every call. The enum
 * value passed to each entry, not the entry's position in the method, ties it to its field.
 */
namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	/// <summary>FieldInfoProviderCore for the Inspection, InspectionActionLog, InspectionFinding, InspectionFindingType, InspectionOMVScreening, InspectionOMVScreeningType entities.</summary>
	internal partial class FieldInfoProviderCore : SD.LLBLGen.Pro.ORMSupportClasses.FieldInfoProviderBase
	{
		/// <summary>Initializes all the EntityFieldInfo objects required for the InspectionEntity</summary>
		private void InitInspectionEntityInfos()
		{
			// Binds InspectionFieldIndex to the literal "InspectionEntity". The same literal
			// recurs in every call below, so renaming the entity means changing all of these
			// strings together; otherwise the field entries would be filed under a different
			// element name than the enum.
			base.AddFieldIndexEnumForElementName(typeof(InspectionFieldIndex), "InspectionEntity");

			// Each entry passes, in order: element name, field name, CLR type, primary-key flag,
			// foreign-key flag, read-only flag, nullable flag, field-index value, maximum length,
			// scale and precision. AppId is a plain nullable string of up to 150 characters. Like
			// every entry in this file, it is not read-only and has scale 0.
			base.AddElementFieldInfo("InspectionEntity", "AppId", typeof(string), false, false, false, true, (int)InspectionFieldIndex.AppId, 150, 0, 0);
			// CmpId is flagged as a foreign key but stays nullable, so an inspection row can be
			// stored without it. Most of the Id strings below follow the same pattern, with the
			// foreign-key flag true and the nullable flag true.
			base.AddElementFieldInfo("InspectionEntity", "CmpId", typeof(string), false, true, false, true, (int)InspectionFieldIndex.CmpId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "CrwIdInspector", typeof(string), false, true, false, true, (int)InspectionFieldIndex.CrwIdInspector, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "CrwIdTpInspector", typeof(string), false, true, false, true, (int)InspectionFieldIndex.CrwIdTpInspector, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "IalIdCargoType", typeof(string), false, true, false, true, (int)InspectionFieldIndex.IalIdCargoType, 12, 0, 0);
			// Unlike its neighbours IalIdCargoType and IalIdReportStatus, IalIdDetentionStatus
			// carries no foreign-key flag, although it has the same 12-character length.
			base.AddElementFieldInfo("InspectionEntity", "IalIdDetentionStatus", typeof(string), false, false, false, true, (int)InspectionFieldIndex.IalIdDetentionStatus, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "IalIdReportStatus", typeof(string), false, true, false, true, (int)InspectionFieldIndex.IalIdReportStatus, 12, 0, 0);
			// PlaId is capped at 3 characters, VrpId at 2 and VstCntId at 4. These differ from the
			// 12-character cap used by most Id fields here, so values copied between fields can
			// exceed the declared maximum length.
			base.AddElementFieldInfo("InspectionEntity", "PlaId", typeof(string), false, true, false, true, (int)InspectionFieldIndex.PlaId, 3, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "RitIdRiskRating", typeof(string), false, true, false, true, (int)InspectionFieldIndex.RitIdRiskRating, 12, 0, 0);
			// Rowguid is a non-nullable Guid with the nullable flag false in the first four
			// entities. The two OMV screening entities at the end declare it as Nullable<Guid>
			// with the flag set to true.
			base.AddElementFieldInfo("InspectionEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)InspectionFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "TplId", typeof(string), false, true, false, true, (int)InspectionFieldIndex.TplId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "UsrIdInspector", typeof(string), false, true, false, true, (int)InspectionFieldIndex.UsrIdInspector, 20, 0, 0);
			// VesId is the only foreign key on this entity whose nullable flag is false, which
			// makes it the one required reference. The primary key is VstId alone, declared
			// further down.
			base.AddElementFieldInfo("InspectionEntity", "VesId", typeof(string), false, true, false, false, (int)InspectionFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VrpId", typeof(string), false, true, false, true, (int)InspectionFieldIndex.VrpId, 2, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstCntId", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstCntId, 4, 0, 0);
			// Date fields pass 0 for maximum length, scale and precision. Across the file,
			// precision is non-zero only for the integer, byte and single-precision fields.
			base.AddElementFieldInfo("InspectionEntity", "VstDateClosed", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFieldIndex.VstDateClosed, 0, 0, 0);
			// Nullable Int16 fields carry precision 5, the number of digits in Int16.MaxValue
			// (32767). VstObs, VstRec and DefInspRefNo use the same setting.
			base.AddElementFieldInfo("InspectionEntity", "VstDef", typeof(global::System.Nullable<System.Int16>), false, false, false, true, (int)InspectionFieldIndex.VstDef, 0, 0, 5);
			base.AddElementFieldInfo("InspectionEntity", "VstDeleted", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionFieldIndex.VstDeleted, 0, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstDepId", typeof(string), false, true, false, true, (int)InspectionFieldIndex.VstDepId, 18, 0, 0);
			// Byte fields carry precision 3, the number of digits in 255. VstRefAcc, VstRepReq and
			// DacClear use the same setting.
			base.AddElementFieldInfo("InspectionEntity", "VstDetained", typeof(global::System.Nullable<System.Byte>), false, false, false, true, (int)InspectionFieldIndex.VstDetained, 0, 0, 3);
			// Single fields carry precision 24 here. VstVesRating2 is declared the same way, so
			// the two float-valued fields stay consistent if one is changed.
			base.AddElementFieldInfo("InspectionEntity", "VstDetainedDays", typeof(global::System.Nullable<System.Single>), false, false, false, true, (int)InspectionFieldIndex.VstDetainedDays, 0, 0, 24);
			// 2147483647 is int.MaxValue, the largest value the length parameter can hold.
			// VstReport, DacAction, DefCompanyReply and DefDetails use the same value.
			base.AddElementFieldInfo("InspectionEntity", "VstExecutiveSummary", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstExecutiveSummary, 2147483647, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstFrom", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFieldIndex.VstFrom, 0, 0, 0);
			// VstId is the only field of InspectionEntity with the primary-key flag. It is a
			// non-nullable 12-character string, the same length as the VstId fields on the action
			// log, finding and OMV screening entities.
			base.AddElementFieldInfo("InspectionEntity", "VstId", typeof(string), true, false, false, false, (int)InspectionFieldIndex.VstId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstInspectorForename", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstInspectorForename, 50, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstInspectorSurname", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstInspectorSurname, 50, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstInspectorTitle", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstInspectorTitle, 50, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstInspName", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstInspName, 50, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstNextVisDue", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFieldIndex.VstNextVisDue, 0, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstObs", typeof(global::System.Nullable<System.Int16>), false, false, false, true, (int)InspectionFieldIndex.VstObs, 0, 0, 5);
			// VstOriginator and VstReportEditableBy are both capped at a single character.
			base.AddElementFieldInfo("InspectionEntity", "VstOriginator", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstOriginator, 1, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstPrtId", typeof(string), false, true, false, true, (int)InspectionFieldIndex.VstPrtId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstPscCic", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionFieldIndex.VstPscCic, 0, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstPscType", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstPscType, 3, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstRec", typeof(global::System.Nullable<System.Int16>), false, false, false, true, (int)InspectionFieldIndex.VstRec, 0, 0, 5);
			base.AddElementFieldInfo("InspectionEntity", "VstRefAcc", typeof(global::System.Nullable<System.Byte>), false, false, false, true, (int)InspectionFieldIndex.VstRefAcc, 0, 0, 3);
			base.AddElementFieldInfo("InspectionEntity", "VstRepIss", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFieldIndex.VstRepIss, 0, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstReport", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstReport, 2147483647, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstReportEditableBy", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstReportEditableBy, 1, 0, 0);
			// Throughout the file the nullable flag agrees with the CLR type for value-type
			// fields: every Nullable<T> entry passes true, and plain value types such as this Byte
			// pass false. Changing one without the other breaks that pairing.
			base.AddElementFieldInfo("InspectionEntity", "VstRepReq", typeof(System.Byte), false, false, false, false, (int)InspectionFieldIndex.VstRepReq, 0, 0, 3);
			base.AddElementFieldInfo("InspectionEntity", "VstRiskrating", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstRiskrating, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstTo", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFieldIndex.VstTo, 0, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstToPortId", typeof(string), false, true, false, true, (int)InspectionFieldIndex.VstToPortId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstUpdatedBy", typeof(string), false, true, false, true, (int)InspectionFieldIndex.VstUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstUpdatedOn", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFieldIndex.VstUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InspectionEntity", "VstUserId", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstUserId, 20, 0, 0);
			// VstVersionNo and VstVesRating are nullable Int32 fields with precision 10, the
			// number of digits in int.MaxValue.
			base.AddElementFieldInfo("InspectionEntity", "VstVersionNo", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)InspectionFieldIndex.VstVersionNo, 0, 0, 10);
			base.AddElementFieldInfo("InspectionEntity", "VstVesRating", typeof(global::System.Nullable<System.Int32>), false, false, false, true, (int)InspectionFieldIndex.VstVesRating, 0, 0, 10);
			base.AddElementFieldInfo("InspectionEntity", "VstVesRating2", typeof(global::System.Nullable<System.Single>), false, false, false, true, (int)InspectionFieldIndex.VstVesRating2, 0, 0, 24);
			// VstWhere is a nullable string capped at 60 characters, the same cap as ViqTmsakpi on
			// InspectionFindingEntity.
			base.AddElementFieldInfo("InspectionEntity", "VstWhere", typeof(string), false, false, false, true, (int)InspectionFieldIndex.VstWhere, 60, 0, 0);
		}
		/// <summary>Initializes all the EntityFieldInfo objects required for the InspectionActionLogEntity</summary>
		private void InitInspectionActionLogEntityInfos()
		{
			// Binds InspectionActionLogFieldIndex to "InspectionActionLogEntity". Each entry below
			// must repeat this exact string to be registered under the same element.
			base.AddFieldIndexEnumForElementName(typeof(InspectionActionLogFieldIndex), "InspectionActionLogEntity");

			base.AddElementFieldInfo("InspectionActionLogEntity", "DacActDate", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionActionLogFieldIndex.DacActDate, 0, 0, 0);
			base.AddElementFieldInfo("InspectionActionLogEntity", "DacAction", typeof(string), false, false, false, true, (int)InspectionActionLogFieldIndex.DacAction, 2147483647, 0, 0);
			// DacClear is a required Byte, with the nullable flag false and precision 3. It is the
			// only non-nullable value-type field on this entity apart from Rowguid.
			base.AddElementFieldInfo("InspectionActionLogEntity", "DacClear", typeof(System.Byte), false, false, false, false, (int)InspectionActionLogFieldIndex.DacClear, 0, 0, 3);
			base.AddElementFieldInfo("InspectionActionLogEntity", "DacDeleted", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionActionLogFieldIndex.DacDeleted, 0, 0, 0);
			// DacId is one of four fields flagged as primary key on this entity, together with
			// DefId, VesId and VstId. Each is a non-nullable 12-character string, so a row is
			// identified only by all four together.
			base.AddElementFieldInfo("InspectionActionLogEntity", "DacId", typeof(string), true, false, false, false, (int)InspectionActionLogFieldIndex.DacId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionActionLogEntity", "DacUpdatedBy", typeof(string), false, false, false, true, (int)InspectionActionLogFieldIndex.DacUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InspectionActionLogEntity", "DacUpdatedOn", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionActionLogFieldIndex.DacUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InspectionActionLogEntity", "DacUserId", typeof(string), false, false, false, true, (int)InspectionActionLogFieldIndex.DacUserId, 20, 0, 0);
			// DefId, VesId and VstId are part of the key here but carry no foreign-key flag. On
			// InspectionFindingEntity, by contrast, VesId and VstId carry both flags.
			base.AddElementFieldInfo("InspectionActionLogEntity", "DefId", typeof(string), true, false, false, false, (int)InspectionActionLogFieldIndex.DefId, 12, 0, 0);
			// DwoId is the only field flagged as a foreign key on this entity, and it is nullable.
			base.AddElementFieldInfo("InspectionActionLogEntity", "DwoId", typeof(string), false, true, false, true, (int)InspectionActionLogFieldIndex.DwoId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionActionLogEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)InspectionActionLogFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("InspectionActionLogEntity", "VesId", typeof(string), true, false, false, false, (int)InspectionActionLogFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionActionLogEntity", "VstId", typeof(string), true, false, false, false, (int)InspectionActionLogFieldIndex.VstId, 12, 0, 0);
		}
		/// <summary>Initializes all the EntityFieldInfo objects required for the InspectionFindingEntity</summary>
		private void InitInspectionFindingEntityInfos()
		{
			// Binds InspectionFindingFieldIndex to "InspectionFindingEntity" so that the integer
			// field indices below resolve against this enum.
			base.AddFieldIndexEnumForElementName(typeof(InspectionFindingFieldIndex), "InspectionFindingEntity");

			// DefAcono is capped at 8 characters, while the other Def code fields such as
			// DefActriskrating use 12.
			base.AddElementFieldInfo("InspectionFindingEntity", "DefAcono", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefAcono, 8, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefActriskrating", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefActriskrating, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefClearedBy", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefClearedBy, 20, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefCompanyReply", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefCompanyReply, 2147483647, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefDatClear", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFindingFieldIndex.DefDatClear, 0, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefDatIss", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFindingFieldIndex.DefDatIss, 0, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefDeleted", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionFindingFieldIndex.DefDeleted, 0, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefDetails", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefDetails, 2147483647, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefDirSubAct", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefDirSubAct, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefDirSubCond", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefDirSubCond, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefDueDate", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFindingFieldIndex.DefDueDate, 0, 0, 0);
			// DefId is one of three primary-key fields on this entity, together with VesId and
			// VstId near the end of the method. DefId itself has no foreign-key flag.
			base.AddElementFieldInfo("InspectionFindingEntity", "DefId", typeof(string), true, false, false, false, (int)InspectionFindingFieldIndex.DefId, 12, 0, 0);
			// DefInspRefNo is the only numeric field on this entity: a nullable Int16 with
			// precision 5.
			base.AddElementFieldInfo("InspectionFindingEntity", "DefInspRefNo", typeof(global::System.Nullable<System.Int16>), false, false, false, true, (int)InspectionFindingFieldIndex.DefInspRefNo, 0, 0, 5);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefIsm", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionFindingFieldIndex.DefIsm, 0, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefIsmcode", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefIsmcode, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefIsmId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.DefIsmId, 12, 0, 0);
			// Unlike DefCompanyReply and DefDetails, which use int.MaxValue, DefJustification is
			// capped at 2000 characters and DefThirdPartyPosition at 500.
			base.AddElementFieldInfo("InspectionFindingEntity", "DefJustification", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefJustification, 2000, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefPif", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefPif, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefPotriskrating", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefPotriskrating, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefPscAction", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.DefPscAction, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefPscGroupCode", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.DefPscGroupCode, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefRaiseTechnicalDefect", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionFindingFieldIndex.DefRaiseTechnicalDefect, 0, 0, 0);
			// DefRank is a 25-character string that is separate from RnkId below; neither carries
			// a key flag.
			base.AddElementFieldInfo("InspectionFindingEntity", "DefRank", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefRank, 25, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefRoleId", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefRoleId, 20, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefRootConManFail", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefRootConManFail, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefRootHumFact", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefRootHumFact, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefRootJobFact", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefRootJobFact, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefSirNo", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefSirNo, 10, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefThirdPartyPosition", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefThirdPartyPosition, 500, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefUpdatedBy", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.DefUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DefUpdatedOn", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFindingFieldIndex.DefUpdatedOn, 0, 0, 0);
			// DtpId is a nullable 3-character foreign key. This is the same length as the DtpId
			// primary key declared on InspectionFindingTypeEntity below.
			base.AddElementFieldInfo("InspectionFindingEntity", "DtpId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.DtpId, 3, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "DwoId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.DwoId, 12, 0, 0);
			// IalIdCategory and IalIdStatus carry no foreign-key flag. RnkId and
			// VlkIdResponsibility below have none either, although other Id fields here do.
			base.AddElementFieldInfo("InspectionFindingEntity", "IalIdCategory", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.IalIdCategory, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "IalIdStatus", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.IalIdStatus, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "IcrId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.IcrId, 12, 0, 0);
			// NtyId is capped at 6 characters and RmcId at 2, unlike the 12-character cap shared
			// by the other foreign keys on this entity.
			base.AddElementFieldInfo("InspectionFindingEntity", "NtyId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.NtyId, 6, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "PgrId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.PgrId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "PtrId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.PtrId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "RmcId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.RmcId, 2, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "RnkId", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.RnkId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)InspectionFindingFieldIndex.Rowguid, 0, 0, 0);
			// VesId is flagged as both primary key and foreign key, and it is not nullable. VstId
			// at the end of the method has the same three flags.
			base.AddElementFieldInfo("InspectionFindingEntity", "VesId", typeof(string), true, true, false, false, (int)InspectionFindingFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "ViqId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.ViqId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "ViqTmsakpi", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.ViqTmsakpi, 60, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "VisId", typeof(string), false, true, false, true, (int)InspectionFindingFieldIndex.VisId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionFindingEntity", "VlkIdResponsibility", typeof(string), false, false, false, true, (int)InspectionFindingFieldIndex.VlkIdResponsibility, 12, 0, 0);
			// VstId completes the three-part key of DefId, VesId and VstId. Because it is also a
			// foreign key, the same value takes part in both identity and reference.
			base.AddElementFieldInfo("InspectionFindingEntity", "VstId", typeof(string), true, true, false, false, (int)InspectionFindingFieldIndex.VstId, 12, 0, 0);
		}
		/// <summary>Initializes all the EntityFieldInfo objects required for the InspectionFindingTypeEntity</summary>
		private void InitInspectionFindingTypeEntityInfos()
		{
			// Binds InspectionFindingTypeFieldIndex to "InspectionFindingTypeEntity".
			base.AddFieldIndexEnumForElementName(typeof(InspectionFindingTypeFieldIndex), "InspectionFindingTypeEntity");

			base.AddElementFieldInfo("InspectionFindingTypeEntity", "DtpDescription", typeof(string), false, false, false, true, (int)InspectionFindingTypeFieldIndex.DtpDescription, 250, 0, 0);
			// DtpId is the single primary key: a non-nullable 3-character string. DtpName allows
			// 20 characters and DtpDescription 250.
			base.AddElementFieldInfo("InspectionFindingTypeEntity", "DtpId", typeof(string), true, false, false, false, (int)InspectionFindingTypeFieldIndex.DtpId, 3, 0, 0);
			base.AddElementFieldInfo("InspectionFindingTypeEntity", "DtpName", typeof(string), false, false, false, true, (int)InspectionFindingTypeFieldIndex.DtpName, 20, 0, 0);
			base.AddElementFieldInfo("InspectionFindingTypeEntity", "DtpUpdatedBy", typeof(string), false, false, false, true, (int)InspectionFindingTypeFieldIndex.DtpUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InspectionFindingTypeEntity", "DtpUpdatedOn", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionFindingTypeFieldIndex.DtpUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InspectionFindingTypeEntity", "Rowguid", typeof(global::System.Guid), false, false, false, false, (int)InspectionFindingTypeFieldIndex.Rowguid, 0, 0, 0);
		}
		/// <summary>Initializes all the EntityFieldInfo objects required for the InspectionOMVScreeningEntity</summary>
		private void InitInspectionOMVScreeningEntityInfos()
		{
			// Binds InspectionOMVScreeningFieldIndex to "InspectionOMVScreeningEntity".
			base.AddFieldIndexEnumForElementName(typeof(InspectionOMVScreeningFieldIndex), "InspectionOMVScreeningEntity");

			// CntId is a nullable 4-character string with no key flags, the same length as
			// VstCntId on InspectionEntity.
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "CntId", typeof(string), false, false, false, true, (int)InspectionOMVScreeningFieldIndex.CntId, 4, 0, 0);
			// OmaId is a nullable 12-character foreign key, the same length as the OmaId primary
			// key of InspectionOMVScreeningTypeEntity below. OmvCmpId is the other foreign key on
			// this entity.
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmaId", typeof(string), false, true, false, true, (int)InspectionOMVScreeningFieldIndex.OmaId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvActionDate", typeof(global::System.Nullable<global::System.DateTime>), false, false, false, true, (int)InspectionOMVScreeningFieldIndex.OmvActionDate, 0, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvCmpId", typeof(string), false, true, false, true, (int)InspectionOMVScreeningFieldIndex.OmvCmpId, 12, 0, 0);
			// OmvComments is capped at 5000 characters rather than int.MaxValue.
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvComments", typeof(string), false, false, false, true, (int)InspectionOMVScreeningFieldIndex.OmvComments, 5000, 0, 0);
			// OmvDate, OmvDeleted, OmvUpdatedBy and OmvUpdatedOn all pass false for nullable, so
			// each needs a value on every row. OmvDate and OmvUpdatedOn are plain DateTime and
			// OmvDeleted is plain Boolean, unlike the nullable deleted and updated-on fields of
			// the first four entities.
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvDate", typeof(global::System.DateTime), false, false, false, false, (int)InspectionOMVScreeningFieldIndex.OmvDate, 0, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvDeleted", typeof(System.Boolean), false, false, false, false, (int)InspectionOMVScreeningFieldIndex.OmvDeleted, 0, 0, 0);
			// OmvId is the sole primary key of this entity.
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvId", typeof(string), true, false, false, false, (int)InspectionOMVScreeningFieldIndex.OmvId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvStatus", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionOMVScreeningFieldIndex.OmvStatus, 0, 0, 0);
			// OmvUpdatedBy is a required string capped at 12 characters. The UpdatedBy fields of
			// the other entities allow 20.
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvUpdatedBy", typeof(string), false, false, false, false, (int)InspectionOMVScreeningFieldIndex.OmvUpdatedBy, 12, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "OmvUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)InspectionOMVScreeningFieldIndex.OmvUpdatedOn, 0, 0, 0);
			// Rowguid here is Nullable<Guid> with the nullable flag true. VesId and VstId below
			// are nullable and carry neither key flag, unlike the same-named fields on
			// InspectionFindingEntity.
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "Rowguid", typeof(global::System.Nullable<global::System.Guid>), false, false, false, true, (int)InspectionOMVScreeningFieldIndex.Rowguid, 0, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "VesId", typeof(string), false, false, false, true, (int)InspectionOMVScreeningFieldIndex.VesId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningEntity", "VstId", typeof(string), false, false, false, true, (int)InspectionOMVScreeningFieldIndex.VstId, 12, 0, 0);
		}
		/// <summary>Initializes all the EntityFieldInfo objects required for the InspectionOMVScreeningTypeEntity</summary>
		private void InitInspectionOMVScreeningTypeEntityInfos()
		{
			// Binds InspectionOMVScreeningTypeFieldIndex to "InspectionOMVScreeningTypeEntity".
			base.AddFieldIndexEnumForElementName(typeof(InspectionOMVScreeningTypeFieldIndex), "InspectionOMVScreeningTypeEntity");

			// OmaActionType is a required string of up to 50 characters; the nullable flag is
			// false even though string could hold null.
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaActionType", typeof(string), false, false, false, false, (int)InspectionOMVScreeningTypeFieldIndex.OmaActionType, 50, 0, 0);
			// OmaActOrder is a required Int32 with precision 10, one of the few plain value-type
			// fields in the file.
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaActOrder", typeof(System.Int32), false, false, false, false, (int)InspectionOMVScreeningTypeFieldIndex.OmaActOrder, 0, 0, 10);
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaApplicableForInspectionType", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionOMVScreeningTypeFieldIndex.OmaApplicableForInspectionType, 0, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaDeleted", typeof(System.Boolean), false, false, false, false, (int)InspectionOMVScreeningTypeFieldIndex.OmaDeleted, 0, 0, 0);
			// OmaId is the sole primary key: a non-nullable 12-character string.
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaId", typeof(string), true, false, false, false, (int)InspectionOMVScreeningTypeFieldIndex.OmaId, 12, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaStatus", typeof(global::System.Nullable<System.Boolean>), false, false, false, true, (int)InspectionOMVScreeningTypeFieldIndex.OmaStatus, 0, 0, 0);
			// OmaUpdatedBy and OmaUpdatedOn are required, matching the OMV screening entity's
			// update fields in nullability but allowing 20 characters instead of 12.
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaUpdatedBy", typeof(string), false, false, false, false, (int)InspectionOMVScreeningTypeFieldIndex.OmaUpdatedBy, 20, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "OmaUpdatedOn", typeof(global::System.DateTime), false, false, false, false, (int)InspectionOMVScreeningTypeFieldIndex.OmaUpdatedOn, 0, 0, 0);
			base.AddElementFieldInfo("InspectionOMVScreeningTypeEntity", "Rowguid", typeof(global::System.Nullable<global::System.Guid>), false, false, false, true, (int)InspectionOMVScreeningTypeFieldIndex.Rowguid, 0, 0, 0);
		}
	}
}
