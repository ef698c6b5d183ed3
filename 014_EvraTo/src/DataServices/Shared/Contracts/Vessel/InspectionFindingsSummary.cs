/*
 * Summarizes inspection findings as a list of rows per finding type plus a total row, each row
 * holding counts split by urgency. A row's total is summed from its urgency counts on every read,
 * and each urgency maps to a fixed sort position.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class InspectionFindingsSummary
    {
        public List<InspectionSummaryDetail> SummaryDetails  { get; set; }
        public InspectionSummaryDetail Total { get; set; }
    }

    public class InspectionSummaryDetail
    {
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Enumerations.Vessel.InspectionFindingType? FindingType { get; set; }
        public List<InspectionUrgencyDetail> Urgencies { get; set; }

        /// <summary>
        /// Computed on each read and has no setter. An empty list gives 0, while a null Urgencies
        /// list makes the read throw, so the list must be set before the row is serialized.
        /// </summary>
        public int Total {get { return Urgencies.Sum(x => x.Value); }}
    }

    public class InspectionUrgencyDetail
    {
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public Enumerations.Vessel.InspectionUrgencyType Urgency { get; set; }
        public int Value { get; set; }

        /// <summary>
        /// Fixed positions: FirstUrgency 0, Immaterial 1, NearestConvenience 2, Other 3. Any other
        /// value throws ArgumentOutOfRangeException, so a new urgency member must be added here
        /// before this is read.
        /// </summary>
        public int SortOrder
        {
            get
            {
                switch (Urgency)
                {
                    case Enumerations.Vessel.InspectionUrgencyType.FirstUrgency:
                        return 0;
                    case Enumerations.Vessel.InspectionUrgencyType.Immaterial:
                        return 1;
                    case Enumerations.Vessel.InspectionUrgencyType.NearestConvenience:
                        return 2;
                    case Enumerations.Vessel.InspectionUrgencyType.Other:
                        return 3;
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }
    }
}
