/*
 * Request to save one back-date pay item for a service, with its dates, pay days, PpcId, PsnId,
 * amount and service type.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Model.GrossPayroll
{
    public class SaveBackDateDetailsRequest
    {
        public string SetId { get; set; }
        public string StsId { get; set; }
        public DateTime? SetStartDate { get; set; }
        public DateTime? SetEndDate { get; set; }
        public int PayDays { get; set; }
        public string PpcId { get; set; }
        public string PsnId { get; set; }
        public decimal Amount { get; set; }
        /// <summary>
        /// Newtonsoft's StringEnumConverter reads and writes this enum as its member name rather
        /// than its integer value.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public BackDatePayServiceType BackDatePayServiceType { get; set; }
    }
}
