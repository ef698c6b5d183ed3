/*
 * Pairs a CmpId with a CmtId, both bound to fixed camel-case names for System.Text.Json.
 */
using System.Text.Json.Serialization;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    public class CompanyServiceDetailsResponse
    {
        [JsonPropertyName("cmpId")]
        public string CmpId { get; set; }

        [JsonPropertyName("cmtId")]
        public string CmtId { get; set; }
    }
}
