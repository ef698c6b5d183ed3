/*
 * Carries a list of supplier ids; the list stays null unless a caller assigns one.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.LandingForm
{
    public class SupplierDetailRequest
    {
        public List<string> SupplierIds { get; set; }
    }
}
