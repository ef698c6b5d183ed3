/*
 * Registers per-field metadata for five entities with the LLBLGen Pro field info provider,
 * describing each field's .NET type, key flags, nullability, maximum length, scale and precision.
 * Each Init method first binds the entity's FieldIndex enum to an element name, then adds one
 * field description per enum position under that same name. The two name strings must match
 * exactly, or the field infos are filed under an element that has no enum. The integer index given
 * to each field must equal that field's position in the enum, counting from zero without gaps.
 * Adding, removing or reordering a field therefore means renumbering the enum and these calls
 * together.
 */
using System;
using System.Data.SqlTypes;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
	internal partial class FieldInfoProviderCore : FieldInfoProviderBase
	{
		#region Class Member Declarations
		#endregion
		
		#region Init member methods
		/// <summary>
		/// Describes the 20 fields of the charter history entity, at indexes 0 to 19 in
		/// alphabetical order of field name.
		/// </summary>
		private void InitPosCharterHistoryEntityInfos()
		{
			// The enum registration comes before the field calls, so the indexes that follow can
			// be resolved against PosCharterHistoryFieldIndex.
			AddFieldIndexEnumForElementName(typeof(PosCharterHistoryFieldIndex), "PosCharterHistoryEntity");
			// The arguments after the type are: primary key, foreign key, read-only, nullable,
			// field index, maximum length, scale and precision. Read that way, ChtId is a required
			// foreign-key string of at most 12 characters at index 0.
			AddElementFieldInfo("PosCharterHistoryEntity", "ChtId", typeof(System.String), false, true, false, false,  0, 12, 0, 0);
			// With scale 2 and precision 18, up to 16 digits can sit before the decimal point and
			// 2 after it. The nullable flag is true to agree with the Nullable<decimal> type.
			AddElementFieldInfo("PosCharterHistoryEntity", "HchAvgSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true,  1, 0, 2, 18);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchCargoBoilOff", typeof(System.Nullable<System.Decimal>), false, false, false, true,  2, 0, 2, 18);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchComment", typeof(System.String), false, false, false, true,  3, 500, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchCreatedBy", typeof(System.String), false, false, false, false,  4, 20, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchCreatedOn", typeof(System.DateTime), false, false, false, false,  5, 0, 0, 0);
			// HchDeleted is a plain non-nullable Boolean here, while PsmDeleted and PosDeleted
			// below are nullable. Code comparing these flags across entities has to handle the
			// null case for those two only.
			AddElementFieldInfo("PosCharterHistoryEntity", "HchDeleted", typeof(System.Boolean), false, false, false, false,  6, 0, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchDo", typeof(System.Nullable<System.Decimal>), false, false, false, true,  7, 0, 2, 18);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchFo", typeof(System.Nullable<System.Decimal>), false, false, false, true,  8, 0, 2, 18);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchGo", typeof(System.Nullable<System.Decimal>), false, false, false, true,  9, 0, 2, 18);
			// HchId is the sole primary key of this entity. It sits at index 10 because fields are
			// numbered alphabetically, not with keys first.
			AddElementFieldInfo("PosCharterHistoryEntity", "HchId", typeof(System.String), true, false, false, false, 10, 12, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchLng", typeof(System.Nullable<System.Decimal>), false, false, false, true, 11, 0, 2, 18);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchLsfo", typeof(System.Nullable<System.Decimal>), false, false, false, true, 12, 0, 2, 18);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchOrderUpdatedDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 13, 0, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchOrderUpdatedToDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 14, 0, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchRpm", typeof(System.Nullable<System.Decimal>), false, false, false, true, 15, 0, 2, 18);
			// Strings are reference types, so only the nullable flag marks whether HchUpdatedBy
			// may be absent. Here it is an optional foreign key of up to 20 characters.
			AddElementFieldInfo("PosCharterHistoryEntity", "HchUpdatedBy", typeof(System.String), false, true, false, true, 16, 20, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "HchUpdatedOn", typeof(System.DateTime), false, false, false, false, 17, 0, 0, 0);
			AddElementFieldInfo("PosCharterHistoryEntity", "PlkId", typeof(System.String), false, true, false, true, 18, 12, 0, 0);
			// Each of the five entities ends up with a non-nullable Guid Rowguid field that has no
			// key flags set.
			AddElementFieldInfo("PosCharterHistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 19, 0, 0, 0);
		}

		/// <summary>
		/// Describes six fields of the ETA history entity, with PehId as its single primary key.
		/// </summary>
		private void InitPosetahistoryEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PosetahistoryFieldIndex), "PosetahistoryEntity");
			AddElementFieldInfo("PosetahistoryEntity", "PehDate", typeof(System.DateTime), false, false, false, false,  0, 0, 0, 0);
			AddElementFieldInfo("PosetahistoryEntity", "PehId", typeof(System.String), true, false, false, false,  1, 12, 0, 0);
			AddElementFieldInfo("PosetahistoryEntity", "PehUpdatedBy", typeof(System.String), false, true, false, true,  2, 20, 0, 0);
			AddElementFieldInfo("PosetahistoryEntity", "PehUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  3, 0, 0, 0);
			// PosId is required but carries no foreign-key flag in this registration. Any relation
			// to the position list is therefore not expressed through this field info.
			AddElementFieldInfo("PosetahistoryEntity", "PosId", typeof(System.String), false, false, false, false,  4, 12, 0, 0);
			AddElementFieldInfo("PosetahistoryEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  5, 0, 0, 0);
		}

		/// <summary>
		/// Registers 12 fields for the external mapping entity. None of them is flagged as a
		/// foreign key, and every field apart from PsmId and Rowguid is nullable.
		/// </summary>
		private void InitPosExternalMappingEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PosExternalMappingFieldIndex), "PosExternalMappingEntity");
			AddElementFieldInfo("PosExternalMappingEntity", "PsmClient", typeof(System.String), false, false, false, true,  0, 20, 0, 0);
			// PsmDeleted is Nullable<bool>, so readers see three states rather than two.
			AddElementFieldInfo("PosExternalMappingEntity", "PsmDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true,  1, 0, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmExternalDesc", typeof(System.String), false, false, false, true,  2, 30, 0, 0);
			// This primary key allows up to 20 characters, unlike the 12-character identifiers
			// used as keys by the other entities.
			AddElementFieldInfo("PosExternalMappingEntity", "PsmId", typeof(System.String), true, false, false, false,  3, 20, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmLookupCode", typeof(System.String), false, false, false, true,  4, 30, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmOpMode", typeof(System.String), false, false, false, true,  5, 30, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmShipsureDesc", typeof(System.String), false, false, false, true,  6, 30, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmShipsureId", typeof(System.String), false, false, false, true,  7, 12, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmUpdatedBy", typeof(System.String), false, false, false, true,  8, 20, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  9, 0, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "PsmViewName", typeof(System.String), false, false, false, true, 10, 60, 0, 0);
			AddElementFieldInfo("PosExternalMappingEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 11, 0, 0, 0);
		}

		/// <summary>
		/// Describes the 54 fields of the position list entity, at indexes 0 to 53. This is the
		/// only entity in this code with two primary-key fields.
		/// </summary>
		private void InitPoslistEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PoslistFieldIndex), "PoslistEntity");
			AddElementFieldInfo("PoslistEntity", "ChtId", typeof(System.String), false, true, false, true,  0, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "CmpId", typeof(System.String), false, false, false, true,  1, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "OceId", typeof(System.String), false, false, false, true,  2, 6, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PlaId", typeof(System.String), false, true, false, true,  3, 3, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PlaIdToPcltype", typeof(System.String), false, false, false, true,  4, 3, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PlkIdActivityStatus", typeof(System.String), false, false, false, true,  5, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PlkIdSource", typeof(System.String), false, true, false, true,  6, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PlkIdVerificationStatus", typeof(System.String), false, true, false, true,  7, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosAgent1", typeof(System.String), false, false, false, true,  8, 12, 0, 0);
			// The field's .NET type is the nullable VesselAgentType enum rather than a primitive,
			// and it is declared with maximum length 1. PosAgent2Stat at index 11 follows the same
			// pattern.
			AddElementFieldInfo("PoslistEntity", "PosAgent1Stat", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Vessel.VesselAgentType>), false, false, false, true,  9, 1, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosAgent2", typeof(System.String), false, false, false, true, 10, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosAgent2Stat", typeof(System.Nullable<EvraTo.DataServices.Shared.Enumerations.Vessel.VesselAgentType>), false, false, false, true, 11, 1, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosAgent3Details", typeof(System.String), false, false, false, true, 12, 250, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosAgent3V", typeof(System.String), false, false, false, true, 13, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosBerth", typeof(System.String), false, false, false, true, 14, 100, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosCargo", typeof(System.String), false, false, false, true, 15, 180, 0, 0);
			// Scale 0 with precision 18 allows whole numbers only. For example, 12 fits, but 12.5
			// has a fractional digit the declared scale does not allow.
			AddElementFieldInfo("PoslistEntity", "PosCrew", typeof(System.Nullable<System.Decimal>), false, false, false, true, 16, 0, 0, 18);
			AddElementFieldInfo("PoslistEntity", "PosDate1", typeof(System.Nullable<System.DateTime>), false, false, false, true, 17, 0, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosDate2", typeof(System.Nullable<System.DateTime>), false, false, false, true, 18, 0, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosDate3", typeof(System.Nullable<System.DateTime>), false, false, false, true, 19, 0, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosDate4", typeof(System.Nullable<System.DateTime>), false, false, false, true, 20, 0, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosDeleted", typeof(System.Nullable<System.Boolean>), false, false, false, true, 21, 0, 0, 0);
			// Single fields carry precision 24 and scale 0, in contrast to the decimal fields,
			// whose precision counts decimal digits.
			AddElementFieldInfo("PoslistEntity", "PosDistGo", typeof(System.Nullable<System.Single>), false, false, false, true, 22, 0, 0, 24);
			AddElementFieldInfo("PoslistEntity", "PosEstavSpeed", typeof(System.Nullable<System.Single>), false, false, false, true, 23, 0, 0, 24);
			// The four PosGmtdate fields are decimals with scale 2 and precision 19, leaving 17
			// digits before the point, not DateTime values like PosDate1 to PosDate4.
			AddElementFieldInfo("PoslistEntity", "PosGmtdate1", typeof(System.Nullable<System.Decimal>), false, false, false, true, 24, 0, 2, 19);
			AddElementFieldInfo("PoslistEntity", "PosGmtdate2", typeof(System.Nullable<System.Decimal>), false, false, false, true, 25, 0, 2, 19);
			AddElementFieldInfo("PoslistEntity", "PosGmtdate3", typeof(System.Nullable<System.Decimal>), false, false, false, true, 26, 0, 2, 19);
			AddElementFieldInfo("PoslistEntity", "PosGmtdate4", typeof(System.Nullable<System.Decimal>), false, false, false, true, 27, 0, 2, 19);
			// PosId is one half of the primary key. VesId at index 52 is the other half.
			AddElementFieldInfo("PoslistEntity", "PosId", typeof(System.String), true, false, false, false, 28, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosPax", typeof(System.Nullable<System.Decimal>), false, false, false, true, 29, 0, 0, 18);
			AddElementFieldInfo("PoslistEntity", "PosPcltype", typeof(System.String), false, false, false, true, 30, 3, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosPortFrom", typeof(System.String), false, true, false, true, 31, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosPortTo", typeof(System.String), false, true, false, true, 32, 12, 0, 0);
			// The maximum length equals int.MaxValue, unlike the fixed lengths elsewhere.
			// PosRemark and PosSignoffComments use the same value.
			AddElementFieldInfo("PoslistEntity", "PosRefInfo", typeof(System.String), false, false, false, true, 33, 2147483647, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosRemark", typeof(System.String), false, false, false, true, 34, 2147483647, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosSignedOffBy", typeof(System.String), false, false, false, true, 35, 20, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosSignedOffRoleId", typeof(System.String), false, false, false, true, 36, 20, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosSignoffComments", typeof(System.String), false, false, false, true, 37, 2147483647, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosSignoffDate", typeof(System.Nullable<System.DateTime>), false, false, false, true, 38, 0, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosStatus1", typeof(System.String), false, false, false, true, 39, 3, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosStatus2", typeof(System.String), false, false, false, true, 40, 3, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosStatus3", typeof(System.String), false, false, false, true, 41, 3, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosStatus4", typeof(System.String), false, false, false, true, 42, 3, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosSupernumeraries", typeof(System.Nullable<System.Decimal>), false, false, false, true, 43, 0, 2, 19);
			// This field takes scale 3, one more fractional digit than the other decimals in this
			// entity. With precision 19, that leaves 16 digits before the point.
			AddElementFieldInfo("PoslistEntity", "PosTotalCargoOnVessel", typeof(System.Nullable<System.Decimal>), false, false, false, true, 44, 0, 3, 19);
			AddElementFieldInfo("PoslistEntity", "PosTrade", typeof(System.String), false, false, false, true, 45, 1, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosType", typeof(System.String), false, false, false, true, 46, 1, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosUpdatedBy", typeof(System.String), false, false, false, true, 47, 20, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true, 48, 0, 0, 0);
			AddElementFieldInfo("PoslistEntity", "PosUpdBy", typeof(System.String), false, false, false, true, 49, 1, 0, 0);
			// PosWeathrOut is a non-nullable Byte with precision 3, which is enough digits for the
			// byte range 0 to 255.
			AddElementFieldInfo("PoslistEntity", "PosWeathrOut", typeof(System.Byte), false, false, false, false, 50, 0, 0, 3);
			AddElementFieldInfo("PoslistEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 51, 0, 0, 0);
			// VesId is flagged as both primary key and foreign key. So a row is identified by the
			// pair PosId and VesId, and VesId also links to another entity.
			AddElementFieldInfo("PoslistEntity", "VesId", typeof(System.String), true, true, false, false, 52, 12, 0, 0);
			AddElementFieldInfo("PoslistEntity", "VoyId", typeof(System.String), false, true, false, true, 53, 12, 0, 0);
		}

		/// <summary>
		/// Describes the 15 fields of the port 24-hour weather entity, with PphId as its single
		/// primary key.
		/// </summary>
		private void InitPosPort24HrWeatherEntityInfos()
		{
			AddFieldIndexEnumForElementName(typeof(PosPort24HrWeatherFieldIndex), "PosPort24HrWeatherEntity");
			// This optional foreign key holds at most one character. ProId and WavId below are
			// declared the same way.
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PdrIdSwellDirection", typeof(System.String), false, true, false, true,  0, 1, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphCreatedBy", typeof(System.String), false, false, false, true,  1, 20, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphCreatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  2, 0, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphId", typeof(System.String), true, false, false, false,  3, 12, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphIsDeleted", typeof(System.Boolean), false, false, false, false,  4, 0, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphRecordedAt", typeof(System.Nullable<System.DateTime>), false, false, false, true,  5, 0, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphUpdatedBy", typeof(System.String), false, false, false, true,  6, 20, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphUpdatedOn", typeof(System.Nullable<System.DateTime>), false, false, false, true,  7, 0, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphWindDir", typeof(System.String), false, false, false, true,  8, 1, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphWindForce", typeof(System.String), false, false, false, true,  9, 2, 0, 0);
			// Scale 2 with precision 4 leaves two digits before the point, so the largest wind
			// speed the field describes is 99.99.
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PphWindSpeed", typeof(System.Nullable<System.Decimal>), false, false, false, true, 10, 0, 2, 4);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "ProId", typeof(System.String), false, true, false, true, 11, 1, 0, 0);
			// PsfId is required and 12 characters long but carries no foreign-key flag. Unlike
			// PphId, it is not part of the key.
			AddElementFieldInfo("PosPort24HrWeatherEntity", "PsfId", typeof(System.String), false, false, false, false, 12, 12, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "Rowguid", typeof(System.Guid), false, false, false, false, 13, 0, 0, 0);
			AddElementFieldInfo("PosPort24HrWeatherEntity", "WavId", typeof(System.String), false, true, false, true, 14, 1, 0, 0);
		}
		
		#endregion
	}
}
