using EvraTo.DataServices.Shared.DataAttributes;

namespace EvraTo.DataServices.Shared.Enumerations.Accounts
{
    /// <summary>
    /// The Cost Basis.
    /// </summary>
    public enum CostBasis
    {
    }
}
