using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.Crew.ViewModel.Data
{
    /// <summary>
    /// The numeric values count from 0 while the KeyValue codes count from 1. For example, Warning
    /// is 1 but carries the key "2".
    /// </summary>
    public enum GeneratedFileProcessStatus
    {
        /// <summary>
        /// This is to flag any process status which has 'Success' as a outcome.
        /// </summary>
        [EnumValueData(Name = "Success", KeyValue = "1")]
        Success = 0,

        /// <summary>
        /// This is to flag any process status which has 'Warning' as a outcome.
        /// </summary>
        [EnumValueData(Name = "Warning", KeyValue = "2")]
        Warning,

        /// <summary>
        /// This is to flag any process status which has 'Failure' as a outcome.
        /// </summary>
        [EnumValueData(Name = "Failure", KeyValue = "3")]
        Failure,
    }
}
