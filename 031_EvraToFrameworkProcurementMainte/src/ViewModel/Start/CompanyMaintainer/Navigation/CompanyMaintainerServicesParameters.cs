/*
 * Holds a close callback and a company id; the constructor assigns both without checks, and they
 * stay writable afterwards.
 */
using System;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation
{
    public class CompanyMaintainerServicesParameters
    {
        public Action<object> CloseAction { get; set; }
        public string CompanyId { get; set; }

        public CompanyMaintainerServicesParameters(Action<object> closeAction, string companyId)
        {
            CloseAction = closeAction;
            CompanyId = companyId;
        }
    }
}
