/*
 * Plain container for one onboard summary row, mixing contract dates and travel details with a
 * dated entry, its carrier and a crew name.
 */
using System;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    public class DummyEntitySummaryOnboard
    {
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }
        /// <summary>
        /// Duration and Overlap are stored text; nothing here computes them from StartDate and
        /// EndDate.
        /// </summary>
        public string Duration { get; set; }
        public string Overlap { get; set; }
        public string ContractType { get; set; }
        public string Agent { get; set; }
        public string PortofJoining { get; set; }
        public int TravelDays { get; set; }
        public string Notes { get; set; }
        public string Type { get; set; }
        public string Location { get; set; }
        public string CarriedBy { get; set; }
        public DateTime Date { get; set; }
        public string CrewName { get; set; }
    }
}
