/*
 * Toggle-button menu item that carries one certificate status filter and chooses its icon from
 * that status. Because CanUnCheck is false, the user cannot clear it by clicking it again.
 */
using System;
using EvraTo.Framework.Common.ModuleNavigation.Certificates;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Certificates.ViewModel.Start;

public class CertificateStatusFilter : MenuItemToggleButton
{
    private readonly CertificateStatusFilters _status;

    public CertificateStatusFilters Status => _status;

    public CertificateStatusFilter(string label,
        CertificateStatusFilters status, Action<MenuItem, bool> isCheckedAction)
        : base(label, icon: GetStatusIcon(status), isCheckedAction: isCheckedAction)
    {
        _status = status;
        CanUnCheck = false;
    }

    /// <summary>
    /// Statuses from CertificateStatusValid up to, but not including, CertificateStatusOverDue get
    /// "RightGeometry", and CertificateStatusOverDue gets "ExclamationGeometry". Any other value
    /// throws, and because this runs inside the base constructor call, that aborts construction.
    /// </summary>
    private static string GetStatusIcon(CertificateStatusFilters status)
    {
        if (status >= CertificateStatusFilters.CertificateStatusValid && status < CertificateStatusFilters.CertificateStatusOverDue)
            return "RightGeometry";
        if (status == CertificateStatusFilters.CertificateStatusOverDue)
            return "ExclamationGeometry";
        throw new ArgumentOutOfRangeException(nameof(status), status, null);
    }
}
