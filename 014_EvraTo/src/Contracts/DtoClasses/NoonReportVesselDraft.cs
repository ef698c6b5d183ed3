/*
 * Holds one noon report's draft readings. The mean and mid drafts are decimal but the forward and
 * aft drafts are float, so arithmetic across them needs an explicit conversion.
 */
namespace EvraTo.Contracts.DtoClasses
{
    /// <summary>
    /// The noon report vessel draft returned by GetNoonReportVesselDraft.
    /// </summary>
    public class NoonReportVesselDraft
    {
        public string PlaId { get; set; }
        public string PosId { get; set; }
        public decimal? SpaDraftMeanD { get; set; }
        public decimal? SpaDraftMidD { get; set; }
        public float? SpaDrftAftD { get; set; }
        public float? SpaDrftFwdD { get; set; }
        public string SpaId { get; set; }
        public string VesId { get; set; }
    }
}
