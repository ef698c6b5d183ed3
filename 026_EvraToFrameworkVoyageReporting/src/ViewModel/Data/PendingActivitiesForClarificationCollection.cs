/*
 * Supplies a scrolling, auto-paged list of digital verification sign-off items awaiting
 * clarification, fetched from the class society integration service. Nothing loads until
 * RefreshData stores a request and calls Refresh, and nothing loads in vessel view. Selecting an
 * item fires the owner's callback and re-evaluates ReviewDetailsCommand. That command opens a
 * review dialog for the selected entity and passes the owner's save callback along to it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.Module.ViewModel.Voyage;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public class PendingActivitiesForClarificationCollection : BaseScrollCollection<VerificationAwtSignOffResponseViewModel>
    {
        /// <summary>
        /// The owner sets this callback, and it is called with the new selection each time the
        /// selection changes, before command state is refreshed.
        /// </summary>
        public System.Action<VerificationAwtSignOffResponseViewModel> _onSelectedItemChanged;
        public System.Action _onSave;
        private VerificationAwtSignOffRequest? _request;
        #region Commands
        private RelayCommand? _reviewDetailsCommand;
        public RelayCommand ReviewDetailsCommand => _reviewDetailsCommand ??= new RelayCommand(ReviewDetails, CanReviewDetails);
        #endregion
        public PendingActivitiesForClarificationCollection(INavigationContext navigationContext) : base(
                navigationContext, false)
        {
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<VerificationAwtSignOffResponseViewModel>>> GetItems(
            PagedRequest request, CancellationToken token)
        {
            NodePagedResponse<List<VerificationAwtSignOffResponse>>? response = null;
            // Without a stored request, or in vessel view, no service call is made and the empty
            // result below is returned.
            if (!IsVesselView && _request is not null)
            {
                // The busy count raised here is always lowered in finally, including on
                // cancellation or when the service call throws.
                AddIsBusy();
                try
                {
                     // The page number comes from the base request, but the size is fixed at 500
                     // whatever page size was requested; both values are written onto the stored
                     // request object itself.
                     _request.pageNumber= request.PageNumber;
                    _request.pageSize= 500;

                    response = await VMService.DataService.ClassSocietyIntegration.GetDigitalVerificationRequestedClarificationListDetails(_request, token);
                }
                catch (OperationCanceledException) //Silently ignore cancelation exception
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (response is not null && response.Result.Any())
            {
                var data = response.Result
                    .Select(x => new VerificationAwtSignOffResponseViewModel(x, NavigationContext))
                    .ToList();
                // The first item of a loaded page becomes the selection only when nothing is
                // selected yet.
                SelectedItem ??= data.FirstOrDefault();
                return new ScrollResult<List<VerificationAwtSignOffResponseViewModel>>(
                    data,
                    response.TotalPages,
                    response.TotalRecords,
                    response.PageSize,
                    response.PageNumber);
            }
            return ScrollResult<List<VerificationAwtSignOffResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            _onSelectedItemChanged?.Invoke(SelectedItem);
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }
        /// <summary>
        /// Replaces the request used by every later page fetch and then triggers a reload through
        /// Refresh.
        /// </summary>
        public void RefreshData(VerificationAwtSignOffRequest request)
        {
            _request = request;
            Refresh();
        }

        private void RaiseCommandChanges()
        {
            _reviewDetailsCommand?.RaiseCanExecuteChanged();
        }
        private bool CanReviewDetails()
        {
            return SelectedItem is not null;
        }

        /// <summary>
        /// The command is disabled without a selection, and the dialog receives the selected item's
        /// entity together with the owner's save callback.
        /// </summary>
        private void ReviewDetails()
        {
            if(SelectedItem is not null)
            {
                var viewData = new VoyageListParameter()
                {
                    VerificationAwtSignOffResponseEntity = SelectedItem.Entity,
                    OnSaveAction = _onSave
                };
                VMService.ModuleNavigationService.VoyageReporting.NavigateToActivitiesForClarificationReviewDetailsDialogView(NavigationContext,
                    viewData);
            }
        }

        public override void Cleanup()
        {
            // Clearing the field lets the lazy getter create a fresh command if the collection is
            // used again after cleanup.
            _reviewDetailsCommand = null; 
            base.Cleanup();
        }
    }
}
