/*
 * Three report kinds valued 0 to 2, with Report as the unset default, each with an EnumValueData
 * display Name and a KeyValue matching the member name.
 */
using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Fund Request Report Type.
    /// </summary>
    public enum FundRequestReportType
    {
        [EnumValueData(Name = "Report", KeyValue = "Report")]
        Report,

        [EnumValueData(Name = "Unpaid Agent Report", KeyValue = "UnpaidAgentReport")]
        UnpaidAgentReport,

        [EnumValueData(Name = "Unpaid Non Agent Report", KeyValue = "UnpaidNonAgentReport")]
        UnpaidNonAgentReport
    }
}
