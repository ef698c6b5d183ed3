/*
 * Builds the detail pane for a crew invoice as a TabCollectionViewModel holding a details tab, a
 * memo tab and an audit tab, in that order. The two flags given to the constructor are stored so
 * that InitialiseItems can pass them on to the memo tab. In design mode the parameterless tab
 * constructors are used instead, so the flags play no part there.
 */
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.AccountsPayable.ViewModel.Start.AccountsPayable.VesselCrewAccountPayable.SubViewModel
{
    public class CrewInvoiceDetailViewModel : DetailViewModel
    {
        #region Fields

        private bool _allowToCreateOrReplyToMemo;
        private bool _isCoyInactive;

        #endregion

        #region Constructor

        /// <summary>
        /// Instantiates a <see cref="CrewInvoiceDetailViewModel"/> 
        /// </summary>
        public CrewInvoiceDetailViewModel()
            : base(NavigationContext.DesignContext())
        {
            Initialise();
        }

        public CrewInvoiceDetailViewModel(INavigationContext context, bool allowToCreateOrReplyToMemo, bool isCoyInactive)
            : base(context)
        {
            // Set before Initialise so both flags are in place for when the memo tab is built.
            _allowToCreateOrReplyToMemo = allowToCreateOrReplyToMemo;
            _isCoyInactive = isCoyInactive;
            Initialise();
        }
        #endregion

        #region Methods
        protected override INavigationChildCollection InitialiseItems()
        {
            if (this.IsInDesignMode)
            {
                // Design mode: each tab builds its own design context and sample data, and the
                // memo flags are not used.
                return new TabCollectionViewModel(this.NavigationContext, new CrewInvoiceDetailTabViewModel(), new CrewInvoiceMemoTabViewModel(), new CrewInvoiceAuditTabViewModel());
            }
            else
            {
                // All three tabs share this pane's navigation context; only the memo tab receives
                // the memo permission and inactive-company flags.
                return new TabCollectionViewModel(this.NavigationContext, new CrewInvoiceDetailTabViewModel(this.NavigationContext), new CrewInvoiceMemoTabViewModel(this.NavigationContext, _allowToCreateOrReplyToMemo, _isCoyInactive), new CrewInvoiceAuditTabViewModel(this.NavigationContext));
            }

        }
        #endregion




    }
}
