/*
 * Lists work order indication types, each paired through EnumValueData with a display name and a
 * key string. The first six members use SYST keys, and the later ones use a key equal to the
 * member name. No values are set, so each member's number is its position from zero: CBMTriggered
 * is 0, FluidAnalysis 5, Rounds 6 and Manual 16.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// Indicates the Maintenance of Project Type
    /// </summary>
    public enum WorkOrderIndicationType
    {
        /// <summary>
        /// CBM Triggered
        /// </summary>
        [EnumValueData(Name = "CBM Triggered", KeyValue = "SYST00000035")]
        CBMTriggered,
        /// <summary>
        /// Defect
        /// </summary>
        [EnumValueData(Name = "Defect", KeyValue = "SYST00000036")]
        Defect,
        /// <summary>
        /// Round
        /// </summary>
        [EnumValueData(Name = "Round", KeyValue = "SYST00000037")]
        Round,
        /// <summary>
        /// Standing Work Order
        /// </summary>
        [EnumValueData(Name = "Standing Work Order", KeyValue = "SYST00000038")]
        StandingWorkOrder,
        /// <summary>
        /// Certificate
        /// </summary>
        [EnumValueData(Name = "Certificate Work Order", KeyValue = "SYST00000047")]
        Certificate,
        /// <summary>
        /// Fluid Analysis
        /// </summary>
        [EnumValueData(Name = "Fluid Analysis Work Order", KeyValue = "SYST00000322")]
        FluidAnalysis,
        /// <summary>
        /// Rounds, value 6, is a separate member from Round, value 2, with its own key, although
        /// the two names differ by a single letter.
        /// </summary>
        [EnumValueData(Name = "Rounds", KeyValue = "Rounds")]
        Rounds,
        [EnumValueData(Name = "Planned", KeyValue = "Planned")]
        Planned,
        [EnumValueData(Name = "Suggested", KeyValue = "Suggested")]
        Suggested,
        [EnumValueData(Name = "Relative", KeyValue = "Relative")]
        Relative,
        [EnumValueData(Name = "Work Order Issued", KeyValue = "WorkOrderIssued")]
        WorkOrderIssued,
        /// <summary>
        /// CERT, value 11, and Certificates, value 13, are distinct from Certificate, value 4, and
        /// each keeps its own key.
        /// </summary>
        [EnumValueData(Name = "CERT", KeyValue = "CERT")]
        CERT,
        [EnumValueData(Name = "ORU", KeyValue = "ORU")]
        ORU,
        [EnumValueData(Name = "Certificates", KeyValue = "Certificates")]
        Certificates,
        [EnumValueData(Name = "Documents", KeyValue = "Documents")]
        Documents,
        /// <summary>
        /// Standing, value 15, is distinct from StandingWorkOrder, value 3, and the two keys
        /// differ.
        /// </summary>
        [EnumValueData(Name = "Standing", KeyValue = "Standing")]
        Standing,
        [EnumValueData(Name = "Manual", KeyValue = "Manual")]
        Manual
    }
}
