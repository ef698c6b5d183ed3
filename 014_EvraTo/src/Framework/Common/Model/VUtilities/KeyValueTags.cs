/*
 * Key-value string pair whose JSON names are mapped to lower case by Newtonsoft attributes.
 */
namespace EvraTo.Framework.Common.Model.VUtilities
{
    public class KeyValueTags
    {
        [Newtonsoft.Json.JsonProperty("key")]
        public string Key { get; set; }
        [Newtonsoft.Json.JsonProperty("value")]
        public string Value { get; set; }
    }
}
