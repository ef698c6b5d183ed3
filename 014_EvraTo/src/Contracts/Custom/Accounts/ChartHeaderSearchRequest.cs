/*
 * Searches chart headers by description, ChartHeaderStatus, AccountUsedBy company type and a list
 * of vessel type attributes, which is null unless assigned.
 */
using System.Collections.Generic;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Contracts.Custom.Accounts
{
    public class ChartHeaderSearchRequest
    {
        public string ChartDescription { get; set; }
        public ChartHeaderStatus Status { get; set; }
        public AccountUsedBy AccCompanyType { get; set; }
        public List<VesselTypeAttribute> VesselType { get; set; }
    }
}
