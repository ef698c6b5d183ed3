/*
 * Rule query made of a status string and an optional list of key-value tags.
 */
using System.Collections.Generic;


namespace EvraTo.Framework.Common.Model.VRules
{
    public class GetRuleRequest
    {        
        public string status { get; set; }

        public List<TagsKeyValueRequest> tags { get; set; }
    }    
}
