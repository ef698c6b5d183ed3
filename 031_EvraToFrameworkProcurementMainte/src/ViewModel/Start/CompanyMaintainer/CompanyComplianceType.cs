using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer
{
    /// <summary>
    /// The compliance list of a company, sent as the compliance type of its list request.
    /// </summary>
    public enum CompanyComplianceType
    {
        [EnumValueData(Name = "Finance", KeyValue = "Finance")]
        Finance,
        [EnumValueData(Name = "HSEQ", KeyValue = "HSEQ")]
        HSEQ,
        [EnumValueData(Name = "Procurement", KeyValue = "Procurement")]
        Procurement
    }
}
