using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations
{
    /// <summary>
    /// The status of an entity project; the key is the project's status id.
    /// </summary>
    public enum EntityProjectStatus
    {
        [EnumValueData(Name = "Pending", KeyValue = "Pending")]
        Pending,

        [EnumValueData(Name = "Active", KeyValue = "Active")]
        Active,

        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        Inactive,

        [EnumValueData(Name = "Open", KeyValue = "Open")]
        Open,

        [EnumValueData(Name = "Closed", KeyValue = "Closed")]
        Closed,

        [EnumValueData(Name = "Terminated", KeyValue = "Terminated")]
        Terminated,

        /// <summary>
        /// The add/edit screens' names for Active and Inactive.
        /// </summary>
        [EnumValueData(Name = "Active", KeyValue = "Active")]
        ACTIVE = Active,

        [EnumValueData(Name = "Inactive", KeyValue = "Inactive")]
        INACTIVE = Inactive
    }
}
