namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    /// <summary>
    /// One doctor's visit of an office doctor's report: the visit type per visit limitation.
    /// </summary>
    public class DoctorVisitReport
    {
        public string ImrId { get; set; }
        public string MmrId { get; set; }
        public string MmvId { get; set; }
        public string LimitationId { get; set; }
        public string Limitation { get; set; }
        public string TypeId { get; set; }
        public string Type { get; set; }
    }
}
