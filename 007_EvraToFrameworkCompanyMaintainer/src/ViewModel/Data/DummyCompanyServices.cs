/*
 * Holds a company's services together with currency, contract and commodity lookups. The
 * constructor creates all four lists empty, so callers can add items without a null check.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.Framework.CompanyMaintainer.ViewModel.Data
{
    public class DummyCompanyServices
    {
        public string CompanyId { get; set; }
        public List<ServiceDetailsViewModel> Services { get; set; }
        public List<Lookup> Currencies { get; set; }
        public List<Lookup> Contracts { get; set; }
        public List<Lookup> Commodities { get; set; }


        public DummyCompanyServices()
        {
            Services = new List<ServiceDetailsViewModel>();
            Currencies = new List<Lookup>();
            Contracts = new List<Lookup>();
            Commodities = new List<Lookup>();
        }

    }
}
