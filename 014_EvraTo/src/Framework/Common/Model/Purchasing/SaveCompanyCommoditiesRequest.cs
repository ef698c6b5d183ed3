/*
 * Saves a list of Lookup entries as supplier commodities for one CompanyId. The list stays null
 * unless the caller assigns it.
 */
using System.Collections.Generic;
using System.Linq;

using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyCommoditiesRequest
    {
        public string CompanyId { get; set; }

        public List<Lookup> SupplierCommodities { get; set; }
    }
}
