/*
 * Saves a list of Lookup entries as the contracts of one CompanyId; the list is null until
 * assigned.
 */
using System.Collections.Generic;
using System.Linq;

using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyContractsRequest
    {
        public string CompanyId { get; set; }

        public List<Lookup> CompanyContracts { get; set; }
    }
}
