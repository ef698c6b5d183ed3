/*
 * Names POS log tables as members numbered 0 to 19, each with an EnumValueData Name and KeyValue.
 * Members 0 to 9 use GLAS keys, and from PortEvents (10) on the key is the identifier.
 */
using EvraTo.DataServices.Shared.DataAttributes;
namespace EvraTo.DataServices.Shared.Enumerations.VoyageReporting
{
    public enum PosLogTableName
    {
        /// <summary>
        /// For CHARTER to POSBUNKER the Name is the identifier in capitals. From
        /// POSEventFuelCorrectionAttribute (7) on, the Name uses mixed case.
        /// </summary>
        [EnumValueData(Name = "CHARTER", KeyValue = "GLAS00000058")]
        CHARTER = 0,

        [EnumValueData(Name = "POSLIST", KeyValue = "GLAS00000059")]
        POSLIST = 1,

        [EnumValueData(Name = "VOYAGE", KeyValue = "GLAS00000060")]
        VOYAGE = 2,

        /// <summary>
        /// POSSEAPASSAGE (3), PosSeaPassageEvent (8) and SEA_PASSAGE_NOON_REPORT (14) are distinct
        /// tables. POSPORTEVENT (4), PosPortCallEvent (9) and PortEvents (10) are likewise
        /// distinct.
        /// </summary>
        [EnumValueData(Name = "POSSEAPASSAGE", KeyValue = "GLAS00000061")]
        POSSEAPASSAGE = 3,

        [EnumValueData(Name = "POSPORTEVENT", KeyValue = "GLAS00000062")]
        POSPORTEVENT = 4,

        [EnumValueData(Name = "PORTALERT", KeyValue = "GLAS00000106")]
        PORTALERT=5,

        /// <summary>
        /// POSBUNKER (6) and BUNKERING_LOG_DETAIL (13) are separate entries with separate keys.
        /// </summary>
        [EnumValueData(Name = "POSBUNKER", KeyValue = "GLAS00000257")]
        POSBUNKER = 6,

        [EnumValueData(Name = "POSEventFuelCorrectionAttribute", KeyValue = "GLAS00000435")]
        POSEventFuelCorrectionAttribute = 7,

        [EnumValueData(Name = "PosSeaPassageEvent", KeyValue = "GLAS00000460")]
        PosSeaPassageEvent = 8,

        [EnumValueData(Name = "PosPortCallEvent", KeyValue = "GLAS00000461")]
        PosPortCallEvent = 9,
        [EnumValueData(Name = "Port Events", KeyValue = "PortEvents")]
        PortEvents = 10,
        [EnumValueData(Name = "Port Call Eosp Pos", KeyValue = "PortCallEospPos")]
        PortCallEospPos = 11,
        [EnumValueData(Name = "Pos Spa Event", KeyValue = "PosSpaEvent")]
        PosSpaEvent = 12,
        [EnumValueData(Name = "BUNKERING LOG DETAIL", KeyValue = "BUNKERING_LOG_DETAIL")]
        BUNKERING_LOG_DETAIL = 13,
        [EnumValueData(Name = "SEA PASSAGE NOON REPORT", KeyValue = "SEA_PASSAGE_NOON_REPORT")]
        SEA_PASSAGE_NOON_REPORT = 14,
        [EnumValueData(Name = "CE Veri Vessel Comments", KeyValue = "CEVeriVesselComments")]
        CEVeriVesselComments = 15,
        /// <summary>
        /// PosAuditLog, PosEventAuditLog and PosHeaderAuditLog (16 to 18) are three audit logs with
        /// separate values.
        /// </summary>
        [EnumValueData(Name = "Pos Audit Log", KeyValue = "PosAuditLog")]
        PosAuditLog = 16,
        [EnumValueData(Name = "Pos Event Audit Log", KeyValue = "PosEventAuditLog")]
        PosEventAuditLog = 17,
        [EnumValueData(Name = "Pos Header Audit Log", KeyValue = "PosHeaderAuditLog")]
        PosHeaderAuditLog = 18,
        // The port times' audit log; no file gives its key, so the key is the name.
        [EnumValueData(Name = "VesselReportPortTimes", KeyValue = "VesselReportPortTimes")]
        VesselReportPortTimes = 19
    }
}
