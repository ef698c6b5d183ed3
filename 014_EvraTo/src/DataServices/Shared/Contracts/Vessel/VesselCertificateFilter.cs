/*
 * Filters vessel certificates from a start date, with flags for including the window and daughter
 * vessel data, a menu item, type filters and an assignee id.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;

namespace EvraTo.DataServices.Shared.Contracts.Vessel
{
    public class VesselCertificateFilter
    {
        public DateTime FromDate { get; set; }
        public bool IncludeWindow { get; set; }
        public UserMenuItem UserMenuItem { get; set; }
        public string UserMenuItemTypeFilters { get; set; }
        public bool ShowDaughterVesselData { get; set; }
        public string AssignedToId { get; set; }
    }
}
