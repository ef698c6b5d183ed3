namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The payroll attribute lookup sent with GetPrlAttributeLookupTypeList.
    /// </summary>
    public class PayrollAttributeLookup
    {
    }
}
