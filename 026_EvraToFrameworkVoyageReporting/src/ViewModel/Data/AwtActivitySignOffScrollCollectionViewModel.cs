/*
 * Pages through the digital verification activities awaiting sign-off and opens a review and
 * sign-off dialog for the selected one. RefreshData stores the request and reloads. GetItems
 * copies the pager's page number into that stored request and wraps each result row in a view
 * model. If nothing is selected yet, the first loaded item becomes the selection. Each selection
 * change calls the owner's callback and re-evaluates the sign-off command.
 */
namespace EvraTo.Framework.VoyageReporting.ViewModel.Data {
    #region using directives
    
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.DataServices.Shared.Contracts;
    using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
    using EvraTo.Framework.Common.Module.ViewModel.Voyage;
    using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;
    using EvraTo.Framework.Resource;

    #endregion using directives
    
    /// <summary>
    /// Defines the <see cref="AwtActivitySignOffScrollCollectionViewModel" />.
    /// </summary>
    public partial class AwtActivitySignOffScrollCollectionViewModel : BaseScrollCollection<VerificationAwtSignOffResponseViewModel> {
        #region Fields
        /// <summary>
        /// A public field set by the owner and called with each new selection; Cleanup sets it to
        /// null.
        /// </summary>
        public Action<VerificationAwtSignOffResponseViewModel> _onSelectedItemChanged;
        /// <summary>
        /// Stays null until RefreshData is called, and GetItems returns an empty page while it is
        /// null.
        /// </summary>
        private VerificationAwtSignOffRequest _request;
        private GalaSoft.MvvmLight.Command.RelayCommand _reviewAndSignOffCommand;
        #endregion Fields
        #region Properties
        /// <summary>
        /// Gets the ReviewAndSignOffCommand.
        /// </summary>
        public GalaSoft.MvvmLight.Command.RelayCommand ReviewAndSignOffCommand {
            // The command is created on first read, so RaiseCommandChanges does nothing until the
            // command exists.
            get {
                return _reviewAndSignOffCommand
                    ?? (_reviewAndSignOffCommand = new GalaSoft.MvvmLight.Command.RelayCommand(
                    NavigateToReviewAndSignOff,
                    CanNavigateToReviewAndSign));
            }
        }
        #endregion Properties
        public AwtActivitySignOffScrollCollectionViewModel(INavigationContext context) : base(context, false){
            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<VerificationAwtSignOffResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token) {
            NodePagedResponse<List<VerificationAwtSignOffResponse>> response = null;
            if (!IsVesselView && _request != null) {
                AddIsBusy();
                try {
                    // The stored request object itself is changed: it takes the pager's page
                    // number, and the page size is fixed at 500 whatever the paged request asks
                    // for.
                    _request.pageNumber = request.PageNumber;
                    _request.pageSize = 500;
                    response = await VMService.DataService.ClassSocietyIntegration.GetDigitalVerificationAwaitingSignOffListDetails(_request, token);
                }
                catch (OperationCanceledException) {
                }
                finally {
                    RemoveIsBusy();
                }
            }
            // Vessel view, a missing request, a cancelled call and a page with no rows all produce
            // an empty result.
            if (response != null && response.Result.Any()) {
                var data = response.Result.Select(x => new VerificationAwtSignOffResponseViewModel(x, NavigationContext)).ToList();
                // An existing selection is kept when later pages load.
                if (SelectedItem == null) {
                    SelectedItem = data.FirstOrDefault();
                }
                return new ScrollResult<List<VerificationAwtSignOffResponseViewModel>>
                (data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
            }
            return ScrollResult<List<VerificationAwtSignOffResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged() {
            if (_onSelectedItemChanged != null) {
                _onSelectedItemChanged(SelectedItem);
            }
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        public void RefreshData(VerificationAwtSignOffRequest request) {
            _request = request;
            Refresh();
        }
        private void RaiseCommandChanges() {
            if (_reviewAndSignOffCommand != null) {
                _reviewAndSignOffCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Opens the review and sign-off dialog on the selected activity; a save there reloads the list.
        /// </summary>
        private void NavigateToReviewAndSignOff() {
            // SelectedItem is not null here when the call comes through the command, because
            // CanNavigateToReviewAndSign requires it. Saving in the dialog reloads this list.
            VMService.ModuleNavigationService.VoyageReporting.NavigateToReviewAndSignOffDialogView(NavigationContext, new VoyageListParameter {
                VerificationAwtSignOffResponseEntity = SelectedItem.Entity,
                OnSaveAction = Refresh
            });
        }
        private bool CanNavigateToReviewAndSign() {
            return SelectedItem != null;
        }

        /// <summary>
        /// The command, the callback and the request are released before the base cleanup runs.
        /// </summary>
        public override void Cleanup() {
            _reviewAndSignOffCommand = null;
            _onSelectedItemChanged = null;
            _request = null;
            base.Cleanup();
        }
    }
}
