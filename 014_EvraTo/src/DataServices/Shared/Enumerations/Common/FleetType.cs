/*
 * Defines the fleet categories as 52 enum members, each given a Name and a KeyValue text through
 * EnumValueData. Unnumbered, they run from 0 to 51 in declaration order. The KeyValue always
 * equals the identifier, and the Name either matches it or splits its words with spaces.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    /// <summary>
    /// The Fleet Type.
    /// </summary>
    public enum FleetType
    {
        /// <summary>
        /// Technical is 0, the value an unassigned FleetType field holds.
        /// </summary>
        [EnumValueData(Name = "Technical", KeyValue = "Technical")]
        Technical,

        [EnumValueData(Name = "Ships", KeyValue = "Ships")]
        Ships,

        /// <summary>
        /// UserFleet (2), UserDefined (3) and User (4) are separate values despite their shared
        /// prefix.
        /// </summary>
        [EnumValueData(Name = "User Fleet", KeyValue = "UserFleet")]
        UserFleet,

        [EnumValueData(Name = "User Defined", KeyValue = "UserDefined")]
        UserDefined,

        [EnumValueData(Name = "User", KeyValue = "User")]
        User,

        /// <summary>
        /// InMode (5) is split into two words in its Name, but Interimmode (6) stays one word in
        /// both texts.
        /// </summary>
        [EnumValueData(Name = "In Mode", KeyValue = "InMode")]
        InMode,

        [EnumValueData(Name = "Interimmode", KeyValue = "Interimmode")]
        Interimmode,

        [EnumValueData(Name = "Reserved", KeyValue = "Reserved")]
        Reserved,

        [EnumValueData(Name = "Marine Owned", KeyValue = "MarineOwned")]
        MarineOwned,

        [EnumValueData(Name = "Bare Boat Chartered", KeyValue = "BareBoatChartered")]
        BareBoatChartered,

        [EnumValueData(Name = "Training", KeyValue = "Training")]
        Training,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        /// <summary>
        /// Here and in FRONT_END_FLEET (14), the Name turns underscores into spaces while the
        /// KeyValue keeps them, so the two texts differ for these members.
        /// </summary>
        [EnumValueData(Name = "SHIPSURE FLEET", KeyValue = "SHIPSURE_FLEET")]
        SHIPSURE_FLEET,

        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "FRONT END FLEET", KeyValue = "FRONT_END_FLEET")]
        FRONT_END_FLEET,

        /// <summary>
        /// FLEET (15) and Fleet (29) differ only in case: their KeyValues are unequal under an
        /// ordinal comparison but equal when case is ignored.
        /// </summary>
        [EnumValueData(Name = "FLEET", KeyValue = "FLEET")]
        FLEET,

        [EnumValueData(Name = "Inventory Fleet", KeyValue = "InventoryFleet")]
        InventoryFleet,

        [EnumValueData(Name = "TC Fleet", KeyValue = "TCFleet")]
        TCFleet,

        [EnumValueData(Name = "Non SIMS Fleets", KeyValue = "NonSIMSFleets")]
        NonSIMSFleets,

        [EnumValueData(Name = "BR Fleet", KeyValue = "BRFleet")]
        BRFleet,

        [EnumValueData(Name = "Vetting", KeyValue = "Vetting")]
        Vetting,

        [EnumValueData(Name = "Crew Management", KeyValue = "CrewManagement")]
        CrewManagement,

        [EnumValueData(Name = "Financial", KeyValue = "Financial")]
        Financial,

        [EnumValueData(Name = "XXXTANKER", KeyValue = "XXXTANKER")]
        XXXTANKER,

        /// <summary>
        /// Normal through Tanker form the run 24 to 28; a member inserted above them shifts each of
        /// those numbers.
        /// </summary>
        [EnumValueData(Name = "Normal", KeyValue = "Normal")]
        Normal,

        [EnumValueData(Name = "Container", KeyValue = "Container")]
        Container,

        [EnumValueData(Name = "MPP", KeyValue = "MPP")]
        MPP,

        [EnumValueData(Name = "RORO", KeyValue = "RORO")]
        RORO,

        [EnumValueData(Name = "Tanker", KeyValue = "Tanker")]
        Tanker,

        [EnumValueData(Name = "Fleet", KeyValue = "Fleet")]
        Fleet,

        [EnumValueData(Name = "Group", KeyValue = "Group")]
        Group,

        [EnumValueData(Name = "Managedby", KeyValue = "Managedby")]
        Managedby,

        [EnumValueData(Name = "Owner", KeyValue = "Owner")]
        Owner,

        /// <summary>
        /// CrewMan, ShipMan, TechMan and OpsMan take 33 to 36 in this order and are distinct from
        /// CrewManagement (21).
        /// </summary>
        [EnumValueData(Name = "Crew Man", KeyValue = "CrewMan")]
        CrewMan,

        [EnumValueData(Name = "Ship Man", KeyValue = "ShipMan")]
        ShipMan,

        [EnumValueData(Name = "Tech Man", KeyValue = "TechMan")]
        TechMan,

        [EnumValueData(Name = "Ops Man", KeyValue = "OpsMan")]
        OpsMan,

        [EnumValueData(Name = "Management", KeyValue = "Management")]
        Management,

        [EnumValueData(Name = "Marketing", KeyValue = "Marketing")]
        Marketing,

        [EnumValueData(Name = "Company", KeyValue = "Company")]
        Company,

        [EnumValueData(Name = "AZF", KeyValue = "AZF")]
        AZF,

        [EnumValueData(Name = "Local Fleet", KeyValue = "LocalFleet")]
        LocalFleet,

        [EnumValueData(Name = "Other Fleet", KeyValue = "OtherFleet")]
        OtherFleet,

        [EnumValueData(Name = "Medallia Here", KeyValue = "MedalliaHere")]
        MedalliaHere,

        [EnumValueData(Name = "Tanker Manager", KeyValue = "TankerManager")]
        TankerManager,

        [EnumValueData(Name = "MSI", KeyValue = "MSI")]
        MSI,

        [EnumValueData(Name = "Client", KeyValue = "Client")]
        Client,

        [EnumValueData(Name = "Joint", KeyValue = "Joint")]
        Joint,

        [EnumValueData(Name = "DD", KeyValue = "DD")]
        DD,

        /// <summary>
        /// Accounts is 49 here, while ModuleEnum.Accounts is 3 and
        /// MasterTableMappingModule.Accounts is 1, so same-named members cannot be cast between
        /// these types by number.
        /// </summary>
        [EnumValueData(Name = "Accounts", KeyValue = "Accounts")]
        Accounts,

        [EnumValueData(Name = "Fleet Group", KeyValue = "FleetGroup")]
        FleetGroup,

        /// <summary>
        /// Visibility is the last member, value 51.
        /// </summary>
        [EnumValueData(Name = "Visibility", KeyValue = "Visibility")]
        Visibility
    }
}
