/*
 * Shows a paged list of verification sign-off history entries awaiting clarification. Nothing
 * loads until RefreshData supplies a request, and nothing loads in vessel view. Each page reuses
 * that request object with the page number changed and a fixed page size. The first loaded item is
 * selected when nothing is selected yet. Every selection change goes to a public callback and
 * re-evaluates ReviewDetailsCommand, which opens a read-only review dialog for the selected entry.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class HistoryActivitiesForClarificationCollection : BaseScrollCollection<VerificationAwtSignOffResponseViewModel>
    {
        private RelayCommand _reviewDetailsCommand;
        private VerificationAwtSignOffRequest _request;

        /// <summary>
        /// Public callback invoked with the new SelectedItem on each selection change. It may be
        /// left null.
        /// </summary>
        public Action<VerificationAwtSignOffResponseViewModel> _onSelectedItemChanged;

        public RelayCommand ReviewDetailsCommand
        {
            get
            {
                // Created lazily on first access. Until then RaiseCommandChanges has nothing to
                // notify.
                return _reviewDetailsCommand ?? (_reviewDetailsCommand = new RelayCommand(
                                          () => ReviewDetails(),
                                          () => CanReviewDetails()));
            }
        }

        public HistoryActivitiesForClarificationCollection(EvraTo.Framework.Common.Services.INavigationContext navigationContext)
            : base(navigationContext)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<VerificationAwtSignOffResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            NodePagedResponse<List<VerificationAwtSignOffResponse>> response = null;

            // Before RefreshData has been called, _request is null, so this returns an empty
            // result without calling the service.
            if(!IsVesselView && _request != null)
            {
                AddIsBusy();
                try
                {
                    // Writes into the shared request object. The page number follows the scroll
                    // request, but the page size is always 500, whatever request.PageSize says.
                    _request.pageNumber = request.PageNumber;
                    _request.pageSize = 500;
                    response = await VMService.DataService.ClassSocietyIntegration.GetVoyageClarificationHistoryList(_request,token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // A page with no entries ends the list with an empty result.
            if (response != null && response.Result.Any())
            {
                var data = response.Result.Select(x => new VerificationAwtSignOffResponseViewModel(x, NavigationContext)).ToList();
                // Only fills an empty selection, so loading later pages never replaces the user's
                // choice.
                if (SelectedItem == null)
                {
                    SelectedItem = data.FirstOrDefault();
                }
                return new ScrollResult<List<VerificationAwtSignOffResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }

            return ScrollResult<List<VerificationAwtSignOffResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The callback runs first, then the command's can-execute is refreshed, then the base
            // handling runs.
            if (_onSelectedItemChanged != null)
            {
                _onSelectedItemChanged(SelectedItem);
            }
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        public void RefreshData(VerificationAwtSignOffRequest request)
        {
            // The stored request is used for every later page until RefreshData is called again.
            _request = request;
            this.Refresh();
        }

        private void RaiseCommandChanges()
        {
            if (_reviewDetailsCommand != null)
            {
                _reviewDetailsCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanReviewDetails()
        {
            return SelectedItem != null;
        }

        private void ReviewDetails()
        {
            if (SelectedItem != null)
            {
                // IsViewMode true opens the dialog read-only for the selected entity.
                var parameter = new EvraTo.Framework.Common.ModuleNavigation.VoyageReporting.VoyageListParameter()
                {
                    VerificationAwtSignOffResponseEntity = SelectedItem.Entity,
                    IsViewMode = true
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToActivitiesForClarificationReviewDetailsDialogView(NavigationContext, parameter);
            }
        }

        public override void Cleanup()
        {
            // Drops the command so RaiseCommandChanges skips notification after cleanup.
            _reviewDetailsCommand = null;
            base.Cleanup();
        }
    }
}
