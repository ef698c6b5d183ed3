using System;
using System.Runtime.Serialization;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The field a list is grouped by. QueryAlias names the joined entity the field is read from,
    /// when it is not the list's own.
    /// </summary>
    [DataContract]
    public class GroupInfo : FieldInfo
    {
        [DataMember]
        public string QueryAlias { get; set; }

        public GroupInfo()
        {
        }

        public GroupInfo(Enum field)
            : base(field)
        {
        }

        public GroupInfo(Enum field, string queryAlias)
            : base(field)
        {
            QueryAlias = queryAlias;
        }
    }
}
