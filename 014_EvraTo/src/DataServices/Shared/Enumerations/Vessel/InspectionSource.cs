/*
 * Names the sources an inspection item can come from, each carrying a KeyValue code and a display
 * Name through EnumValueData.
 */
using System.ComponentModel;
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Vessel
{
    public enum InspectionSource
    {
        [EnumValueData(KeyValue = "GLAS00000117", Name = "Screening")]
        Screening = 0,

        /// <summary>
        /// Takes the implicit value 1 after Screening = 0, and FindingRankCategory follows as 2.
        /// </summary>
        [EnumValueData(KeyValue = "GLAS00000119", Name = "Finding PIFs")]
        FindingPIFs,
        
        [EnumValueData(KeyValue = "GLAS00000120", Name = "Finding Rank Category")]
        FindingRankCategory

    }
}
