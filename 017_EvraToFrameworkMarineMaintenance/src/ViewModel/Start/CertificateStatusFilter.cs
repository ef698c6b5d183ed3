/*
 * Builds a toggle menu item for one CertificateImpact status. The icon name is chosen from the
 * status before the base constructor runs, and the status is kept so the isCheckedAction callback
 * can read it.
 */
using System;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start
{
    public class CertificateStatusFilter : MenuItemToggleButton
    {
        private readonly CertificateImpact _status;
        public CertificateImpact Status => _status;

        public CertificateStatusFilter(string label, CertificateImpact status, Action<MenuItem, bool> isCheckedAction) : base(label, GetStatusIcon(status), isCheckedAction)
        {
            _status = status;
            CanUnCheck = false;
        }

        /// <summary>
        /// Static because it is called in the base-constructor argument list. Overdue and
        /// withdrawal share one icon, and any other value throws, so constructing a filter for an
        /// unmapped status fails.
        /// </summary>
        private static string GetStatusIcon(CertificateImpact status)
        {
            switch (status)
            {
                case CertificateImpact.valid:
                    return "ViewGeometry";
                case CertificateImpact.due:
                    return "ExclamationGeometry";
                case CertificateImpact.overdue:
                case CertificateImpact.withdrawal:
                    return "BlockGeometry";
                default:
                    throw new ArgumentOutOfRangeException(nameof(status), status, null);
            }
        }
    }
}
