/*
 * One key-value string pair with lower-case property names, used as the tag list entry of
 * GetRuleRequest.
 */
namespace EvraTo.Framework.Common.Model.VRules
{
    public class TagsKeyValueRequest
    {
        public string key { get; set; }
        public string value { get; set; }
    }
}
