/*
 * Holds one part's running hours for a position: the previous, daily and total figures and the
 * power output, all as nullable decimals.
 */
namespace EvraTo.Contracts.Custom.VoyageReporting
{
    public class VoyageRunningHour
    {
        public string PartName { get; set; }
        public decimal? Previous { get; set; }
        public decimal? Total { get; set; }
        public string PosId { get; set; }
        public string VesId { get; set; }
        public string FieldName { get; set; }
        public string PartCode { get; set; }
        public decimal? Daily { get; set; }
        public string VrhId { get; set; }
        public decimal? PowerOutput { get; set; }
        public string SpaId { get; set; }
        public string EvpId { get; set; }
        /// <summary>
        /// Non-nullable, so an unset sort index is 0.
        /// </summary>
        public int SortIndex { get; set; }
    }
}
