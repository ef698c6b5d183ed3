/*
 * Key/value tag pair serialized with lowercase "key" and "value" JSON names.
 */
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VChat;

public class KeyValueTagRequest
{
    [JsonProperty("key")]
    public string Key { get; set; }

    [JsonProperty("value")]
    public string Value { get; set; }
}
