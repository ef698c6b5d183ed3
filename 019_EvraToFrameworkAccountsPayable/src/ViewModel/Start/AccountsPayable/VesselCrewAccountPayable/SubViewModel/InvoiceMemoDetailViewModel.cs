using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    /// <summary>
    /// The memo shown in the detail pane of the invoice memo tab; MemoDetail is the memo itself.
    /// </summary>
    public class InvoiceMemoDetailViewModel : BaseEntityWrapper<InvoiceMemoResponse>
    {
        private bool _isVisible;
        private bool _isEnabled;

        public InvoiceMemoDetailViewModel(INavigationContext navigationContext, bool isVisible)
            : base(null, navigationContext, false)
        {
            _isVisible = isVisible;
        }

        public InvoiceMemoDetailViewModel()
        {
        }

        public bool IsVisible
        {
            get { return _isVisible; }
            set { Set(() => IsVisible, ref _isVisible, value); }
        }

        public bool IsEnabled
        {
            get { return _isEnabled; }
            set { Set(() => IsEnabled, ref _isEnabled, value); }
        }

        /// <summary>
        /// The memo shown; the same object as Entity.
        /// </summary>
        public InvoiceMemoResponse MemoDetail
        {
            get { return Entity; }
            set
            {
                Entity = value;
                RaisePropertyChanged(() => MemoDetail);
            }
        }
    }
}
