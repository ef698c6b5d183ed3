/*
 * Holds the NOI document rows of one fund request. SetParameters stores the request id, and the
 * token-based Refresh fetches the NOI item documents for it and wraps each one in a details view
 * model stamped with that id. A blank id or a cancelled fetch leaves the collection empty.
 */
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase.FundRequest;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FundRequest.FundReqDocumentTab
{
    public class FundReqNOIDocumentCollectionViewModel : EvraTo.Framework.Common.ViewModel.BaseEntityCollection<EvraTo.Framework.Common.Module.ViewModelBase.FundRequest.FundReqNOIDocumentDetailsViewModel>                                               
    {
        #region fields

        /// <summary>
        /// Null until SetParameters runs, so a Refresh before that only clears the collection.
        /// </summary>
        private string _fundReqId;
        #endregion

        #region constructors

        public FundReqNOIDocumentCollectionViewModel(INavigationContext context) : base(context)
        {
        }

        #endregion

        public void SetParameters(string fundReqId)
        {
            _fundReqId = fundReqId;
        }

        #region tasks

        protected override async Task Refresh(CancellationToken token)
        {

            List<EvraTo.Framework.Common.Model.Finance.FundReqNOIDocumentDetails> documentslists = null;

            // A blank id skips the API call entirely and documentslists stays null.
            if (!string.IsNullOrWhiteSpace(_fundReqId))
            {
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed below, and the busy marker is released in the
                    // finally block whether the call completes, is cancelled or throws.
                    documentslists = await VMService.DataService.SSFinanceAPI.GetFundPeriodNoiItemDoc(_fundReqId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // The old rows are cleared before the new ones are added, so repeated refreshes do not
            // accumulate entries.
            Reset();
            if (documentslists != null && documentslists.Any())
            {
                // Each fetched item becomes one view model tagged with the request id, which is
                // the only value copied here.
                AddRange
                (
                    documentslists.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.FundRequest.FundReqNOIDocumentDetailsViewModel(x, NavigationContext)
                    { FrdId = _fundReqId }).ToList()
                );
            }
            RaiseCommandChanges();
        }

        #endregion        

        #region Cleanup

        public override void Cleanup()
        {
            base.Cleanup();
        }

        #endregion
    }
}
