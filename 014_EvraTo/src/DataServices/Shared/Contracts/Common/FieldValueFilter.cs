using System.Runtime.Serialization;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// Keeps the items whose grouped field (GroupInfo) has the value FieldValue.
    /// </summary>
    [DataContract]
    public class FieldValueFilter
    {
        [DataMember]
        public GroupInfo GroupInfo { get; set; }

        [DataMember]
        public string FieldValue { get; set; }
    }
}
