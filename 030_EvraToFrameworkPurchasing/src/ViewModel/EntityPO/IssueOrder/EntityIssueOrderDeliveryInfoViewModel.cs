/*
 * The delivery-information step of an issue-order wizard writes its choices into the wizard's
 * SharedData. The constructor starts an unawaited load of transport modes and sets a suggested
 * delivery date from the supplier's ex-work days. When the load ends, the step preselects the
 * transport mode that matches the one already on the request's selected issue order detail.
 * Validation defers to SharedData, and the step always allows moving forward or back. Cleanup
 * drops the cached list before the base cleanup runs.
 */
using GalaSoft.MvvmLight.CommandWpf;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.EntityPurchasing;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Purchasing.ViewModel.Data;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;

namespace EvraTo.Framework.Purchasing.ViewModel.EntityPO.IssueOrder
{
    /// <summary>
    /// View Model for the issue entity order delivery information wizard step
    /// </summary>
    public class EntityIssueOrderDeliveryInfoViewModel : WizardStepViewModel<IssueEntityOrderRequestViewModel>
    {
        #region private variables

        /// <summary>
        /// Holds the transport modes, cached per instance. It stays null until the fetch completes,
        /// or for good if the fetch is cancelled.
        /// </summary>
        private List<Lookup> _transportModeList;
        #endregion

        #region Constructor

        public EntityIssueOrderDeliveryInfoViewModel(INavigationContext navigationContext, IssueEntityOrderRequestViewModel issueOrderRequest, Action raiseCommandAction)
             : base(navigationContext, "Edit Delivery Info", raiseCommandAction, issueOrderRequest, 2)
        {
            // The task is not awaited, so the constructor returns before the list arrives. The
            // preselection target is null, which means no preselection, when the request or its
            // selected detail is missing.
            var task = GetTransportModesAsync(issueOrderRequest != null && issueOrderRequest.SelectedIssueOrderDetail != null ? issueOrderRequest.SelectedIssueOrderDetail.TransportMode : null);

            // With EsoExWorkDays of 5 the suggestion is now plus 5 days, keeping the current time
            // of day. A missing request, supplier details or value gives 0 days, which is now.
            SharedData.SuggestedDeliveryDate = DateTime.Now.AddDays(issueOrderRequest == null || issueOrderRequest.AuthorisedSupplierDetails == null || !issueOrderRequest.AuthorisedSupplierDetails.EsoExWorkDays.HasValue ? 0 : issueOrderRequest.AuthorisedSupplierDetails.EsoExWorkDays.Value);
        }

        #endregion

        #region Properties

        /// <summary>
        /// Getter only, so the view reads whatever the fetch has stored so far.
        /// </summary>
        public List<Lookup> TransportModeList
        {
            get { return _transportModeList; }
        }

        #endregion


        #region private methods

        /// <summary>
        /// get transport modes
        /// </summary>
        /// <returns></returns>
        private async Task GetTransportModesAsync(Lookup preSelectedTransportMode)
        {
            // The busy marker is removed in the finally block, so it stays balanced on success,
            // cancellation or any other exception.
            AddIsBusy();
            var cancelToken = GetCurrentCancellationToken();
            try
            {
                if (_transportModeList == null)
                {
                    // Fetches only when nothing is cached yet, so repeated calls do not hit the
                    // service again.
                    _transportModeList = await VMService.DataService.PurchasingDataserviceAPI.GetTransportModes(cancelToken);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Preselection needs a requested mode, a non-empty list and SharedData. After a
            // cancelled fetch the list is null, so this step is skipped.
            if (preSelectedTransportMode != null && TransportModeList != null && TransportModeList.Any() && SharedData != null)
            {
                // Matches by Identifier rather than by reference. If no entry matches,
                // FirstOrDefault yields null and the selection is cleared.
                SharedData.SelectedTransportMode = TransportModeList.Where(x => x.Identifier == preSelectedTransportMode.Identifier).FirstOrDefault();
            }
        }

        #endregion


        #region Public Methods

        public override bool Validate()
        {
            // With no shared data the step counts as invalid.
            if (SharedData == null)
            {
                return false;
            }
            return SharedData.Validate();
        }

        public override bool CanGoNext()
        {
            return true;
        }

        public override bool CanGoBack()
        {
            return true;
        }

        public override void Cleanup()
        {
            // Empties the list and then drops the reference, so a later access sees null rather
            // than stale entries.
            if (_transportModeList != null)
            {
                _transportModeList.Clear();
                _transportModeList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
