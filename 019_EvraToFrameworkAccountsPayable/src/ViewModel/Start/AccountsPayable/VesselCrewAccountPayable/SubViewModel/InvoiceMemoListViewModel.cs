using System;
using System.Collections.Generic;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// The memos of one invoice (by voucher number); a change of the selected memo calls the
    /// owner's action, if any.
    /// </summary>
    public class InvoiceMemoListViewModel : SpecialisedObservableCollection<InvoiceMemoPreviewViewModel>
    {
        public InvoiceMemoListViewModel(INavigationContext navigationContext, IEnumerable<InvoiceMemoPreviewViewModel> memos, string voucherNumber, Action selectionChanged)
            : base(navigationContext, memos)
        {
            VoucherNumber = voucherNumber;
            if (selectionChanged != null)
            {
                OnSelectedItemChanged = item => selectionChanged();
            }
        }

        /// <summary>
        /// The voucher number of the invoice the memos belong to.
        /// </summary>
        public string VoucherNumber { get; }
    }
}
