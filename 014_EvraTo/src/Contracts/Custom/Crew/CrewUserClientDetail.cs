/*
 * Pairs a permission flag with a list of company ids, which is null unless set.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewUserClientDetail
    {
        public bool HasPermission { get; set; }
        public List<string> CompanyId { get; set; }
    }
}
