using System;

namespace EvraTo.Framework.Common.Model.Analysis
{
    /// <summary>
    /// A SIRE inspection row of the analysis. The analysis services hand these rows on as the server sends them.
    /// </summary>
    public class SireInspection
    {
        public string chapter { get; set; }
        public int chapterNo { get; set; }
        public string dwt { get; set; }
        public decimal dwtNo { get; set; }
        public DateTime inspectionDate { get; set; }
        public string currentQuarter { get; set; }
        public string inspDateMonthYear { get; set; }
    }
}
