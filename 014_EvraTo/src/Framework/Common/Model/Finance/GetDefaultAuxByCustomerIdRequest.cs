/*
 * Carries one supplier accounting company id and two lists, CustomerId and AccountId, and despite
 * their singular names each can hold many ids.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetDefaultAuxByCustomerIdRequest
    {
        public string SupplierAccountingCompanyId { get; set; }
        public List<string> CustomerId { get; set; } 
        public List<string> AccountId { get; set; } 
    }
}
