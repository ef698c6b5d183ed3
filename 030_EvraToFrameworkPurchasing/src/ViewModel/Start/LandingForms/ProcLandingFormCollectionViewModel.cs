/*
 * Lists the landing forms of one company and order as a paged, scrollable collection and opens a
 * chosen form in its view. The constructor stores the company and order ids, which GetItems sends
 * to the vessel PMS service with each page request; every returned row is wrapped in its own view
 * model. NavigateLandingFormCommand works from SelectedItem, and OnSelectedItemChanged refreshes
 * whether it is enabled. NavigateViewLandingFormCommand takes the row as its parameter instead.
 * Both commands end in the same purchasing navigation call, passing a vessel id and a landing form
 * id.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LandingForms
{
    public class ProcLandingFormCollectionViewModel : BaseScrollCollection<LandingFormsByOrderResponseViewModel>
    {
        private string _coyId;
        private string _orderNumber;

        /// <summary>
        /// Created lazily on first read. Its CanExecute depends on SelectedItem, so it is
        /// re-evaluated whenever the selection changes.
        /// </summary>
        private RelayCommand _navigateLandingFormCommand;
        public RelayCommand NavigateLandingFormCommand
        {
            get
            {
                return _navigateLandingFormCommand ??
                    (_navigateLandingFormCommand = new RelayCommand(NavigateLandingForm, CanNavigateLandingForm));
            }
        }

        /// <summary>
        /// This command has no CanExecute and relies on NavigateViewLandingForm to ignore a null
        /// row or one without a landing form id.
        /// </summary>
        private RelayCommand<LandingFormsByOrderResponseViewModel> _navigateViewLandingFormCommand;
        public RelayCommand<LandingFormsByOrderResponseViewModel> NavigateViewLandingFormCommand
        {
            get
            {
                return _navigateViewLandingFormCommand ??
                    (_navigateViewLandingFormCommand = new RelayCommand<LandingFormsByOrderResponseViewModel>(NavigateViewLandingForm));
            }
        }

        public ProcLandingFormCollectionViewModel(INavigationContext navigationContext, string coyId
            , string orderNumber) : base(navigationContext)
        {
            _coyId = coyId;
            _orderNumber = orderNumber;

            AutoPage = true;
        }

        protected override async Task<ScrollResult<List<LandingFormsByOrderResponseViewModel>>> GetItems(PagedRequest pagerequest, CancellationToken token)
        {
            DataServices.Shared.PagedResponse<List<Common.DataServiceContracts.Custom.Purchasing.LandingFormsByOrderResponse>> response = null;

            // Both ids are required. If either is null or blank, no service call is made and the
            // empty result below is returned.
            if (!string.IsNullOrWhiteSpace(_coyId) &&
                !string.IsNullOrWhiteSpace(_orderNumber))
            {
                // A cancelled page request is swallowed, which leaves response null so the method
                // falls through to the empty result; any other exception propagates to the caller.
                try
                {
                    response = await VMService.DataService.VesselPMSService.GetLandingFormsByCoyOrderPaged(_coyId, _orderNumber, pagerequest, token);
                }
                catch (OperationCanceledException)
                {

                }

                // A null or empty Result is handled like no response: the empty result is returned
                // rather than a zero-item page carrying paging totals.
                if (response != null && response.Result != null && response.Result.Any())
                {
                    var data = response.Result.Select(x => new LandingFormsByOrderResponseViewModel(x, NavigationContext)).ToList();

                    // The paging metadata is passed through from the service response unchanged.
                    return new ScrollResult<List<LandingFormsByOrderResponseViewModel>>(data, response.TotalPages, response.TotalRecords, response.PageSize, response.PageNumber);
                }

            }
            return ScrollResult<List<LandingFormsByOrderResponseViewModel>>.EmptyResult();

        }

        protected override void OnSelectedItemChanged()
        {
            // The command may not have been created yet. Raising CanExecuteChanged keeps a bound
            // control's enabled state in step with the new selection.
            if(_navigateLandingFormCommand != null)
            {
                _navigateLandingFormCommand.RaiseCanExecuteChanged();
            }

            base.OnSelectedItemChanged();
        }

        private bool CanNavigateLandingForm()
        {
            // Requires a selection that has both a vessel id and a landing form id; for example, a
            // row with LfdId set but VesId blank disables the command.
            return SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.VesId) && !string.IsNullOrWhiteSpace(SelectedItem.LfdId);
        }
        private void NavigateLandingForm()
        {
            // Repeats the CanExecute test so the navigation parameters are never built from a
            // missing selection or a blank id.
            if (CanNavigateLandingForm())
            {
                  var param = new Dictionary<string, object>();
                param.Add("VesselId", SelectedItem.VesId);
                param.Add("LandingFormIdentier", SelectedItem.LfdId);
                VMService.ModuleNavigationService.Purchasing.NavigateViewLandingForm(NavigationContext, param);
               
            }
        }

        private void NavigateViewLandingForm(LandingFormsByOrderResponseViewModel selectedItem)
        {
            // Only the landing form id is checked here, so a row with a blank vessel id still
            // navigates and passes that blank value as VesselId.
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.LfdId))
            {
                var param = new Dictionary<string, object>();
                param.Add("VesselId", selectedItem.VesId);
                param.Add("LandingFormIdentier", selectedItem.LfdId);
                VMService.ModuleNavigationService.Purchasing.NavigateViewLandingForm(NavigationContext, param);
            }
        }

        public override void Cleanup()
        {
            // With the cached commands dropped, a later read of either property would build a
            // fresh command.
            _navigateLandingFormCommand = null;
            _navigateViewLandingFormCommand = null;
            base.Cleanup();
        }
    }
}
