/*
 * Lists shipboard ranks and roles, values 0 to 32, each tagged with a short rank abbreviation as
 * Name and a coded KeyValue. The keys are strings in more than one format and do not follow the
 * integer order. Each member's key therefore has to be read from its attribute rather than derived
 * from its value.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// default(VesselDepartmentResponsibility) is Captain (0). Keys are unique within this enum,
    /// but the same strings occur in other enums of the namespace. For example, "GLAS00000002" is
    /// Captain here, CargoCapacityAndDimensions in VesselCargoSpecification and RecordUpdated in
    /// VesselMaintainerAuditEventType. A key identifies a member only together with its enum type.
    /// </summary>
    public enum VesselDepartmentResponsibility
    {
        [EnumValueDataAttribute(Name = "CPT", KeyValue = "GLAS00000002")]
        Captain = 0,

        [EnumValueDataAttribute(Name = "C/O", KeyValue = "GLAS00000003")]
        ChiefOfficer = 1,

        [EnumValueDataAttribute(Name = "2/O", KeyValue = "GLAS00000004")]
        SecondOfficer = 2,

        [EnumValueDataAttribute(Name = "3/O", KeyValue = "GLAS00000005")]
        ThirdOfficer = 3,

        [EnumValueDataAttribute(Name = "C/E", KeyValue = "GLAS00000006")]
        ChiefEngineer = 4,

        [EnumValueDataAttribute(Name = "1/E", KeyValue = "GLAS00000007")]
        FirstEngineer = 5,

        [EnumValueDataAttribute(Name = "2/E", KeyValue = "GLAS00000008")]
        SecondEngineer = 6,

        [EnumValueDataAttribute(Name = "3/E", KeyValue = "GLAS00000009")]
        ThirdEngineer = 7,

        [EnumValueDataAttribute(Name = "4/E", KeyValue = "GLAS00000010")]
        FourthEngineer = 8,

        [EnumValueDataAttribute(Name = "E/O", KeyValue = "GLAS00000011")]
        ElectricalOfficer = 9,

        /// <summary>
        /// RepairContractor closes the run keyed GLAS00000002 to GLAS00000012, one key step per
        /// value; from ETO on, the keys change format.
        /// </summary>
        [EnumValueDataAttribute(Name = "R/C", KeyValue = "GLAS00000012")]
        RepairContractor = 10,

        /// <summary>
        /// ETO's key differs in shape from the SYST keys that follow it, and ETO is the only member
        /// whose identifier equals its Name.
        /// </summary>
        [EnumValueDataAttribute(Name = "ETO", KeyValue = "SYS000000022")]
        ETO = 11,
        /// <summary>
        /// From CargoEngineer on the keys skip numbers: SYST00000002 for DeckEngineer (13) is
        /// followed by SYST00000006 for StaffCaptain (14). A value one higher does not mean a key
        /// one higher.
        /// </summary>
        [EnumValueDataAttribute(Name = "CRG", KeyValue = "SYST00000001")]
        CargoEngineer = 12,
        [EnumValueDataAttribute(Name = "D/E", KeyValue = "SYST00000002")]
        DeckEngineer = 13,
        [EnumValueDataAttribute(Name = "S/C", KeyValue = "SYST00000006")]
        StaffCaptain = 14,
        [EnumValueDataAttribute(Name = "SAF", KeyValue = "SYST00000007")]
        SafetyOfficer = 15,
        [EnumValueDataAttribute(Name = "NAV", KeyValue = "SYST00000008")]
        NavigationOfficer = 16,
        [EnumValueDataAttribute(Name = "S/E", KeyValue = "SYST00000009")]
        StaffEngineer = 17,
        [EnumValueDataAttribute(Name = "HOT", KeyValue = "SYST00000010")]
        HotelEngineer = 18,
        [EnumValueDataAttribute(Name = "DOC", KeyValue = "SYST00000011")]
        Doctor = 19,
        [EnumValueDataAttribute(Name = "NRS", KeyValue = "SYST00000012")]
        Nurse = 20,
        /// <summary>
        /// ChiefElectricalOfficer (Name "CEO") and ElectricalOfficer (9, Name "E/O") are separate
        /// members with separate keys.
        /// </summary>
        [EnumValueDataAttribute(Name = "CEO", KeyValue = "SYST00000013")]
        ChiefElectricalOfficer = 21,
        [EnumValueDataAttribute(Name = "COM", KeyValue = "SYST00000014")]
        CommunicationOfficer = 22,
        [EnumValueDataAttribute(Name = "SUR", KeyValue = "SYST00000015")]
        Surveyor = 23,
        [EnumValueDataAttribute(Name = "2OE", KeyValue = "SYST00000016")]
        SecondOfficerEnvironmental = 24,
        [EnumValueDataAttribute(Name = "2SA", KeyValue = "SYST00000017")]
        SecondOfficerSafetyAssistant = 25,
        [EnumValueDataAttribute(Name = "SSE", KeyValue = "SYST00000018")]
        SubseaEngineer = 26,
        [EnumValueDataAttribute(Name = "1EL", KeyValue = "SYST00000019")]
        FirstElectrician = 27,
        [EnumValueDataAttribute(Name = "2AE", KeyValue = "SYST00000020")]
        SecondAElectrician = 28,
        [EnumValueDataAttribute(Name = "2BE", KeyValue = "SYST00000021")]
        SecondBElectrician = 29,
        /// <summary>
        /// FirstOfficer (30, "1/O") is separate from ChiefOfficer (1, "C/O"), just as FirstEngineer
        /// (5) is separate from FirstElectrician (27).
        /// </summary>
        [EnumValueDataAttribute(Name = "1/O", KeyValue = "SYST00000022")]
        FirstOfficer = 30,
        [EnumValueDataAttribute(Name = "SEN", KeyValue = "SYST00000023")]
        ShipServiceEngineer = 31,
        [EnumValueDataAttribute(Name = "R/E", KeyValue = "SYST00000024")]
        ReeferEngineer = 32
    }
}
