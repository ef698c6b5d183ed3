/*
 * Lists 26 vessel type attribute values, each carrying EnumValueData with a spaced Name and a
 * KeyValue equal to the identifier. Values follow declaration order from 0, so
 * EntityAccountingCompany is 0 and the default. Upper-case and mixed-case spellings of the same
 * word appear as separate members with separate numbers and keys.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Vessel Type Attribute.
    /// </summary>
    public enum VesselTypeAttribute
    {
        /// <summary>
        /// Declared first, so it is 0 and is the value of an unset VesselTypeAttribute.
        /// </summary>
        [EnumValueData(Name = "Entity Accounting Company", KeyValue = "EntityAccountingCompany")]
        EntityAccountingCompany,

        [EnumValueData(Name = "Search App", KeyValue = "SearchApp")]
        SearchApp,

        [EnumValueData(Name = "Use As Base Code", KeyValue = "UseAsBaseCode")]
        UseAsBaseCode,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Balancing", KeyValue = "Balancing")]
        Balancing,

        [EnumValueData(Name = "CBA", KeyValue = "CBA")]
        CBA,

        [EnumValueData(Name = "Shared Services", KeyValue = "SharedServices")]
        SharedServices,

        [EnumValueData(Name = "Own", KeyValue = "Own")]
        Own,

        /// <summary>
        /// CARGO, LEISURE and OFFSHORE (8 to 10) have mixed-case twins Cargo, Leisure and Offshore
        /// (11 to 13).
        /// </summary>
        [EnumValueData(Name = "CARGO", KeyValue = "CARGO")]
        CARGO,

        [EnumValueData(Name = "LEISURE", KeyValue = "LEISURE")]
        LEISURE,

        [EnumValueData(Name = "OFFSHORE", KeyValue = "OFFSHORE")]
        OFFSHORE,

        /// <summary>
        /// Cargo is 11, three places after CARGO at 8; the keys differ only in letter case.
        /// </summary>
        [EnumValueData(Name = "Cargo", KeyValue = "Cargo")]
        Cargo,

        [EnumValueData(Name = "Leisure", KeyValue = "Leisure")]
        Leisure,

        [EnumValueData(Name = "Offshore", KeyValue = "Offshore")]
        Offshore,

        [EnumValueData(Name = "Dry", KeyValue = "Dry")]
        Dry,

        [EnumValueData(Name = "Wet", KeyValue = "Wet")]
        Wet,

        [EnumValueData(Name = "LPG", KeyValue = "LPG")]
        LPG,

        [EnumValueData(Name = "Oil And Chemical", KeyValue = "OilAndChemical")]
        OilAndChemical,

        [EnumValueData(Name = "Bulk Carrier", KeyValue = "BulkCarrier")]
        BulkCarrier,

        [EnumValueData(Name = "Container Cargo", KeyValue = "ContainerCargo")]
        ContainerCargo,

        [EnumValueData(Name = "Tanker", KeyValue = "Tanker")]
        Tanker,

        [EnumValueData(Name = "Bulk", KeyValue = "Bulk")]
        Bulk,

        [EnumValueData(Name = "Container Ro", KeyValue = "ContainerRo")]
        ContainerRo,

        /// <summary>
        /// ANY, CLASS and TYPE take 23, 24 and 25; inserting a member above them would renumber all
        /// three.
        /// </summary>
        [EnumValueData(Name = "ANY", KeyValue = "ANY")]
        ANY,

        [EnumValueData(Name = "CLASS", KeyValue = "CLASS")]
        CLASS,

        /// <summary>
        /// Last member, value 25.
        /// </summary>
        [EnumValueData(Name = "TYPE", KeyValue = "TYPE")]
        TYPE
    }
}
