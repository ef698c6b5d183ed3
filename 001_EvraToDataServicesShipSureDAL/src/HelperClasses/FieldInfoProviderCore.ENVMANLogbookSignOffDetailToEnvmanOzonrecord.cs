/*
 * Registers with the LLBLGen Pro base class FieldInfoProviderBase the field metadata for six
 * entities: two logbook sign-off entities and four Envman oil and ozone entities. Each Init method
 * first ties one field-index enum to an element name string. It then adds one field info per
 * column, passing the name, CLR type, primary-key, foreign-key, read-only and nullable flags, the
 * enum index, maximum length, scale and precision. The methods share no state apart from what the
 * base class collects, and none calls another. Within each method the enum registration comes
 * first, and every later call must repeat its element name exactly. No field in the file is
 * registered read-only.
 */
using System;
using SD.LLBLGen.Pro.ORMSupportClasses;

namespace EvraTo.DataServices.ShipSure.DAL.HelperClasses
{
    internal partial class FieldInfoProviderCore : FieldInfoProviderBase
    {
        /// <summary>Private method. Initializes the ENVMANLogbookSignOffDetailEntity entity information.</summary>
        private void InitENVMANLogbookSignOffDetailEntityInfos()
        {
            // Links ENVMANLogbookSignOffDetailFieldIndex to the element name string. Each call
            // below repeats that string verbatim and casts a member of the same enum to int for
            // its index, so renaming the entity or changing the enum must be matched in both
            // places. After the type, the arguments are, in order: primary key, foreign key,
            // read-only, nullable, index, maximum length, scale and precision.
            base.AddFieldIndexEnumForElementName(typeof(ENVMANLogbookSignOffDetailFieldIndex), "ENVMANLogbookSignOffDetailEntity");
            // __LLBLGENPRO_USER_CODE_REGION_START ElementFieldInfos
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "EalIdAnnexure", typeof(System.String), false, true, false, true,  (int)ENVMANLogbookSignOffDetailFieldIndex.EalIdAnnexure, 12, 0, 0);
            // EalIdLogbookType is a foreign key registered as non-nullable here, so a sign-off
            // detail row must carry a logbook type. The status-detail entity below registers the
            // same-named column as nullable. String columns pass scale and precision 0 because
            // those apply only to numeric columns.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "EalIdLogbookType", typeof(System.String), false, true, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.EalIdLogbookType, 12, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "EalIdStatus", typeof(System.String), false, true, false, true,  (int)ENVMANLogbookSignOffDetailFieldIndex.EalIdStatus, 12, 0, 0);
            // The created-by and updated-by name fields are capped at 20 characters and are
            // non-nullable in this entity. In the Envman entities further down, the updated-by
            // columns allow null.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "LsdCreatedBy", typeof(System.String), false, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedBy, 20, 0, 0);
            // DateTime columns pass maximum length 0 because a length limit applies only to
            // strings. LsdCreatedOn uses plain System.DateTime with nullable false, so a value is
            // always expected.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "LsdCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.LsdCreatedOn, 0, 0, 0);
            // LsdId is the only primary key of this entity: its first flag is true, it is 12
            // characters wide and it is not nullable. EnvmanOilheaderEntity and
            // EnvmanOzonrecordEntity each register a foreign-key column with the same name and
            // width.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "LsdId", typeof(System.String), true, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.LsdId, 12, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "LsdLogbookSignOffDate", typeof(System.DateTime), false, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.LsdLogbookSignOffDate, 0, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "LsdUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "LsdUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedOn, 0, 0, 0);
            // LsdUpdatedUtc is a separate non-nullable DateTime next to LsdUpdatedOn. Nothing in
            // this registration relates the two values.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "LsdUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.LsdUpdatedUtc, 0, 0, 0);
            // RnkId and RoleIdentifier are nullable but are not flagged as foreign keys, so these
            // registrations imply no relation for them. RoleIdentifier allows 20 characters,
            // against 12 for the id columns.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "RnkId", typeof(System.String), false, false, false, true,  (int)ENVMANLogbookSignOffDetailFieldIndex.RnkId, 12, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)ENVMANLogbookSignOffDetailFieldIndex.RoleIdentifier, 20, 0, 0);
            // Rowguid is a non-nullable System.Guid with no length. Every entity in this file
            // registers one with these same flags.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.Rowguid, 0, 0, 0);
            // VesId is a non-nullable foreign key here, as in the oil header below. The
            // status-detail and ozone-record entities register it as nullable.
            base.AddElementFieldInfo("ENVMANLogbookSignOffDetailEntity", "VesId", typeof(System.String), false, true, false, false,  (int)ENVMANLogbookSignOffDetailFieldIndex.VesId, 12, 0, 0);
        }

        /// <summary>Private method. Initializes the ENVMANLogbookSignOffStatusDetailEntity entity information.</summary>
        private void InitENVMANLogbookSignOffStatusDetailEntityInfos()
        {
            // Follows the same pattern as the sign-off detail method: the element name given to
            // the enum registration must equal the first argument of every AddElementFieldInfo
            // call that follows.
            base.AddFieldIndexEnumForElementName(typeof(ENVMANLogbookSignOffStatusDetailFieldIndex), "ENVMANLogbookSignOffStatusDetailEntity");
            // __LLBLGENPRO_USER_CODE_REGION_START ElementFieldInfos
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "EalIdAnnexure", typeof(System.String), false, true, false, true,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdAnnexure, 12, 0, 0);
            // All three Eal foreign keys in this entity (EalIdAnnexure, EalIdLogbookType and
            // EalIdStatus) are nullable, so a status row can be stored with any of them unset.
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "EalIdLogbookType", typeof(System.String), false, true, false, true,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdLogbookType, 12, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "EalIdStatus", typeof(System.String), false, true, false, true,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.EalIdStatus, 12, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "ElsCreatedBy", typeof(System.String), false, false, false, false,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedBy, 20, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "ElsCreatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsCreatedOn, 0, 0, 0);
            // ElsId is the primary key. Its Els prefix is shared only by the audit columns of this
            // entity.
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "ElsId", typeof(System.String), true, false, false, false,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsId, 12, 0, 0);
            // ElsLogbookStatusDate is registered as Nullable<System.DateTime> with nullable true,
            // so its type and flag agree. This differs from the plain DateTime audit columns
            // around it, which are non-nullable.
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "ElsLogbookStatusDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsLogbookStatusDate, 0, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "ElsUpdatedBy", typeof(System.String), false, false, false, false,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "ElsUpdatedOn", typeof(System.DateTime), false, false, false, false,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedOn, 0, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "ElsUpdatedUtc", typeof(System.DateTime), false, false, false, false,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.ElsUpdatedUtc, 0, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "RnkId", typeof(System.String), false, false, false, true,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.RnkId, 12, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "RoleIdentifier", typeof(System.String), false, false, false, true,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.RoleIdentifier, 20, 0, 0);
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.Rowguid, 0, 0, 0);
            // VesId is nullable here. In the sign-off detail entity, the same-named foreign key is
            // required.
            base.AddElementFieldInfo("ENVMANLogbookSignOffStatusDetailEntity", "VesId", typeof(System.String), false, true, false, true,  (int)ENVMANLogbookSignOffStatusDetailFieldIndex.VesId, 12, 0, 0);
        }

        /// <summary>Private method. Initializes the EnvmanOilheaderEntity entity information.</summary>
        private void InitEnvmanOilheaderEntityInfos()
        {
            // In the oil header, every field except the EnhId key, Rowguid and VesId is nullable.
            // The date, flag and numeric columns use Nullable<T> types to match.
            base.AddFieldIndexEnumForElementName(typeof(EnvmanOilheaderFieldIndex), "EnvmanOilheaderEntity");
            // __LLBLGENPRO_USER_CODE_REGION_START ElementFieldInfos
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.CrwIdTp, 12, 0, 0);
            // EalIdOprationCarriedOut is nullable but, unlike the other Eal-prefixed columns in
            // this method, it is not flagged as a foreign key. The name must stay spelled exactly
            // as written because it has to match the enum member.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EalIdOprationCarriedOut", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EalIdOprationCarriedOut, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EalIdStatus", typeof(System.String), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.EalIdStatus, 12, 0, 0);
            // Each free-text column has its own limit: berth name 60, description and inspecting
            // authority 1000, remarks 600, reopen remarks 500, officer 120, receiver 100 and
            // position 255. A value longer than its limit exceeds the registered maximum length.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhBerthName", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhBerthName, 60, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhCreatedOn, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhDeleted, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhDescription", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhDescription, 1000, 0, 0);
            // EnhDischargeMethod is a nullable Int32 with precision 10 and scale 0. Ten digits
            // cover every Int32 value, since the largest is 2147483647.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhDischargeMethod", typeof(Nullable<System.Int32>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhDischargeMethod, 0, 0, 10);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhEnd", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhEnd, 0, 0, 0);
            // Coordinate parts use precision 6 and scale 3, meaning three digits before the point
            // and three after. The largest value is therefore 999.999, and 45.1234 has one
            // fraction digit too many. Degrees and minutes are separate decimals, with a
            // 2-character indicator string for each of latitude and longitude, at both the start
            // and end positions.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhEndLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhEndLatDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhEndLatIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhEndLatIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhEndLatMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhEndLatMin, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhEndLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhEndLongDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhEndLongIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhEndLongIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhEndLongMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhEndLongMin, 0, 3, 6);
            // EnhId is this entity's primary key. EnvmanOilrecordEntity registers an EnhId foreign
            // key of the same 12-character width. EnhParentId, registered below, is also a
            // 12-character foreign key.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhId", typeof(System.String), true, false, false, false,  (int)EnvmanOilheaderFieldIndex.EnhId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhInspectingAuthority", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhInspectingAuthority, 1000, 0, 0);
            // EnhIsInternal, EnhIsOws and EnhDeleted are Nullable<bool>, so each can hold three
            // states: true, false or null.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhIsInternal", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhIsInternal, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhIsOws", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhIsOws, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhOfficer", typeof(System.String), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.EnhOfficer, 120, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhParentId", typeof(System.String), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.EnhParentId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhPosition", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhPosition, 255, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhPreviouslyCarriedCargo", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhPreviouslyCarriedCargo, 1000, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhReceiver", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhReceiver, 100, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhRemarks", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhRemarks, 600, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhReopenRemarks", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhReopenRemarks, 500, 0, 0);
            // EnhShipSpeed uses precision 15 and scale 2, allowing up to 13 digits before the
            // point and 2 after. For example, 12.5 fits as 12.50, while 12.505 has one fraction
            // digit too many.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhShipSpeed", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhShipSpeed, 0, 2, 15);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhStart", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhStart, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhStartLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhStartLatDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhStartLatIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhStartLatIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhStartLatMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhStartLatMin, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhStartLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhStartLongDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhStartLongIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhStartLongIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhStartLongMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhStartLongMin, 0, 3, 6);
            // EnhType is a nullable Byte foreign key. Its precision of 3 matches the three digits
            // of the Byte range 0 to 255.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhType", typeof(Nullable<System.Byte>), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.EnhType, 0, 0, 3);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhUpdatedBy", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnhUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.EnhUpdatedOn, 0, 0, 0);
            // EnoId, LsdId and PrtId are nullable 12-character foreign keys. EnoId shares its name
            // and width with the primary key of EnvmanOilitmEntity, and LsdId with that of
            // ENVMANLogbookSignOffDetailEntity.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "EnoId", typeof(System.String), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.EnoId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "LsdId", typeof(System.String), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.LsdId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "PrtId", typeof(System.String), false, true, false, true,  (int)EnvmanOilheaderFieldIndex.PrtId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EnvmanOilheaderFieldIndex.Rowguid, 0, 0, 0);
            // VesId is the only foreign key in this method registered as non-nullable. VoyId on
            // the next line is nullable and has no foreign-key flag.
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "VesId", typeof(System.String), false, true, false, false,  (int)EnvmanOilheaderFieldIndex.VesId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilheaderEntity", "VoyId", typeof(System.String), false, false, false, true,  (int)EnvmanOilheaderFieldIndex.VoyId, 12, 0, 0);
        }

        /// <summary>Private method. Initializes the EnvmanOilitmEntity entity information.</summary>
        private void InitEnvmanOilitmEntityInfos()
        {
            // In the oil item entity, the only primary key is EnoId and the only foreign key is
            // EalIdOptionType. Every other field except Rowguid is nullable.
            base.AddFieldIndexEnumForElementName(typeof(EnvmanOilitmFieldIndex), "EnvmanOilitmEntity");
            // __LLBLGENPRO_USER_CODE_REGION_START ElementFieldInfos
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.AddElementFieldInfo("EnvmanOilitmEntity", "ApplicableAtPort", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.ApplicableAtPort, 0, 0, 0);
            // ApplicableAtSea, ApplicableAtPort and the Eno applicability flags are nullable
            // booleans. Code that reads them must treat null as a third value alongside true and
            // false.
            base.AddElementFieldInfo("EnvmanOilitmEntity", "ApplicableAtSea", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.ApplicableAtSea, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EalIdOptionType", typeof(System.String), false, true, false, true,  (int)EnvmanOilitmFieldIndex.EalIdOptionType, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoApplicableForOws", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoApplicableForOws, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoApplicableForSludge", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoApplicableForSludge, 0, 0, 0);
            // EnoCode is capped at 3 characters. Only the 2-character coordinate indicators in
            // this file have a smaller limit.
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoCode", typeof(System.String), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoCode, 3, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoDeleted, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoDescription", typeof(System.String), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoDescription, 500, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoId", typeof(System.String), true, false, false, false,  (int)EnvmanOilitmFieldIndex.EnoId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoIncludeInDropDown", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoIncludeInDropDown, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoIsActive", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoIsActive, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoIsLatLongApplicable", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoIsLatLongApplicable, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoIsOption", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoIsOption, 0, 0, 0);
            // EnoItemNo has precision 3 and scale 1, meaning two digits before the point and one
            // after. So 12.5 fits, while 100 and 1.25 do not.
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoItemNo", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoItemNo, 0, 1, 3);
            // EnoType and EnoValueType are nullable bytes with precision 3. Unlike EnhType in the
            // oil header, neither is flagged as a foreign key.
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoType", typeof(Nullable<System.Byte>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoType, 0, 0, 3);
            // The audit columns here are named EnoUpdateBy and EnoUpdateOn, without the 'd' used
            // in the other entities. The strings must stay as written to match the enum members.
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoUpdateBy", typeof(System.String), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoUpdateBy, 20, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoUpdateOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoUpdateOn, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "EnoValueType", typeof(Nullable<System.Byte>), false, false, false, true,  (int)EnvmanOilitmFieldIndex.EnoValueType, 0, 0, 3);
            base.AddElementFieldInfo("EnvmanOilitmEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EnvmanOilitmFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Private method. Initializes the EnvmanOilrecordEntity entity information.</summary>
        private void InitEnvmanOilrecordEntityInfos()
        {
            // The oil record entity is the smallest of the six. It has three nullable 12-character
            // foreign keys, the EnrId primary key, two quantities, a response, a selection flag,
            // audit columns and Rowguid.
            base.AddFieldIndexEnumForElementName(typeof(EnvmanOilrecordFieldIndex), "EnvmanOilrecordEntity");
            // __LLBLGENPRO_USER_CODE_REGION_START ElementFieldInfos
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnhId", typeof(System.String), false, true, false, true,  (int)EnvmanOilrecordFieldIndex.EnhId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnoId", typeof(System.String), false, true, false, true,  (int)EnvmanOilrecordFieldIndex.EnoId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnoParentId", typeof(System.String), false, true, false, true,  (int)EnvmanOilrecordFieldIndex.EnoParentId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnrId", typeof(System.String), true, false, false, false,  (int)EnvmanOilrecordFieldIndex.EnrId, 12, 0, 0);
            // Both quantities use precision 15 and scale 3, meaning twelve digits before the point
            // and three after. So 1234.567 fits, while 1234.5678 has one fraction digit too many.
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnrInitialQuantity", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilrecordFieldIndex.EnrInitialQuantity, 0, 3, 15);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnrQuantity", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOilrecordFieldIndex.EnrQuantity, 0, 3, 15);
            // EnrResponse holds up to 100 characters. EnrSelected, registered next, is a nullable
            // boolean.
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnrResponse", typeof(System.String), false, false, false, true,  (int)EnvmanOilrecordFieldIndex.EnrResponse, 100, 0, 0);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnrSelected", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOilrecordFieldIndex.EnrSelected, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnrUpdatedBy", typeof(System.String), false, false, false, true,  (int)EnvmanOilrecordFieldIndex.EnrUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "EnrUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOilrecordFieldIndex.EnrUpdatedOn, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOilrecordEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EnvmanOilrecordFieldIndex.Rowguid, 0, 0, 0);
        }

        /// <summary>Private method. Initializes the EnvmanOzonrecordEntity entity information.</summary>
        private void InitEnvmanOzonrecordEntityInfos()
        {
            // The ozone record entity is the largest of the six. EnzId is its primary key, and it
            // has nine foreign keys, all nullable: CrwIdTp, the three Eal columns, EnzPort, LsdId,
            // PtrId, PwhId and VesId.
            base.AddFieldIndexEnumForElementName(typeof(EnvmanOzonrecordFieldIndex), "EnvmanOzonrecordEntity");
            // __LLBLGENPRO_USER_CODE_REGION_START ElementFieldInfos
            // __LLBLGENPRO_USER_CODE_REGION_END
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "CrwIdTp", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.CrwIdTp, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EalIdActivity", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.EalIdActivity, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EalIdCategory", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.EalIdCategory, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EalIdStatus", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.EalIdStatus, 12, 0, 0);
            // EntCode is a nullable byte with precision 3, and EntId is a nullable 12-character
            // string. Neither is flagged as a foreign key.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EntCode", typeof(Nullable<System.Byte>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EntCode, 0, 0, 3);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EntId", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EntId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzAddress", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzAddress, 100, 0, 0);
            // The mass and capacity columns (atmospheric, total, onboard and shore mass, and
            // capacity) use precision 15 and scale 2. That allows up to 13 digits before the point
            // and 2 after, so 3.75 fits and 3.755 does not.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzAtmosmass", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzAtmosmass, 0, 2, 15);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzBerthName", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzBerthName, 60, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzCapacity", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzCapacity, 0, 2, 15);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzCertby", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzCertby, 120, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzCreatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzCreatedOn, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzCreateEventUsingLandingForm", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzCreateEventUsingLandingForm, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzDate, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzDeleted", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzDeleted, 0, 0, 0);
            // The deliberate flag and the three discharge flags are separate nullable booleans.
            // Nothing in this registration links them, so any combination, including all null, can
            // be stored.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzDeliberate", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzDeliberate, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzDischargeatmos", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzDischargeatmos, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzDischargeonbrd", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzDischargeonbrd, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzDischargeshore", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzDischargeshore, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzDutyoff", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzDutyoff, 120, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEndDate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEndDate, 0, 0, 0);
            // End and start positions use the same layout as the oil header: degrees and minutes
            // as decimals with precision 6 and scale 3, plus a 2-character indicator for each
            // axis.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEndLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEndLatDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEndLatIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEndLatIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEndLatMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEndLatMin, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEndLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEndLongDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEndLongIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEndLongIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEndLongMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEndLongMin, 0, 3, 6);
            // EnzEquipname and EnzOdsname are 12 characters wide, like the id columns, but are not
            // flagged as foreign keys.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzEquipname", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzEquipname, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzFacilityName", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzFacilityName, 100, 0, 0);
            // EnzId is the only primary key of this entity and is not nullable.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzId", typeof(System.String), true, false, false, false,  (int)EnvmanOzonrecordFieldIndex.EnzId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzMass", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzMass, 0, 2, 15);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzOdsname", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzOdsname, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzOnboarddate", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzOnboarddate, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzOnboardmass", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzOnboardmass, 0, 2, 15);
            // EnzPort is a nullable 12-character foreign key, even though its name lacks the Id
            // suffix of the other keys.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzPort", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzPort, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzRechargefull", typeof(Nullable<System.Boolean>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzRechargefull, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzReopenRemarks", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzReopenRemarks, 500, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzRepairdesc", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzRepairdesc, 500, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzShoremass", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzShoremass, 0, 2, 15);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzStartLatDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzStartLatDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzStartLatIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzStartLatIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzStartLatMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzStartLatMin, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzStartLongDegree", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzStartLongDegree, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzStartLongIndicator", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzStartLongIndicator, 2, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzStartLongMin", typeof(Nullable<System.Decimal>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzStartLongMin, 0, 3, 6);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzUpdatedBy", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzUpdatedBy, 20, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "EnzUpdatedOn", typeof(Nullable<System.DateTime>), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.EnzUpdatedOn, 0, 0, 0);
            // LsdId matches the primary key of ENVMANLogbookSignOffDetailEntity in name and width,
            // as in the oil header. PtrId and PwhId, below, are further nullable foreign keys.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "LsdId", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.LsdId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "PtrId", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.PtrId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "PwhId", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.PwhId, 12, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "Rowguid", typeof(System.Guid), false, false, false, false,  (int)EnvmanOzonrecordFieldIndex.Rowguid, 0, 0, 0);
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "VesId", typeof(System.String), false, true, false, true,  (int)EnvmanOzonrecordFieldIndex.VesId, 12, 0, 0);
            // VoyId is nullable and has no foreign-key flag, the same as in the oil header.
            base.AddElementFieldInfo("EnvmanOzonrecordEntity", "VoyId", typeof(System.String), false, false, false, true,  (int)EnvmanOzonrecordFieldIndex.VoyId, 12, 0, 0);
        }
    }
}
