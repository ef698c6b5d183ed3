using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Costing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority
{
    /// <summary>
    /// Seniority assumption rows, loaded page by page as the grid scrolls, filtered by the master
    /// request.
    /// </summary>
    public class SeniorityDetailCollection : BaseScrollCollection<CrewSeniorityAssumDetailViewModel>
    {
        #region Constructor

        public SeniorityDetailCollection(INavigationContext navigationContext) : base(navigationContext, false)
        {
            // Controls the auto scroll paging of the DataGrid  
            AutoPage = true;
        }
        /// <summary>
        ///  Master request object
        /// </summary>
        public MasterAssumptionRequest MasterRequest
        {
            // Write-only. Set it before a load, because a null value is passed on to the service
            // as it is.
            set
            {
                _masterRequest = value;
            }
        }
        #endregion

        #region Private Fields

        /// <summary>
        /// Filter columns
        /// </summary>
        MasterAssumptionRequest _masterRequest = null;
        #endregion

        #region Publish/Subscribe

        /// <summary>
        /// For Asynchronous behaviour when scroll paging is used
        /// </summary>
        protected override async Task<ScrollResult<List<CrewSeniorityAssumDetailViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<CrewSeniorityAssumDetail>> result = null;

            List<CrewSeniorityAssumDetailViewModel> data = new List<CrewSeniorityAssumDetailViewModel>();

            // Add IsBusy to be part of the operation
            AddIsBusy();
            try
            {
                // ConfigureAwait(true) resumes on the UI thread, which the view-model building
                // below relies on.
                result = await VMService.DataService.AccountsServiceCoreAPI.GetSeniorityMstrAssumData(new CorePagedRequest<MasterAssumptionRequest>(request, _masterRequest), token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
                // pass the cancellation request along (handled in SideScrollCollection<T>.LoadAsync())
                // Probably not the best practice TaskCanceledException
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled or failed call leaves result null, which produces an empty page instead
            // of an error.
            if (result != null && result.Result != null)
            {
                foreach (CrewSeniorityAssumDetail item in result.Result)
                {
                    data.Add(new CrewSeniorityAssumDetailViewModel(item, NavigationContext, false));
                }

                // Let base class know what the total values are so state can be maintained during scrolling
                return new ScrollResult<List<CrewSeniorityAssumDetailViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            else
                return ScrollResult<List<CrewSeniorityAssumDetailViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            // Clean up view models
            this.CleanupItems();
            if (_masterRequest != null)
            {
                _masterRequest = null;
            }
            base.Cleanup();
        }

        #endregion
    }
}
