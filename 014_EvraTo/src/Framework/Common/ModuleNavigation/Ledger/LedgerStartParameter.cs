/*
 * Carries start-up arguments for the ledger module. Only the parameterless constructor creates the
 * LedgerFilters object. An instance built from coyId and cmpName leaves Filter null, and Filter
 * has no setter, so it cannot be assigned later.
 */
using System;

namespace EvraTo.Framework.Common.ModuleNavigation.Ledger
{
    public class LedgerStartParameter
    {
        private LedgerFilters _filter;
        public LedgerFilters Filter { get => _filter; }

        public string CoyID { get; private set; }
        public string CompanyName { get; private set; }
        public string ChhId { get; set; }

        public LedgerStartParameter()
        {
            if(_filter == null){ _filter = new LedgerFilters(); }
        }

        public LedgerStartParameter(String coyId, String cmpName)
        {
            this.CoyID = coyId;
            this.CompanyName = cmpName;
        }
    }
}
