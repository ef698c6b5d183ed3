/*
 * Hosts the matched-payments collection as a tab labelled "MATCHED PAYMENTS", fed by a previewed
 * accounting company. Refresh creates the collection on first use, wires its RefreshAfterSave to
 * raise a refresh change message on the tab's parameter, copies the company id, type and inactive
 * flag into it, and reloads its pages. After an unmatch the parent therefore receives a refresh
 * message. Cleanup cleans the collection before the base.
 */
using EvraTo.Framework.AccountsReceivable.Model;
using EvraTo.Framework.AccountsReceivable.ViewModel.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using System;
using EvraTo.Framework.Common.Messaging;

namespace EvraTo.Framework.AccountsReceivable.ViewModel.Start.AccountsReceivable.MatchPayment
{
    public class EntityARMatchedInvoicesTabViewModel : TabItemViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        private EntityARMatchedInvoiceScrollCollection _matchedInvoices;
        public EntityARMatchedInvoiceScrollCollection MatchedInvoices
        {
            get => _matchedInvoices; set => Set(() => MatchedInvoices, ref _matchedInvoices, value);
        }

        #region Constructor

        /// <summary>
        /// Design-time constructor; no collection exists until Refresh is called.
        /// </summary>
        public EntityARMatchedInvoicesTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "MATCHED PAYMENTS")
        {
        }
        public EntityARMatchedInvoicesTabViewModel(INavigationContext context) : base(context, "MATCHED PAYMENTS")
        {

        }

        #endregion Constructor

        #region Methods

        /// <summary>
        /// Call Back for Refresh Tab while Changing
        /// </summary>
        /// <param name="parameter"></param>
        public override void Refresh(AccountingCompanyPreviewWrapperViewModel parameter)
        {
            // Created once per tab, so later refreshes reuse the same collection and its wired
            // callback.
            if (MatchedInvoices == null)
            {
                MatchedInvoices = new EntityARMatchedInvoiceScrollCollection(NavigationContext);
                MatchedInvoices.RefreshAfterSave = new Action(RefreshDetails);
            }

            // With a null parameter the collection reloads using whatever company values it
            // already holds.
            if (parameter != null)
            {
                if (MatchedInvoices.Request == null)
                {
                    MatchedInvoices.Request = new MatchEntityARSearchRequestViewModel(NavigationContext, false);
                }
                MatchedInvoices.Request.AccountingCompanyId = parameter.AccountingCompanyId;
                MatchedInvoices.AccountingCompanyType = parameter.AccountingCompanyType;
                MatchedInvoices.IsCoyInactive = parameter.IsCoyInactive;
            }

            #region Refresh Pager

            MatchedInvoices?.Refresh();

            #endregion Refresh Pager
        }

        /// <summary>
        /// Raised after a successful unmatch; a null Parameter skips the message.
        /// </summary>
        private void RefreshDetails()
        {
            if (Parameter != null)
            {
                Parameter.RaiseEntityChangeMessage(ChangeTypes.Refresh);
            }
        }

        #endregion Methods

        #region Cleanup

        public override void Cleanup()
        {
            // Cleaned here because the tab owns the collection it created in Refresh.
            if (_matchedInvoices != null)
            {
                _matchedInvoices.Cleanup();
                _matchedInvoices = null;
            }

            base.Cleanup();
        }
        #endregion Cleanup
    }
}
