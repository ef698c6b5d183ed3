/*
 * Lists the sources a hierarchy explorer mapping can name, each with a display Name and a
 * KeyValue. The keys are GLAS codes for the first eight members and plain identifier text for the
 * remaining five, so callers cannot assume one key format.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Common
{
    public enum HierarchyExplorerMappingSource
    {
        [EnumValueData(Name = "HazOcs", KeyValue = "GLAS00000020")]
        HazOcs,
        [EnumValueData(Name = "Inspection", KeyValue = "GLAS00000021")]
        Inspection,
        [EnumValueData(Name = "Job Safety Analysis", KeyValue = "GLAS00000022")]
        JobSafetyAnalysis,
        [EnumValueData(Name = "Management of Change", KeyValue = "GLAS00000158")]
        ManagementOfChange,
        [EnumValueData(Name = "Environmental Management", KeyValue = "GLAS00000166")]
        EnvironmentalManagement,

        [EnumValueData(Name = "Drill Campaign Detail", KeyValue = "GLAS00000198")]
        DrillCampaignDetail,
        [EnumValueData(Name = "ELB Reported Test", KeyValue = "GLAS00000204")]
        ELBReportedTest,
        [EnumValueData(Name = "HDM PMS Component", KeyValue = "GLAS00000259")]
        HDMPMSComponent,
        /// <summary>
        /// From VesselDrillCampaignMapping on, KeyValue is the member identifier itself, so
        /// Enum.ToString() and KeyValue agree for these five but not for the eight above. For
        /// example, HazOcs.ToString() gives HazOcs, while its key is GLAS00000020.
        /// </summary>
        [EnumValueData(Name = "Vessel Drill Campaign Mapping", KeyValue = "VesselDrillCampaignMapping")]
        VesselDrillCampaignMapping,
        [EnumValueData(Name = "Track Instance Id", KeyValue = "TrackInstanceId")]
        TrackInstanceId,
        [EnumValueData(Name = "Drill And Campaign", KeyValue = "DrillAndCampaign")]
        DrillAndCampaign,
        [EnumValueData(Name = "MOC Management Of Change", KeyValue = "MOCManagementOfChange")]
        MOCManagementOfChange,
        [EnumValueData(Name = "Other Details", KeyValue = "OtherDetails")]
        OtherDetails
    }
}
