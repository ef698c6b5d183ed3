/*
 * Pairs an existing and a new company id with a list of order numbers.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Purchasing
{
    public class TransferManagementOrderDetails
    {
        public string ExistingCoyId { get; set; }
        public string NewCoyId { get; set; }
        public List<string> OrderNumbers { get; set; }
    }
}
