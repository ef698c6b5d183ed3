namespace EvraTo.DataServices.Shared.Contracts.Common
{
    /// <summary>
    /// The payroll attribute lookup sent with GetPrlAttributeLookupTypeList, by its number.
    /// </summary>
    public enum PayrollAttributeLookup
    {
    }
}
