/*
 * Holds a paged list of report-form library items fetched with a stored search request.
 * RefreshReportFormLibraryList stores the request and calls Refresh, after which the base class
 * requests pages through GetItems. Each page is wrapped in view models, and the first item is
 * selected if nothing is selected yet. Every selection change invokes the callback passed at
 * construction, and Cleanup drops both the callback and the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.ReportFormMaintainer
{
    public class ReportFormLibraryScrollCollection : BaseScrollCollection<ReportFormLibraryViewModel>
    {
        /// <summary>
        /// Null when built through the design-time constructor, hence the null-conditional invoke.
        /// </summary>
        private Action OnSelected;
        ReportFormLibraryRequest _searchRequest;
        public ReportFormLibraryScrollCollection(INavigationContext navigationContext,
            Action selectedReportFormChange
            ) : base(navigationContext, false)
        {
            OnSelected = selectedReportFormChange;
        }

        public ReportFormLibraryScrollCollection()
               : base(NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {

            }
        }

        protected override async Task<ScrollResult<List<ReportFormLibraryViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            Reset();

            PagedResponse<List<EvraTo.Contracts.Custom.PMSLibrary.ReportFormLibrary>> result = null;
            AddIsBusy();
            try
            {
                // _searchRequest is null until RefreshReportFormLibraryList has been called.
                result = await VMService.DataService.PMSLibraryService.GetReportFormsLibrary(_searchRequest, request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call or a null result yields an empty page.
            if (result != null && result.Result != null)
            {
                var data = result.Result
                    .Select(x => new ReportFormLibraryViewModel(x, NavigationContext))
                    .ToList();

                // Runs on every page fetch, but only fills the selection when none exists, so a
                // user's choice survives later pages.
                if (SelectedItem == null)
                {
                    SelectedItem = data.FirstOrDefault();
                }

                // Paging metadata from the service is passed through unchanged for the base class.
                return new ScrollResult<List<ReportFormLibraryViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }

            return ScrollResult<List<ReportFormLibraryViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The owner's callback runs before the base class handles the change.
            OnSelected?.Invoke();
            base.OnSelectedItemChanged();
        }

        public void RefreshReportFormLibraryList(ReportFormLibraryRequest requestReportForm)
        {
            // Stored before Refresh so the following GetItems calls use this request.
            _searchRequest = requestReportForm;
            Refresh();
        }

        public override void Cleanup()
        {
            if (OnSelected != null)
            {
                OnSelected = null;
            }
            if (_searchRequest != null)
            {
                _searchRequest = null;
            }
            base.Cleanup();
        }
    }
}
