/*
 * Asks for a page of office stakeholder setups, with a nullable assigned flag and the paging
 * settings.
 */
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Common.Model.OfficeStakeholdersSetup
{
    public class OfficeStakeholdersSetupRequest
    {
        public bool? IsAssigned { get; set; }
        public PagedRequest PageRequest { get; set; }
    }
}
