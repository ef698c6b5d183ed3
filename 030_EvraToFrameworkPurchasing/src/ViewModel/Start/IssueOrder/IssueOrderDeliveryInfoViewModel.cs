/*
 * Provides one wizard step for editing the delivery information of an order being issued. All
 * edits go to the shared IssueOrderRequestViewModel, which the base class exposes as SharedData.
 * When the step is built, it starts loading the transport-mode lookup list and sets a suggested
 * delivery date. Once the list arrives, it selects the entry whose Identifier matches the order
 * detail's current transport mode. Validation is delegated to SharedData, navigation in either
 * direction is always allowed, and Cleanup drops the cached list so a later load fetches it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.IssueOrder
{
    public class IssueOrderDeliveryInfoViewModel : WizardStepViewModel<IssueOrderRequestViewModel>
    {
        /// <summary>
        /// The suggested delivery date is today plus RspExWorks days: RspExWorks 3 gives now + 3
        /// days, and missing supplier details give 0, so now.
        /// </summary>
        public IssueOrderDeliveryInfoViewModel(INavigationContext navigationContext, IssueOrderRequestViewModel issueOrderRequest, Action raiseCommandChangesAction, int index)
            : base(navigationContext, "Edit Delivery Info", raiseCommandChangesAction, issueOrderRequest, index)
        {
            // The task is not awaited, so the constructor returns before the list arrives and the
            // selection is applied later. A null transport mode leaves SelectedTransportMode
            // untouched.
            GetTransportModesAsync(issueOrderRequest?.SelectedIssueOrderDetail?.TransportMode);
            //To get suggested DD on page load
            SharedData.SuggestedDeliveryDate = System.DateTime.Now.AddDays(issueOrderRequest?.AuthorisedSupplierDetails?.RspExWorks ?? 0);

        }

        /// <summary>
        /// Cached lookup list; null until the first fetch completes and again after Cleanup.
        /// </summary>
        private List<Lookup> _transportModeList;

        /// <summary>
        /// Exposes the cached list directly, so it reads null while the fetch is still running.
        /// </summary>
        public List<Lookup> TransportModeList {
            get { return _transportModeList; }
        }

        /// <summary>
        /// Design-time constructor that uses a design navigation context and a blank request at
        /// step index 2. Sample values are filled only when IsInDesignMode is true.
        /// </summary>
        public IssueOrderDeliveryInfoViewModel()
            : base(Common.Services.Default.NavigationContext.DesignContext(), "Edit Delivery Info", null, new IssueOrderRequestViewModel(null, null, new IssueOrderRequest(), Common.Services.Default.NavigationContext.DesignContext()),2)
        {
            if (IsInDesignMode)
            {
                SharedData.Notes = "Test";
                SharedData.DeliveryDate = System.DateTime.Now.AddDays(2);
                SharedData.AuthorisedSupplierDetails = new Common.Model.Purchasing.SupplierOrderInfoDetail()
                {
                    RspExWorks = 3
                };
                SharedData.ArrivalDateTime = DateTime.Now;
                SharedData.DepartureDateTime = DateTime.Now;
                // A blank Lookup is passed, so the selection only matches an entry whose
                // Identifier equals a new Lookup's default Identifier.
                GetTransportModesAsync(new Lookup());
                SharedData.SuggestedDeliveryDate = DateTime.Parse("08-02-2017");
                SharedData.IsAgentSelected = true;
            }
        }

        /// <summary>
        /// Gets the transport modes and selects the given one.
        /// </summary>
        /// <param name="preSelectedTransportMode">The transport mode to select.</param>
        /// <returns></returns>
        private async Task GetTransportModesAsync(Lookup preSelectedTransportMode)
        {
            // The busy counter raised here is lowered in the finally block, so a cancelled or
            // completed fetch both clear it.
            AddIsBusy();
            // Cancels any previous operation of this view model before a fresh token is created
            // for this fetch.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            try
            {
                // The list is fetched at most once; a later call reuses it and only repeats the
                // selection below.
                if (_transportModeList == null)
                {
                    _transportModeList = await VMService.DataService.PurchasingDataserviceAPI.GetTransportModes(cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // Runs after the busy state is cleared. If the first fetch was cancelled the list
            // stays null and nothing is selected.
            if (preSelectedTransportMode != null && TransportModeList != null && TransportModeList.Any() && SharedData != null)
            {
                // FirstOrDefault yields null when no Identifier matches, which clears
                // SelectedTransportMode.
                SharedData.SelectedTransportMode = TransportModeList.Where(x => x.Identifier == preSelectedTransportMode.Identifier).FirstOrDefault();
            }

        }

        /// <summary>
        /// Validates this instance.
        /// </summary>
        /// <returns></returns>
        public override bool Validate()
        {
            // Without shared data there is nothing to validate, so the step is reported invalid.
            if (SharedData == null)
            {
                return false;
            }

            return SharedData.Validate();
        }

        /// <summary>
        /// Determines whether this instance [can go next].
        /// </summary>
        /// <returns></returns>
        public override bool CanGoNext()
        {
            // Forward navigation is never blocked here; checks are left to Validate.
            return true;
        }

        /// <summary>
        /// Goes the next.
        /// </summary>
        public override void GoNext()
        {
        }

        /// <summary>
        /// Determines whether this instance [can go back].
        /// </summary>
        /// <returns></returns>
        public override bool CanGoBack()
        {
            // Backward navigation is never blocked.
            return true;
        }

        /// <summary>
        /// Goes the back.
        /// </summary>
        public override void GoBack()
        {
        }

        public override void Cleanup()
        {
            // Clearing and nulling the cache means any later GetTransportModesAsync call fetches
            // the list again; base cleanup runs afterwards.
            if (_transportModeList != null)
            {
                _transportModeList.Clear();
                _transportModeList = null;
            }
            base.Cleanup();
        }

    }
}
