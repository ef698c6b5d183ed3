using System.Collections.Generic;

namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts
{
    /// <summary>
    /// Pairs a supplier with the customer company to be checked.
    /// </summary>
    public class WithholdingCompany
    {
        public string SupplierId { get; set; }
        public string CustomerCoyId { get; set; }
    }
    public class WithholdingValidationRequest
    {
        public List<WithholdingCompany> WithholdingSuppliersAndCoy { get; set; }
    }
}
