/*
 * Loads the pending office confirmations for one vessel, joins the server's flat lists of
 * activities, events and attributes into a tree, and shows each activity as a row view model.
 * Refresh does the fetch and the join, records which event must be confirmed first, and totals the
 * event count. The verify and view commands act on the selected row and route it to the
 * digital-verification dialog or to a port or EOSP fuel-consumption dialog. The stored vessel id
 * and on-verified callback are passed into every dialog.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model.Marine.VoyageReporting;
using EvraTo.Framework.Common.ModuleNavigation.VoyageReporting;
using EvraTo.Framework.Common.ViewModel;
using ViewModels = EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Voyage.DigitalVerification;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
{
    public partial class VoyageDigitalVerificationOfficeEntityCollection : BaseEntityCollection<VoyageDigitalVerificationResponseViewModel>
    {
        #region Local Variables

        /// <summary>
        /// Callback handed to each dialog as its save action, so the owner can react after an event
        /// is confirmed.
        /// </summary>
        private Action _onEventVerified;
        private List<Lookup> _attributes;
        private string _vesselId;
        /// <summary>
        /// Id of the first event returned by the server (SpaId for a sea passage, otherwise PsfId);
        /// only this event may be verified.
        /// </summary>
        private string _firstEventToValidateId;
        private int _eventDetailsCount;

        #endregion Local Variables

        #region Properties

        /// <summary>
        /// Sum of event rows over all activity rows, rebuilt at the end of each Refresh.
        /// </summary>
        public int EventDetailsCount
        {
            get
            {
                return _eventDetailsCount;
            }
            set
            {
                Set(() => EventDetailsCount, ref _eventDetailsCount, value);
            }
        }

        #endregion Properties

        #region Commands

        private RelayCommand _verifyEventCommand;

        public RelayCommand VerifyEventCommand
        {
            get
            {
                // Created on first access; RaiseCommandChanges relies on this field staying null
                // until then.
                return _verifyEventCommand ?? (_verifyEventCommand = new RelayCommand(VerifyEvent, CanVerifyEvent));
            }
        }

        private RelayCommand _viewEventCommand;

        public RelayCommand ViewEventCommand
        {
            get
            {
                return _viewEventCommand ?? (_viewEventCommand = new RelayCommand(ViewEvent, CanViewEvent));
            }
        }
        #endregion Commands

        #region Constructor

        /// <summary>
        /// The attributes list is stored as given, not copied, so Cleanup's Clear empties the
        /// caller's list as well.
        /// </summary>
        public VoyageDigitalVerificationOfficeEntityCollection(EvraTo.Framework.Common.Services.INavigationContext navigationContext, string vesselId, List<Lookup> attributes, Action onEventVerified) : base(navigationContext)
        {
            _vesselId = vesselId;
            _attributes = attributes;
            _onEventVerified = onEventVerified;
        }

        #endregion Constructor

        #region Data Methods

        /// <summary>
        /// Nothing is fetched when the vessel id is blank, and a cancellation is swallowed, so the
        /// event count below is still recomputed from whatever rows exist.
        /// </summary>
        protected override async Task Refresh(CancellationToken token)
        {
            VoyageDigitalVerificationDetail response = null;

            try
            {
                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    response = await VMService.DataService.SSMarineVoyageReportingAPI.GetPendingDigitalVerificationOfficeConfirmation(_vesselId, token);
                }

                // Rows are added only when there is at least one activity; events and attributes
                // are optional.
                if (response != null && response.ActivityDetails != null && response.ActivityDetails.Any())
                {
                    if (response.EventDetails != null && response.EventDetails.Any())
                    {
                        response.ActivityDetails.ForEach(acv =>
                        {
                            // Each activity gets the events whose PosId and VesId both match it.
                            acv.EventDetails = response.EventDetails.Where(ev => ev.PosId == acv.PosId && ev.VesId == acv.VesId).ToList();

                            if (acv.EventDetails != null && acv.EventDetails.Any())
                            {
                                if (response.AttributeDetails != null && response.AttributeDetails.Any())
                                {
                                    acv.EventDetails.ForEach(ev =>
                                    {
                                        if (ev.IsSeaPassage)
                                        {
                                            // Only attributes with a positive PpeValue attach; a
                                            // sea passage matches on SpaId and any other event on
                                            // PsfId. When nothing matches, the event's
                                            // AttributeDetails is left as it was.
                                            if (response.AttributeDetails.Any(atr => (atr.PpeValue != null && atr.PpeValue > 0) && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId))
                                            {
                                                ev.AttributeDetails = response.AttributeDetails.Where(atr => (atr.PpeValue != null && atr.PpeValue > 0) && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.SpaId == atr.SpaId).ToList();
                                            }
                                        }
                                        else
                                        {
                                            if (response.AttributeDetails.Any(atr => (atr.PpeValue != null && atr.PpeValue > 0) && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId))
                                            {
                                                ev.AttributeDetails = response.AttributeDetails.Where(atr => (atr.PpeValue != null && atr.PpeValue > 0) && ev.PosId == atr.PosId && ev.VesId == atr.VesId && ev.PsfId == atr.PsfId).ToList();
                                            }
                                        }
                                        // These assignments run only for events reached here,
                                        // which requires the response to carry at least one
                                        // attribute.
                                        ev.ChtId = acv.ChtId;
                                        ev.VoyId = acv.VoyId;
                                        ev.PosId = acv.PosId;
                                    });
                                }
                            };

                        });
                        // The server's order decides which event comes first. Example: events [sea
                        // passage with SpaId "A", port event with PsfId "B"] set the first id to
                        // "A".
                        var firstEvent = response.EventDetails.FirstOrDefault();
                        _firstEventToValidateId = firstEvent != null ? firstEvent.IsSeaPassage ? firstEvent.SpaId : firstEvent.PsfId : null;
                    }
                    
                    // Wraps each activity in a row view model; the false and null arguments are
                    // passed unchanged to its constructor.
                    AddRange(response.ActivityDetails.Select(x => new VoyageDigitalVerificationResponseViewModel(x, NavigationContext, false, null)));
                }
            }
            catch (OperationCanceledException)
            {
            }
            // Reset before summing, so a repeated Refresh does not add onto the old total.
            // Example: rows with 3 and 2 events give 5.
            EventDetailsCount = 0;
            if (Items != null && Items.Any())
            {
                foreach (var x in Items)
                {
                    EventDetailsCount += x.EventDetailsCollection != null ? x.EventDetailsCollection.ItemsCount : 0;
                }
            }
        }

        /// <summary>
        /// Only commands that have already been created are told to requery, so a refresh never
        /// builds a command on its own.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_verifyEventCommand != null)
            {
                _verifyEventCommand.RaiseCanExecuteChanged();
            }
            if (_viewEventCommand != null)
            {
                _viewEventCommand.RaiseCanExecuteChanged();
            }
        }

        #endregion Refresh Methods

        #region Command Methods

        private bool CanVerifyEvent()
        {
            // Needs a selected row whose event id is filled (SpaId for a sea passage, PsfId
            // otherwise) and the module security key's permission; viewing skips the permission
            // check.
            return SelectedItem != null && (SelectedItem.IsSeaPassage ? !string.IsNullOrWhiteSpace(SelectedItem.SpaId) : !string.IsNullOrWhiteSpace(SelectedItem.PsfId)) && VMService.ModuleService.GetSecurityKey("VoyageReporting", "3C996A57-8A01-46BD-BD43-7FF311C1EFEF").Permission;
        }

        private bool CanViewEvent()
        {
            return SelectedItem != null && (SelectedItem.IsSeaPassage ? !string.IsNullOrWhiteSpace(SelectedItem.SpaId) : !string.IsNullOrWhiteSpace(SelectedItem.PsfId));
        }

        private void VerifyEvent()
        {
            // Checked again here because Execute can be called without the button's CanExecute
            // check.
            if (CanVerifyEvent())
            {
                var currentEventId = SelectedItem.IsSeaPassage ? SelectedItem.SpaId : SelectedItem.PsfId;
                // Blocks any event other than the first one. Example: first id "A", selected "B"
                // gives the alert; selecting "A" proceeds. If either id is blank the check is
                // skipped.
                if(!string.IsNullOrWhiteSpace(_firstEventToValidateId) && !string.IsNullOrWhiteSpace(currentEventId) && !_firstEventToValidateId.Equals(currentEventId)){
                    VMService.DialogService.Alert("Please complete confirmation of previous event(s) to proceed.");
                }
                else{
                    // false opens the dialog for editing; ViewEvent passes true for read-only.
                    CheckEventType(false);
                }
            }
        }

        private void ViewEvent()
        {
            if (CanViewEvent())
            {
                CheckEventType(true);
            }
        }

        private void NavigateToOfficeDialogs(bool isViewMode)
        {
            // The status is always Review. The stored callback is passed as OnSaveAction, so the
            // dialog can signal the owner after saving.
            VoyageListParameter parameter = new VoyageListParameter
            {
                PosId = SelectedItem.PosId,
                VesselId = _vesselId,
                SpaId = SelectedItem.SpaId,
                DvrId = SelectedItem.VerificationResponseId,
                OnSaveAction = _onEventVerified,
                StatusId = EnumsHelper.GetKeyValue(ViewModels.DigitalNoonEventVerificationStatus.Review),
                IsFuelConsumptionVerificationApplicable = SelectedItem.IsFuelConsumptionVerificationApplicable,
                IsViewMode = isViewMode,
            };
            // Rows that already have a digital verification id open ViewName; others open
            // FallbackViewName.
            if (!string.IsNullOrWhiteSpace(SelectedItem.DigitalVerificationId))
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.ViewName, parameter);
            }
            else
            {
                VMService.ModuleNavigationService.VoyageReporting.NavigateToDigitalVerificationReportDialogView(NavigationContext, SelectedItem.FallbackViewName, parameter);
            }
        }

        /// <summary>
        /// A digitally verified event opens the office verification dialog; an event with fuel
        /// consumption verification opens the port call or EOSP fuel consumption dialog.
        /// </summary>
        private void CheckEventType(bool isViewMode)
        {
            // Digital verification wins when both flags are set; when neither is set, nothing
            // opens.
            if (SelectedItem.IsDigitalVerificationApplicable)
            {
                NavigateToOfficeDialogs(isViewMode);
            }
            else if (SelectedItem.IsFuelConsumptionVerificationApplicable)
            {
                // Unlike the office dialog parameter, this one also carries PsfId, PpfId, the
                // event name and its view name.
                var parameter = new VoyageListParameter
                {
                    PosId = SelectedItem.PosId,
                    VesselId = _vesselId,
                    PsfId = SelectedItem.PsfId,
                    SpaId = SelectedItem.SpaId,
                    DvrId = SelectedItem.VerificationResponseId,
                    StatusId = EnumsHelper.GetKeyValue(ViewModels.DigitalNoonEventVerificationStatus.Review),
                    IsFuelConsumptionVerificationApplicable = true,
                    OnSaveAction = _onEventVerified,
                    IsViewMode = isViewMode,
                    EventViewName = SelectedItem.EventViewName,
                    PpfId = SelectedItem.PpfId,
                    EventName = SelectedItem.EventName
                };
                // Port events open the port fuel-consumption dialog, and sea passages open the
                // EOSP one, both with ViewName.
                if (!SelectedItem.IsSeaPassage)
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToPortFuelConsumptionVerificationDialogView(NavigationContext, SelectedItem.ViewName, parameter);
                }
                else
                {
                    VMService.ModuleNavigationService.VoyageReporting.NavigateToEospFuelConsumptionVerificationDialogView(NavigationContext, SelectedItem.ViewName, parameter);
                }
            }
        }
        #endregion Command Methods

        #region Cleanup

        /// <summary>
        /// Drops the list, the commands and the callback, so this collection no longer keeps them
        /// reachable, then lets the base class finish.
        /// </summary>
        public override void Cleanup()
        {
            if (_attributes != null)
            {
                _attributes.Clear();
                _attributes = null;
            }
            _verifyEventCommand = null;
            _viewEventCommand = null;
            _onEventVerified = null;
            base.Cleanup();
        }

        #endregion Cleanup
    }
}
