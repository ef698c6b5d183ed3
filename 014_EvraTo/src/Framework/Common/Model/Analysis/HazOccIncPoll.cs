namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// Pollution of one vessel in one category: oil litres at sea and on deck and the number of incidents.
    /// </summary>
    public class HazOccIncPoll
    {
        public string Class { get; set; }

        public decimal? OilLtsSea { get; set; }

        public decimal? OilLtsDeck { get; set; }

        public int TotalInc { get; set; }

        public string vesId { get; set; }

        public string vesName { get; set; }

        public string cmpName { get; set; }

        public string vgtDesc { get; set; }

        public string imsStatus { get; set; }
    }
}
