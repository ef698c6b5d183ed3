/*
 * Enumerates 37 lookup entries, each given a display Name and a key string through EnumValueData.
 * No member has an explicit value, so the numbers follow declared order from Status 0 to
 * TYPE_OF_DISCHARGE_EVENT 36. Inserting or removing a member therefore shifts every later number:
 * one inserted before Sea would move Sea from 4 to 5 and Ocean from 5 to 6.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum EnvironmentAttributeLookup
    {
        /// <summary>
        /// Most keys equal the member name, so parsing a key by name works for them. RenteviaRegion and
        /// EventType are the exceptions.
        /// </summary>
        [EnumValueData(Name = "Status", KeyValue = "Status")]
        Status,

        [EnumValueData(Name = "EquipmentType", KeyValue = "EquipmentType")]
        EquipmentType,

        [EnumValueData(Name = "Stage", KeyValue = "Stage")]
        Stage,

        /// <summary>
        /// The key contains a space, "Rentevia Region", so it does not match the member name RenteviaRegion
        /// and Enum.Parse on the key would fail.
        /// </summary>
        [EnumValueData(Name = "Rentevia Region", KeyValue = "Rentevia Region")]
        RenteviaRegion,

        [EnumValueData(Name = "Sea", KeyValue = "Sea")]
        Sea,

        [EnumValueData(Name = "Ocean", KeyValue = "Ocean")]
        Ocean,

        [EnumValueData(Name = "LogbookType", KeyValue = "LogbookType")]
        LogbookType,

        [EnumValueData(Name = "TankType", KeyValue = "TankType")]
        TankType,

        [EnumValueData(Name = "GarbageDischargeArea", KeyValue = "GarbageDischargeArea")]
        GarbageDischargeArea,


        [EnumValueData(Name = "MethodApplied", KeyValue = "MethodApplied")]
        MethodApplied,

        [EnumValueData(Name = "RechargeRepairActivity", KeyValue = "RechargeRepairActivity")]
        RechargeRepairActivity,

        [EnumValueData(Name = "ActionCategoryType", KeyValue = "ActionCategoryType")]
        ActionCategoryType,

        [EnumValueData(Name = "DischargeSource", KeyValue = "DischargeSource")]
        DischargeSource,

        [EnumValueData(Name = "ODSAnnexure", KeyValue = "ODSAnnexure")]
        ODSAnnexure,

        /// <summary>
        /// The same key, SewageType, appears in EnvironmentAttachmentMandatoryType with value 1,
        /// not 14, so the two enums agree on the key string but not on the number.
        /// </summary>
        [EnumValueData(Name = "SewageType", KeyValue = "SewageType")]
        SewageType,

        [EnumValueData(Name = "InsideSpecialArea", KeyValue = "InsideSpecialArea")]
        InsideSpecialArea,


        [EnumValueData(Name = "LogbookDistanceRule", KeyValue = "LogbookDistanceRule")]
        LogbookDistanceRule,

        [EnumValueData(Name = "MapStringFormat", KeyValue = "MapStringFormat")]
        MapStringFormat,

        [EnumValueData(Name = "OverviewAdditionalMenu", KeyValue = "OverviewAdditionalMenu")]
        OverviewAdditionalMenu,

        [EnumValueData(Name = "LogbookSignOffDateIntervalInDays", KeyValue = "LogbookSignOffDateIntervalInDays")]
        LogbookSignOffDateIntervalInDays,

        [EnumValueData(Name = "AdditionalDetailResponseType", KeyValue = "AdditionalDetailResponseType")]
        AdditionalDetailResponseType,
        [EnumValueData(Name = "ORBPartBBallastingActivity", KeyValue = "ORBPartBBallastingActivity")]
        ORBPartBBallastingActivity,
        [EnumValueData(Name = "InternalDischargeTankIdentity", KeyValue = "InternalDischargeTankIdentity")]
        InternalDischargeTankIdentity,
        [EnumValueData(Name = "EngineLogbookSludgeEvent", KeyValue = "EngineLogbookSludgeEvent")]
        EngineLogbookSludgeEvent,
        [EnumValueData(Name = "EngineLogbookBilgeEvent", KeyValue = "EngineLogbookBilgeEvent")]
        EngineLogbookBilgeEvent,
        [EnumValueData(Name = "GHGRating", KeyValue = "GHGRating")]
        GHGRating,
        [EnumValueData(Name = "AttachmentItemCodeMandatory", KeyValue = "AttachmentItemCodeMandatory")]
        AttachmentItemCodeMandatory,
        [EnumValueData(Name = "ValidateItemCodeQuantity", KeyValue = "ValidateItemCodeQuantity")]
        ValidateItemCodeQuantity,
        [EnumValueData(Name = "UptakeOperationType", KeyValue = "UptakeOperationType")]
        UptakeOperationType,
        [EnumValueData(Name = "OperationType", KeyValue = "OperationType")]
        OperationType,
        /// <summary>
        /// The display name has a space but the key does not, the reverse of RenteviaRegion.
        /// </summary>
        [EnumValueData(Name = "Event Type", KeyValue = "EventType")]
        EventType,
        /// <summary>
        /// NatureOfFailure, AnswerType and the all-caps members follow the EventType pattern: the
        /// key matches the member name while the display name differs. The display name has spaces
        /// in place of word breaks or underscores, so Name does not parse back to the member.
        /// </summary>
        [EnumValueData(Name = "Nature Of Failure", KeyValue = "NatureOfFailure")]
        NatureOfFailure,
        /// <summary>
        /// For the upper-case members the key keeps the underscores, so LOGBOOK_STATUS_COLOR parses
        /// to its member by name while LOGBOOK STATUS COLOR does not.
        /// </summary>
        [EnumValueData(Name = "LOGBOOK STATUS COLOR", KeyValue = "LOGBOOK_STATUS_COLOR")]
        LOGBOOK_STATUS_COLOR,
        [EnumValueData(Name = "LOGBOOK TYPE", KeyValue = "LOGBOOK_TYPE")]
        LOGBOOK_TYPE,
        [EnumValueData(Name = "Answer Type", KeyValue = "AnswerType")]
        AnswerType,
        [EnumValueData(Name = "TYPE OF IMO OIL RECORD BOOK", KeyValue = "TYPE_OF_IMO_OIL_RECORD_BOOK")]
        TYPE_OF_IMO_OIL_RECORD_BOOK,
        /// <summary>
        /// TYPE_OF_DISCHARGE_EVENT is the last member, at 36. A member appended after it takes 37
        /// without moving any existing number.
        /// </summary>
        [EnumValueData(Name = "TYPE OF DISCHARGE EVENT", KeyValue = "TYPE_OF_DISCHARGE_EVENT")]
        TYPE_OF_DISCHARGE_EVENT
    }
}
