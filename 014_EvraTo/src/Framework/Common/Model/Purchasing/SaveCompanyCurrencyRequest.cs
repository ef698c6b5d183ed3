/*
 * Saves a list of CompanyCurrency entries for one CompanyId; both fields are null until assigned.
 */
using System.Collections.Generic;

using EvraTo.Contracts.DtoClasses;


namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class SaveCompanyCurrencyRequest
    {
        public string CompanyId { get; set; }

        public List<CompanyCurrency> CompanyCurrencies { get; set; }
    }
}
