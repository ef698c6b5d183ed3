/*
 * Groups urgency counts under one optional finding type, with Total as their sum.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.OfficeInspection
{
    public class OfficeInspectionSummaryDetail
    {
        [JsonConverter(typeof(StringEnumConverter))]       
        public InspectionFindingType? FindingType { get; set; }

        public List<OfficeInspectionUrgencyDetail> Urgencies { get; set; }

        /// <summary>
        /// Sums each urgency Value on every read; an empty list gives 0, and a null list throws
        /// ArgumentNullException.
        /// </summary>
        public int Total
        {
            get
            {
                return Urgencies.Sum(x => x.Value);
            }
        }
    }
}
