/*
 * Bundles a close callback, a company id, a bank detail view model and a view-only flag. The
 * constructor assigns all four without checks, and they stay writable afterwards.
 */
using System;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.CompanyMaintainer.Navigation
{
    public class CompanyMaintainerBankDetailsParameters
    {
        public Action<object> CloseAction { get; set; }
        public string CompanyId { get; set; }
        /// <summary>
        /// Holds a reference to the given view model, not a copy of it.
        /// </summary>
        public CompanyBankDetailViewModel CompanyBankDetailViewModel { get; set; }
        public bool IsView { get; set; }

        public CompanyMaintainerBankDetailsParameters(Action<object> closeAction, string companyId, CompanyBankDetailViewModel companyBankDetailViewModel, bool isView)
        {
            CloseAction = closeAction;
            CompanyId = companyId;
            CompanyBankDetailViewModel = companyBankDetailViewModel;
            IsView = isView;
        }
    }
}
