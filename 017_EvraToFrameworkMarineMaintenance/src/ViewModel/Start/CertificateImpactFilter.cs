/*
 * Wraps a CertificateImpactFilters value in a MenuItemToggleButton with no icon, passing the label
 * and isCheckedAction to the base so the callback can read CertificateImpact from the toggled
 * item.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start
{
    public class CertificateImpactFilter : MenuItemToggleButton
    {
        private readonly CertificateImpactFilters _certificateImpact;
        public CertificateImpactFilters CertificateImpact => _certificateImpact;

        public CertificateImpactFilter(string label, CertificateImpactFilters certificateStatus, Action<MenuItem, bool> isCheckedAction) : base(label, (object)null, isCheckedAction)
        {
            _certificateImpact = certificateStatus;
            // CanUnCheck is set to false here, as it is in CertificateStatusFilter.
            CanUnCheck = false;
        }
    }
}
