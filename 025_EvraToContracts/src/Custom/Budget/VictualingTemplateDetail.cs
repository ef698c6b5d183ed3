/*
 * One victualling template line: identifier, name, description and an optional cost that is null
 * when not set.
 */
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Contracts.Custom.Budget
{
    [DataContract]
    public class VictualingTemplateDetail
    {
        [DataMember]
        public string Identifier { get; set; }

        [DataMember]
        public string Name { get; set; }
    
        [DataMember]
        public string Description { get; set; }

        [DataMember]
        public decimal? Cost { get; set; }
    }
}
