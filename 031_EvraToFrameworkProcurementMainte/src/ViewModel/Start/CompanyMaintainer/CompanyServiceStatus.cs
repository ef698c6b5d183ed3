using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// The status of a company's service row (its StatusId).
    /// </summary>
    public enum CompanyServiceStatus
    {
        [EnumValueData(Name = "Pending", KeyValue = "PENDING")]
        PENDING,
        [EnumValueData(Name = "Active", KeyValue = "ACTIVE")]
        ACTIVE
    }
}
