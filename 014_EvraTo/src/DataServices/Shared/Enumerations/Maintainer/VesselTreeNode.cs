/*
 * Lists seven vessel tree node kinds: All Vessels, Office, Groups, Clients, Flag, Vessel Type and
 * Vessel Status. Each has a display Name and a coded KeyValue.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Maintainer
{
    public enum VesselTreeNode
    {
        [EnumValueData(Name = "All Vessels", KeyValue = "GLAS00000237")]
        AllVessels,

        [EnumValueData(Name = "Office", KeyValue = "GLAS00000238")]
        Office,

        [EnumValueData(Name = "Groups", KeyValue = "GLAS00000239")]
        Groups,

        [EnumValueData(Name = "Clients", KeyValue = "GLAS00000240")]
        Clients,

        [EnumValueData(Name = "Flag", KeyValue = "GLAS00000241")]
        Flag,

        [EnumValueData(Name = "Vessel Type", KeyValue = "GLAS00000242")]
        VesselType,

        /// <summary>
        /// The display Name limits this node to In Management, which the member name VesselStatus
        /// does not show.
        /// </summary>
        [EnumValueData(Name = "Vessel Status (In Management)", KeyValue = "GLAS00000243")]
        VesselStatus
    }
}
