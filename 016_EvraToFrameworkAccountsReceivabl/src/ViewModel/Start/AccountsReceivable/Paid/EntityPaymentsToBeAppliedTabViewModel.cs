using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.Paid
{
    /// <summary>
    /// The PAYMENTS TO BE APPLIED tab of an entity company: the company's paid customers and its
    /// pay runs, each in a sub tab, as the vessel companies' PayTabVesselViewModel shows them.
    /// </summary>
    public class EntityPaymentsToBeAppliedTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private INavigationChildCollection _hyperlinkTabs;
        private bool _isViewEditable;

        #region Constructors

        public EntityPaymentsToBeAppliedTabViewModel()
            : base(NavigationContext.DesignContext(), "PAYMENTS TO BE APPLIED", false)
        {
            HyperlinkTabs = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new PaidCustomerTabEntityViewModel()
            });
        }

        /// <summary>
        /// Constructor when initializing as a child tab
        /// </summary>
        public EntityPaymentsToBeAppliedTabViewModel(INavigationContext context, bool isViewEditable, bool isVessel)
            : base(context, "PAYMENTS TO BE APPLIED", true, false)
        {
            IsViewEditable = isViewEditable;
            HyperlinkTabs = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[]
            {
                new PaidCustomerTabEntityViewModel(NavigationContext, null),
                new PaidPayRunTabEntityViewModel(NavigationContext, null)
            });
        }

        #endregion

        #region Properties

        /// <summary>
        /// The customer and pay run sub tabs.
        /// </summary>
        public INavigationChildCollection HyperlinkTabs
        {
            get { return _hyperlinkTabs; }
            set { Set(() => HyperlinkTabs, ref _hyperlinkTabs, value); }
        }

        public bool IsViewEditable
        {
            get { return _isViewEditable; }
            set { Set(() => IsViewEditable, ref _isViewEditable, value); }
        }

        #endregion

        #region Methods

        /// <summary>
        /// The sub tabs load the paid customers and pay runs of the selected company.
        /// </summary>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            if (parameter != null)
            {
                HyperlinkTabs.Refresh(parameter.AccountingCompanyId);
            }

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            if (_hyperlinkTabs != null)
            {
                _hyperlinkTabs.Cleanup();
                _hyperlinkTabs = null;
            }

            base.Cleanup();
        }

        #endregion
    }
}
