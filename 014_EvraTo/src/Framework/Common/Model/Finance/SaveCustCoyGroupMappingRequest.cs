/*
 * Sends a list of customer group mappings with one IsDelete flag, which reads false when left out.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class SaveCustCoyGroupMappingRequest
    {
        public List<CustCoyGroupMapping> CustomerList { get; set; }

        public bool IsDelete { get; set; }
    }
}
