/*
 * Holds the document rows of one fund request. SetParameters stores the request id and the NOI
 * flag. The token-based Refresh then loads the rows through the finance API and wraps each one in
 * a details view model stamped with that id and flag. Without a non-blank id nothing is fetched
 * and the collection is simply emptied.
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
    public class FundReqDocumentListViewModel : EvraTo.Framework.Common.ViewModel.BaseEntityCollection<EvraTo.Framework.Common.Module.ViewModelBase.FundRequest.FundReqDocumentDetailsViewModel>
    {
        #region fields

        /// <summary>
        /// Request id used for the fetch; it stays null until SetParameters is called, and Refresh
        /// then fetches nothing.
        /// </summary>
        private string _fundReqId;
        private bool _isNOI;
        #endregion

        #region properties

        public bool IsNOI
        {
            get
            {
                return _isNOI;
            }
            set
            {
                Set(() => IsNOI, ref _isNOI, value);
            }
        }
        #endregion
        #region constructors

        public FundReqDocumentListViewModel(INavigationContext context) : base(context)
        {
        }

        #endregion

        #region tasks

        protected override async Task Refresh(CancellationToken token)
        {

            List<EvraTo.Framework.Common.Model.Finance.FundReqDocumentDetails> documentslists = null;

            // A blank id skips the call, so documentslists stays null and the list ends up empty.
            if (!string.IsNullOrWhiteSpace(_fundReqId))
            {
                AddIsBusy();
                try
                {
                    // A cancelled fetch is swallowed and documentslists stays null, so the Reset
                    // below leaves an empty list rather than stale rows.
                    documentslists = await VMService.DataService.SSFinanceAPI.GetFundReqDocumentDetails(_fundReqId, token);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Reset runs after the await on every path that reaches it, so a refresh replaces the
            // old rows instead of appending to them.
            Reset();
            if (documentslists != null && documentslists.Any())
            {
                // Every row's view model gets the current id and NOI flag; for example, three
                // fetched rows become three view models whose FrdId is the request id.
                AddRange
                (
                    documentslists.Select(x => new EvraTo.Framework.Common.Module.ViewModelBase.FundRequest.FundReqDocumentDetailsViewModel(x, NavigationContext)
                    { FrdId = _fundReqId,IsNOI= _isNOI }).ToList()
                );
            }
            RaiseCommandChanges();
        }

        public void SetParameters(string fundReqId,bool isNOI)
        {
            _fundReqId = fundReqId;
            // This goes through the property setter so bound views are notified, while the id is
            // stored directly.
            IsNOI = isNOI;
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
