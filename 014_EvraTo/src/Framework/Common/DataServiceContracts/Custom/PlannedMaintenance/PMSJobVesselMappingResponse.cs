namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One vessel-mapping row: MfmID, source id, vessel id, VlkId and a deletion flag that defaults
    /// to false.
    /// </summary>
    public class PMSJobVesselMappingResponse
    {
        public string MfmID { get; set; }

        public string SourceId { get; set; }

        public string VesselId { get; set; }

        public string VlkId { get; set; }

        public bool IsDeleted { get; set; }

    }
}
