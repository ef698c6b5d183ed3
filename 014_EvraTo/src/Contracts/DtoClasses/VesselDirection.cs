namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The vessel direction returned by GetDirectionLookup.
    /// </summary>
    public class VesselDirection
    {
        public string Description { get; set; }
        public int? PdrWindDirDeg { get; set; }
        public string Id { get; set; }
    }
}
