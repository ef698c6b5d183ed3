using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Company.NodeJs
{
    //This class can have both key value or keyvalue.
    public class CompanyKeyValue
    {
        /// <summary>
        /// Lowercase names so the default Newtonsoft.Json mapping reads key and value.
        /// </summary>
        public string key { get; set; }
        public string value { get; set; }
    }

    //This class can have {tags : {key: value}}
    public class VettingKeyValue 
    {
        //This class can have both Key or key.
        public List<TagKeyValue> tags { get; set; }
    }

    //This class can have both key value or keyvalue.
    public class TagKeyValue
    {
        /// <summary>
        /// Both Key and key exist so payloads using either casing fill a field; readers must check
        /// both.
        /// </summary>
        public string Key { get; set; }
        public string key { get; set; }
        public string value { get; set; }
    }

}
