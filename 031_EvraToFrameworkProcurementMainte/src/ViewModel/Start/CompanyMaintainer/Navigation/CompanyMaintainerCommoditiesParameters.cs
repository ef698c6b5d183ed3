/*
 * Holds a close callback and a company id; the constructor assigns both without checks, and they
 * stay writable afterwards.
 */
using System;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation
{
    public class CompanyMaintainerCommoditiesParameters
    {
        public Action<object> CloseAction { get; set; }
        public string CompanyId { get; set; }

        public CompanyMaintainerCommoditiesParameters(Action<object> closeAction, string companyId)
        {
            CloseAction = closeAction;
            CompanyId = companyId;
        }
    }
}
