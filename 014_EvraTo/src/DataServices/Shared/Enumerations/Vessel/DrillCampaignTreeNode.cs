/*
 * Tree node kinds for drill and campaign views. Values run from 0 to 6, and each GLAS key number
 * is the value plus 21; for example, Flag is 4 with GLAS00000025.
 */
using System;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum DrillCampaignTreeNode
    {
        [EnumValueData(Name = "All Vessels", KeyValue = "GLAS00000021")]
        AllVessels = 0,

        [EnumValueData(Name = "Office", KeyValue = "GLAS00000022")]
        Office = 1,

        [EnumValueData(Name = "Groups", KeyValue = "GLAS00000023")]
        Groups = 2,

        [EnumValueData(Name = "Clients", KeyValue = "GLAS00000024")]
        Clients = 3,

        [EnumValueData(Name = "Flag", KeyValue = "GLAS00000025")]
        Flag = 4,

        [EnumValueData(Name = "Vessel Type", KeyValue = "GLAS00000026")]
        VesselType = 5,

        /// <summary>
        /// The Name adds "(In Management)", which the member identifier leaves out.
        /// </summary>
        [EnumValueData(Name = "Vessel Status (In Management)", KeyValue = "GLAS00000027")]
        VesselStatus = 6
    }
}
