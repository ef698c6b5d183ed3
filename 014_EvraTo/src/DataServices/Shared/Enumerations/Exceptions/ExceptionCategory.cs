/*
 * Lists exception categories. GetErrorCodeValue returns a category's KeyValue as its error code,
 * and GetDescription returns its spaced Name. For example, ServerError gives the code
 * "ServerError" and the label "Server Error".
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Exceptions
{
    /// <summary>
    /// The Exception Category.
    /// </summary>
    public enum ExceptionCategory
    {
        /// <summary>
        /// TargetInvocation has the value 0, so it is the default category.
        /// </summary>
        [EnumValueData(Name = "Target Invocation", KeyValue = "TargetInvocation")]
        TargetInvocation,

        [EnumValueData(Name = "Server Error", KeyValue = "ServerError")]
        ServerError,

        [EnumValueData(Name = "Data Services", KeyValue = "DataServices")]
        DataServices,

        [EnumValueData(Name = "Commands", KeyValue = "Commands")]
        Commands,

        [EnumValueData(Name = "Crewing", KeyValue = "Crewing")]
        Crewing,

        [EnumValueData(Name = "Interface", KeyValue = "Interface")]
        Interface,

        [EnumValueData(Name = "Contracts", KeyValue = "Contracts")]
        Contracts,

        [EnumValueData(Name = "Database", KeyValue = "Database")]
        Database,

        [EnumValueData(Name = "Data", KeyValue = "Data")]
        Data
    }
}
