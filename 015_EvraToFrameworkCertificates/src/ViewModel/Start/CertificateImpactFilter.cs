/*
 * Toggle-button menu item that carries one CertificateImpact value and has no icon. Because
 * CanUnCheck is false, the user cannot turn it off by clicking it again.
 */
using System;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.DataServices.Shared.Enumerations.Vessel;

namespace EvraTo.Framework.Certificates.ViewModel.Start;

public class CertificateImpactFilter : MenuItemToggleButton
{
    private readonly CertificateImpact _certificateImpact;

    public CertificateImpact CertificateImpact => _certificateImpact;

    public CertificateImpactFilter(string label, CertificateImpact certificateImpact, Action<MenuItem, bool> isCheckedAction)
        : base(label, icon: null, isCheckedAction: isCheckedAction)
    {
        _certificateImpact = certificateImpact;
        CanUnCheck = false;
    }
}
