/*
 * Tears down the start-list view model and supplies the wrappers, predicates and vessel-selection
 * handler it relies on. Cleanup unsubscribes three messenger tokens, cleans each nested view model
 * before dropping it, nulls the command fields and calls the base cleanup last. WrapEntity and
 * WrapAssociatedJob turn service responses into view models that carry the current vessel context,
 * while FilterItemAfterProcessing and IsLoadMore match items by ModId. SelectVessel copies the
 * side view's vessel or menu selection into _startParameter and _vesselId, refreshes, and then
 * reloads vessel configuration, filters and command states.
 */
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Marine.PMSWorkBasket;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.PMSWorkBasket;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start
{
    public partial class ManagementOfChangeStartItemsViewModel : SideListViewModel<ManagementOfChangeDetailResponseViewModel>
    {
        #region Public methods
        /// <summary>
        /// The handler is detached before the reference is dropped, so the indicator holds no
        /// delegate into this instance afterwards; a second call finds Progress null and does
        /// nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        public override void Cleanup()
        {
            // Each call uses the same message type, token and handler as its registration;
            // otherwise the messenger would keep routing these messages to this view model after
            // cleanup.
            Messenger.Default.Unregister<ManagementOfChangeDetailResponseViewModel>(this, "NewRequestChange", NewChangeAdded);
            Messenger.Default.Unregister<string>(this, "ModIdCreated", OnNewMocCreated);
            Messenger.Default.Unregister<string>(this, "ModIdStatusUpdated", OnModIdStatusUpdated);
            if (_startParameter != null)
                _startParameter = null;
            if (_availableActionRights != null)
                _availableActionRights = null;
            if (_addMocCommand != null)
                _addMocCommand = null;
            if (SideView != null)
            {
                // Nested view models are cleaned before being nulled so their own subscriptions
                // and children are released too, not just this reference.
                SideView.Cleanup();
                SideView = null;
            }

            if (_getAllChangeRequests != null)
            {
                _getAllChangeRequests = null;
            }

            if (_getOpenChangeRequests != null)
            {
                _getOpenChangeRequests = null;
            }

            if (_getClosedChangeRequests != null)
            {
                _getClosedChangeRequests = null;
            }
            if (_getRejectedChangeRequests != null)
            {
                _getRejectedChangeRequests = null;
            }
            if (_closeMOCCommand != null)
                _closeMOCCommand = null;
            if (_processActions != null)
            {
                _processActions.Cleanup();
                _processActions = null;
            }
            if (_approvalToProceed != null)
                _approvalToProceed = null;
            if (_createRiskAssessment != null)
                _createRiskAssessment = null;
            if (_approveRiskAssessment != null)
                _approveRiskAssessment = null;
            if (_implementChangeCommand != null)
            {
                _implementChangeCommand = null;
            }          
            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }
            if (_reports != null)
            {
                _reports.Cleanup();
                _reports = null;
            }
            if (_createMocActions != null)
            {
                _createMocActions.Cleanup();
                _createMocActions = null;
            }
            if (_initailProcessActions != null)
            {
                _initailProcessActions.Cleanup();
                _initailProcessActions = null;
            }
            if (_finalProcessActions != null)
            {
                _finalProcessActions.Cleanup();
                _finalProcessActions = null;
            }
            if (_otherSection != null)
            {
                _otherSection.Cleanup();
                _otherSection = null;
            }
            // These assignments need no null check because setting an already null field to null
            // has no effect.
            _refreshCommand = null;
            _mocDetailReportCommand = null;
            _postponeWorkOrderCommand = null;
            _clearFilterCommand = null;
            _finalReviewCommand = null;
            _editMOCCommand = null;
            _rejectChangeCommand = null;
            _sendToOfficeCommand = null;
            _completeImplementationCommand = null;
            _approveChangeCommand = null;
            // The base cleanup runs only after every field of this class has been released.
            base.Cleanup();
        }

        #endregion

        #region Protected, virtual, abstract methods

        private ManagementOfChangeDetailResponseViewModel WrapEntity(ManagementOfChangeDetailResponse obj)
        {
            // The wrapper captures the vessel and e-permit flag as they stand at wrap time, so
            // items wrapped before a vessel change keep the earlier values until they are wrapped
            // again.
            return new ManagementOfChangeDetailResponseViewModel(obj, NavigationContext)
            {
                SelectedVessel = _startParameter,
                IsVesselConfigEPermitChecked= _isVesselConfigEPermitChecked
            };
        }

        private bool FilterItemAfterProcessing(ManagementOfChangeDetailResponseViewModel obj)
        {
            return obj.ModId == _selectedModId;
        }

        private bool IsLoadMore(ManagementOfChangeDetailResponseViewModel obj)
        {
            // This reads _parameter.ModId directly, so it expects _parameter to be set, which
            // SelectVessel does on demand and Cleanup undoes.
            if (obj.ModId == _parameter.ModId)
                return true;
            return false;
        }

        private RescheduleViaMocAssociatedJobsResponseViewModel WrapAssociatedJob(RescheduleViaMocAssociatedJobsResponse x)
        {
            return new RescheduleViaMocAssociatedJobsResponseViewModel(x, NavigationContext)
            {
                VesselId = _vesselId,
                VesselName = _vesselName,
                IsEnabledForSelection = x.PorId != x.PorRequestId
            };
        }

        private async void SelectVessel()
        {
            // Without a side view the method does nothing, including the configuration reload
            // below.
            if (SideView != null)
            {
                if ((_parameter == null))
                {
                    _parameter = new ManagementOfChangeStartParameter();
                }
                // This branch applies only when a vessel-list entry is selected whose type is none
                // of the four office and accounting kinds; those kinds fall through to the menu
                // item branch.
                if (SideView.Vessels != null && SideView.Vessels.SelectedItem != null && SideView.Vessels.SelectedItem.Entity != null &&
                    !(SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.ManningOffice)) &&
                    !(SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.TechnicalOffice)) &&
                    !(SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Office)) &&
                    !(SideView.Vessels.SelectedItem.Entity.UserMenuItemType.Equals(UserMenuItemType.Accounting)))
                {
                    SideView.IsVesselsOpen = false;
                    // A lookup selection wins over the vessels list and is turned into a
                    // Vessel-typed menu item whose text joins vessel name and accounting company
                    // id with " - ".
                    if (SideView.VesselLookup.SelectedItem != null)
                    {
                        _startParameter = new DataServices.Shared.Contracts.Common.UserMenuItem
                        {
                            DisplayText = SideView.VesselLookup.SelectedItem.Entity.VesselName + " - " + SideView.VesselLookup.SelectedItem.Entity.AccountingCompanyId,
                            Identifier = SideView.VesselLookup.SelectedItem.Entity.VesselId,
                            UserMenuItemType = UserMenuItemType.Vessel
                        };
                        _vesselId = SideView.VesselLookup.SelectedItem.Entity.VesselId;
                    }
                    else
                    {
                        // A blank identifier leaves the previous _startParameter and _vesselId in
                        // place.
                        if (!string.IsNullOrWhiteSpace(SideView.Vessels.SelectedItem.Entity.Identifier))
                        {
                            _startParameter = SideView.Vessels.SelectedItem.Entity;
                            _vesselId = _startParameter.Identifier;
                        }
                    }
                    // When no start parameter has been set yet, the current VesselName is kept.
                    VesselName = _startParameter != null ? _startParameter.DisplayText : VesselName;
                    Refresh();
                }
                else if (SideView.SelectedMenuItem != null)
                {
                    SideView.IsVesselsOpen = false;
                    // Choosing the vessel that is already current skips the reassignment and the
                    // Refresh, so the list is not reloaded.
                    if (SideView.SelectedMenuItem.Identifier != _vesselId)
                    {
                        if (!string.IsNullOrWhiteSpace(SideView.SelectedMenuItem.Identifier))
                        {
                            _startParameter = SideView.SelectedMenuItem;
                            _vesselId = _startParameter.Identifier;
                        }

                        VesselName = _startParameter.DisplayText;
                        Refresh();
                    }
                }
                // These steps run on every path through the method, even when no refresh happened;
                // the configuration is awaited first so the status filter and command states see
                // the loaded values.
                await GetVesselConfigurationAsync();
                SetStatusAndTempFilter();
                RaiseCommandChanges();
            }
        }

        #endregion
    }
}
