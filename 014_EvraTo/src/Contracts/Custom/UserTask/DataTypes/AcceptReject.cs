/*
 * IDataType payload whose two DataMember strings are serialized by the data contract serializer;
 * Accepted is held as a string, not a bool.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EvraTo.Contracts.Custom.UserTask.DataTypes
{
    [DataContract]
    public class AcceptReject : IDataType
    {
        [DataMember]
        public string Accepted { get; set; }
        [DataMember]
        public string Text { get; set; }
    }
}
