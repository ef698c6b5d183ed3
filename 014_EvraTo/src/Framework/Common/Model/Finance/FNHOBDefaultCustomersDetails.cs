/*
 * Links a supplier company to a default customer company, with an optional scheduled day of month,
 * the customer's name and an IsForDelete flag.
 */
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class FNHOBDefaultCustomersDetails
    {
        public string SupplierCoyId { get; set; }
        public string CustomerCompanyId { get; set; }
        public string CustomerCoyId { get; set; }
        public int? ScheduleDayOfMonth { get; set; }
        public bool IsForDelete { get; set; }
        public string CustomerCompanyName { get; set; }
    }
}
