namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// One incident with its vessel and the pollution it caused on deck and at sea.
    /// </summary>
    public class HazOccIncClass
    {
        public string imrId { get; set; }

        public string vesId { get; set; }

        public string vesName { get; set; }

        public string cmpName { get; set; }

        public string vgtDesc { get; set; }

        public string imsStatus { get; set; }

        public string polutionDeck { get; set; }

        public string polutionSea { get; set; }

        public decimal? imrOilLtrsDeck { get; set; }

        public decimal? oilLtrsSea { get; set; }
    }
}
