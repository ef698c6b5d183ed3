/*
 * Eighteen kinds of object the optimiser can lock, each with a display Name and a KeyValue equal
 * to its identifier. Values are implicit, from Crew = 0 to BerthRank = 17, in declaration order.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Crew
{
    /// <summary>
    /// The Optimiser Lock Object Type.
    /// </summary>
    public enum OptimiserLockObjectType
    {
        [EnumValueData(Name = "Crew", KeyValue = "Crew")]
        Crew,

        [EnumValueData(Name = "Berth", KeyValue = "Berth")]
        Berth,

        [EnumValueData(Name = "Slot", KeyValue = "Slot")]
        Slot,

        [EnumValueData(Name = "Seafarer", KeyValue = "Seafarer")]
        Seafarer,

        /// <summary>
        /// SLOT_LOCK, BERTH_LOCK and SEAFARER_LOCK (4 to 6) keep underscores in their keys and are
        /// apart from Slot, Berth and Seafarer (1 to 3).
        /// </summary>
        [EnumValueData(Name = "SLOT LOCK", KeyValue = "SLOT_LOCK")]
        SLOT_LOCK,

        [EnumValueData(Name = "BERTH LOCK", KeyValue = "BERTH_LOCK")]
        BERTH_LOCK,

        [EnumValueData(Name = "SEAFARER LOCK", KeyValue = "SEAFARER_LOCK")]
        SEAFARER_LOCK,

        [EnumValueData(Name = "Crew Promotion", KeyValue = "CrewPromotion")]
        CrewPromotion,

        [EnumValueData(Name = "Vessel", KeyValue = "Vessel")]
        Vessel,

        [EnumValueData(Name = "Slot Details", KeyValue = "SlotDetails")]
        SlotDetails,

        [EnumValueData(Name = "Service Record", KeyValue = "ServiceRecord")]
        ServiceRecord,

        [EnumValueData(Name = "Service", KeyValue = "Service")]
        Service,

        [EnumValueData(Name = "Crew Service", KeyValue = "CrewService")]
        CrewService,

        /// <summary>
        /// CREW (13), VESSEL (14) and SERVICE (15) differ from Crew (0), Vessel (8) and Service
        /// (11) only by letter case, so their keys can be told apart only if case is kept.
        /// </summary>
        [EnumValueData(Name = "CREW", KeyValue = "CREW")]
        CREW,

        [EnumValueData(Name = "VESSEL", KeyValue = "VESSEL")]
        VESSEL,

        [EnumValueData(Name = "SERVICE", KeyValue = "SERVICE")]
        SERVICE,

        [EnumValueData(Name = "Plan", KeyValue = "Plan")]
        Plan,

        /// <summary>
        /// BerthRank is last at 17; adding after it leaves all earlier numbers as they are.
        /// </summary>
        [EnumValueData(Name = "Berth Rank", KeyValue = "BerthRank")]
        BerthRank
    }
}
