using System;
using System.Runtime.Serialization;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// One sort of a paged request: the field and its direction.
    /// </summary>
    [DataContract]
    public class SortInfo : FieldInfo
    {
        [DataMember]
        public SortDirection SortDirection { get; set; }

        public SortInfo()
        {
        }

        public SortInfo(Enum field, SortDirection sortDirection)
            : base(field)
        {
            SortDirection = sortDirection;
        }
    }
}
