namespace EvraTo.Framework.Common.DataServiceContracts.Custom.PlannedMaintenance
{
    /// <summary>
    /// One boolean attribute value for a source: PavId, MlaIdAttribute and name, plus the vessel,
    /// source type and source ids, with the value in BitValue.
    /// </summary>
    public class PmsAttributeValueParameter
    {
        public string PavId { get; set; }
        public string MlaIdAttribute { get; set; }
        public string AttributeName { get; set; }
        public string VesId { get; set; }
        public string SourceTypeId { get; set; }
        public string SourceId { get; set; }
        public bool BitValue { get; set; }
    }
}
