using System;

namespace EvraTo.Contracts.Custom.VoyageReporting
{
    /// <summary>
    /// The sea passage report details.
    /// </summary>
    public class SeaPassageReportDetails
    {
        public string Activity { get; set; }
        public DateTime? Date { get; set; }
        public float? Distance { get; set; }
        public string PositionListActivityType { get; set; }
        public string SeaPostionActivityId { get; set; }
        public string TimeSailed { get; set; }
    }
}
