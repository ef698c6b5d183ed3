/*
 * Holds the filters for an accounting company search: the company id, a vessel name, a company
 * name and a list of AccountingCompanyStatus values, plus two boolean switches.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class AccCompanySearchRequest
    {
        public string AccCmpId { get; set; }
        public string VessName { get; set; }
        public string AccCmpName { get; set; }
        public List<AccountingCompanyStatus> StusFiltr { get; set; }
        public bool IsQuckSer { get; set; }
        public bool FetInActvCoy { get; set; }
    }
}
