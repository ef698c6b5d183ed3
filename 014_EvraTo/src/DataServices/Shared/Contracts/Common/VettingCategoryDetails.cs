/*
 * A vetting category with its sign-off roles, mapped services and templates, plus a request source
 * and a deleted flag. The three lists start null.
 */
using System.Collections.Generic;

namespace EvraTo.DataServices.Shared.Contracts.Common
{
    public class VettingCategoryDetails
    {
        public string CategoryName { get; set; }
        public string CategoryId { get; set; }
        public List<string> SignOffRoles { get; set; }
        public List<Lookup> MappedServices { get; set; }
        public List<string> Templates { get; set; }
        public string RequestSource { get; set; }
        public bool IsDeleted { get; set; }
    }
}
