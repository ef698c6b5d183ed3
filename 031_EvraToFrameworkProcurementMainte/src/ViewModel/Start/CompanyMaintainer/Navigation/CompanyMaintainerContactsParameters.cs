/*
 * Holds a close callback, a company id and a company contact. The constructor assigns all three
 * without checks, and they stay writable afterwards.
 */
using System;
using EvraTo.Contracts.DtoClasses;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation
{
    public class CompanyMaintainerContactsParameters
    {
        public Action<object> CloseAction { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// Stored exactly as passed in; null is accepted.
        /// </summary>
        public CompanyContact CompanyContact { get; set; }

        public CompanyMaintainerContactsParameters(Action<object> closeAction, string companyId, CompanyContact companyContact)
        {
            CloseAction = closeAction;
            CompanyId = companyId;
            CompanyContact = companyContact;
        }
    }
}
