/*
 * Shows a scrolling list of operational working-crew details for a fixed set of crew ids, and can
 * re-fetch one row in place. The base scroll collection calls GetItems for each page.
 * RefreshSelectedItem asks the same service for a single crew and puts the returned row where the
 * old one was. On each selection change the constructor's callback runs first, then the base
 * handling. CrewIds should be set before paging starts, because every page request reads it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Contracts = EvraTo.Contracts;
using DataServices = EvraTo.DataServices;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Microsoft.Practices.Unity;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.BaseContracts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using System.Linq.Expressions;
namespace EvraTo.Framework.Crew.ViewModel.Start.CrewSearch
{
    public class OperationalWorkingCrewDetailsCollectionViewModel : BaseScrollCollection<OperationalWorkingCrewListResponseViewModel>
    {
        #region "Private Variable"
        private Action _onCrewSelectionChanges;
        #endregion

        #region "Public Properties"
        /// <summary>
        /// Sent with every page request. The request holds this same list instance, so later
        /// changes to the list show up in later page loads.
        /// </summary>
        public List<string> CrewIds { get; set; }
        #endregion

        #region "Constructor"
        /// <summary>
        /// onCrewSelectionChanges may be null; OnSelectedItemsChanged checks it before calling it.
        /// </summary>
        public OperationalWorkingCrewDetailsCollectionViewModel(INavigationContext navigationContext, Action onCrewSelectionChanges) : base(navigationContext, false)
        {
            AutoPage = true;
            _onCrewSelectionChanges = onCrewSelectionChanges;
        }
        #endregion

        #region "Public Method"
        /// <summary>
        /// Re-reads one crew and replaces its row, keeping the row's position, serial number and
        /// chosen colour details. Nothing happens in four cases: the id is blank, the id is not in
        /// the list, the call is cancelled, or the service returns no rows.
        /// </summary>
        public async Task RefreshSelectedItem(string crewId)
        {
            var searchRequest = new OperationalWorkingCrewListRequest()
            {
                CrewIds = new List<string> { crewId }
            };

            if (!String.IsNullOrWhiteSpace(crewId) && this.Any(x => x.CrewId == crewId))
            {
                var oldItem = this.First(x => x.CrewId == crewId);
                DataServices.Shared.PagedResponse<List<OperationalWorkingCrewListResponse>> result = null;
                AddIsBusy();
                try
                {
                    // Cancellation is swallowed and leaves result null, so the replacement below
                    // is skipped.
                    result = await VMService.DataService.SSCrewingAPI.GetOperationalWorkingCrewDetailsListPaged(searchRequest, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // The index is taken after the await because the list may have changed in the
                // meantime. If the old row is gone, oldIndex stays -1 and nothing is replaced.
                int oldIndex = -1;
                if (Contains(oldItem))
                {
                    oldIndex = IndexOf(oldItem);
                }

                if (result != null && result.Result != null && result.Result.Any() && oldItem != null && oldIndex != -1)
                {
                    // Only the first returned row is used. Object initializers run in the order
                    // they are written, so SelectedStandardColorCodeDetails is assigned while
                    // SkipSaveCrewColorCodeInJson is already true. The next line turns the flag
                    // off again for later edits.
                    SelectedItem = this[oldIndex] = new OperationalWorkingCrewListResponseViewModel(result.Result.First(), base.NavigationContext)
                    {
                        SerialNumber = oldItem.SerialNumber,
                        SkipSaveCrewColorCodeInJson=true,
                        SelectedStandardColorCodeDetails=oldItem.SelectedStandardColorCodeDetails
                    };
                    SelectedItem.SkipSaveCrewColorCodeInJson = false;
                }
            }
        }
          #endregion

        #region "Private Method"
        /// <summary>
        /// Every page uses a fixed page size of 1500 and the page number the base asks for. The
        /// incoming request's page size is ignored.
        /// </summary>
        protected override async Task<ScrollResult<List<OperationalWorkingCrewListResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            OperationalWorkingCrewListRequest searchRequest=new OperationalWorkingCrewListRequest(){ CrewIds=this.CrewIds,PageSize=1500,PageNumber=request.PageNumber} ;
            DataServices.Shared.PagedResponse<List<OperationalWorkingCrewListResponse>> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.SSCrewingAPI.GetOperationalWorkingCrewDetailsListPaged(searchRequest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call, a null result and an empty page all give the base an empty result.
            // Otherwise the rows are wrapped and the service's paging totals are passed on.
            if (result != null && result.Result != null && result.Result.Any())
            {
                return new ScrollResult<List<OperationalWorkingCrewListResponseViewModel>>(result.Result.Select(x => new OperationalWorkingCrewListResponseViewModel(x, base.NavigationContext, false)).ToList(),result.TotalPages,result.TotalRecords,result.PageSize,result.PageNumber);

            }

            return  ScrollResult<List<OperationalWorkingCrewListResponseViewModel>>.EmptyResult();

        }

        protected override void OnSelectedItemsChanged(IEnumerable<OperationalWorkingCrewListResponseViewModel> items)
        {
            if(_onCrewSelectionChanges  != null)
            {
                _onCrewSelectionChanges();
            }
            base.OnSelectedItemsChanged(items);
        
        }

        /// <summary>
        /// Drops CrewIds and the callback before base cleanup, releasing the references this class
        /// holds.
        /// </summary>
        public override void Cleanup()
        {
            if (CrewIds != null)
            {
                CrewIds = null;
            }
            _onCrewSelectionChanges = null;
            base.Cleanup();
        }
          #endregion
    }
}
