/*
 * One comment record: ids, text, deletion flag, user name and rank code, update time, transaction
 * date and a status that serializes as the enum name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Contracts.Custom.WorkAndRest
{
    public class TransactionComments
    {
        public string WrcId { get; set; }
        public string WktId { get; set; }
        public string RnkId { get; set; }
        public string TransactionComment { get; set; }
        /// <summary>
        /// Nullable&lt;bool&gt; is the same type as bool?, so it has three states: true, false or
        /// null.
        /// </summary>
        public Nullable<bool> IsDeleted { get; set; }
        public string UserName { get; set; }
        public string RankShortCode { get; set; }
        public DateTime UpdatedOn { get; set; }
        public string WrkId { get; set; }
        public string VesId { get; set; }
        public string RgmId { get; set; }
        public DateTime TransactionDate { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public WorkAndRestStatus? Status { get; set; }
    }
}
