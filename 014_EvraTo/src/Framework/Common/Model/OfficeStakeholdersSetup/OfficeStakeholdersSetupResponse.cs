/*
 * Summarises one company for office stakeholder setup: its id, name and type, its address and
 * contact fields, the number of assigned stakeholders, and the list of those stakeholders.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.OfficeStakeholdersSetup
{
    public class OfficeStakeholdersSetupResponse
    {
        public string CompanyId { get; set; }
        public string CompanyName { get; set; }
        public int AssignedCount { get; set; }
        public string CompanyType { get; set; }
        public string CompanyTypeDesc { get; set; }
        public string Address { get; set; }
        public string Town { get; set; }
        public string Country { get; set; }
        public string Email { get; set; }
        public string Telephone { get; set; }
        public List<OfficeKeyStakeholderDetail> MappedOfficeStakeholderList { get; set; }
    }
}
