/*
 * Lists 21 hazardous occurrence type codes. Each has a display Name that splits the member name at
 * capitals and a KeyValue equal to the member name. Implicit values run from 0 for Office to 20
 * for MedcineIllness in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    /// <summary>
    /// The Haz Occ Type Codes.
    /// </summary>
    public enum HazOccTypeCodes
    {
        /// <summary>
        /// Office is value 0 and is what an unset HazOccTypeCodes field holds.
        /// </summary>
        [EnumValueData(Name = "Office", KeyValue = "Office")]
        Office,

        [EnumValueData(Name = "Injury", KeyValue = "Injury")]
        Injury,

        [EnumValueData(Name = "Ill Health", KeyValue = "IllHealth")]
        IllHealth,

        [EnumValueData(Name = "Dirty Injury", KeyValue = "DirtyInjury")]
        DirtyInjury,

        [EnumValueData(Name = "Near Miss", KeyValue = "NearMiss")]
        NearMiss,

        /// <summary>
        /// Collison (5) and CollisionStationary (11) are separate members with separate keys.
        /// </summary>
        [EnumValueData(Name = "Collison", KeyValue = "Collison")]
        Collison,

        [EnumValueData(Name = "Strand Ground", KeyValue = "StrandGround")]
        StrandGround,

        [EnumValueData(Name = "Fire Explosion", KeyValue = "FireExplosion")]
        FireExplosion,

        [EnumValueData(Name = "Tow Req", KeyValue = "TowReq")]
        TowReq,

        [EnumValueData(Name = "Pollution", KeyValue = "Pollution")]
        Pollution,

        /// <summary>
        /// TransportAccident (10) and TransportIncident (15) are distinct members; stored integers
        /// stay tied to them only while the declaration order is kept.
        /// </summary>
        [EnumValueData(Name = "Transport Accident", KeyValue = "TransportAccident")]
        TransportAccident,

        [EnumValueData(Name = "Collision Stationary", KeyValue = "CollisionStationary")]
        CollisionStationary,

        [EnumValueData(Name = "Others", KeyValue = "Others")]
        Others,

        [EnumValueData(Name = "Delay", KeyValue = "Delay")]
        Delay,

        [EnumValueData(Name = "Property Damage", KeyValue = "PropertyDamage")]
        PropertyDamage,

        [EnumValueData(Name = "Transport Incident", KeyValue = "TransportIncident")]
        TransportIncident,

        /// <summary>
        /// EnvironmentalIncident is 16, SafetyIncident is 17 and SecurityIncident is 19; Complaints
        /// at 18 sits between them, so the incident kinds are not a contiguous range.
        /// </summary>
        [EnumValueData(Name = "Environmental Incident", KeyValue = "EnvironmentalIncident")]
        EnvironmentalIncident,

        [EnumValueData(Name = "Safety Incident", KeyValue = "SafetyIncident")]
        SafetyIncident,

        [EnumValueData(Name = "Complaints", KeyValue = "Complaints")]
        Complaints,

        [EnumValueData(Name = "Security Incident", KeyValue = "SecurityIncident")]
        SecurityIncident,

        [EnumValueData(Name = "Medcine Illness", KeyValue = "MedcineIllness")]
        MedcineIllness
    }
}
