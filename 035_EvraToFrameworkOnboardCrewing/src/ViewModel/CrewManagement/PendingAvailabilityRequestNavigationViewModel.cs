/*
 * Coordinates the pending availability requests for one vessel. Refresh takes the vessel id,
 * builds and loads the request collection, hooks its change event to re-evaluate SaveCommand,
 * fills a unit list from ContractLengthUnit, and starts loading the vessel header. SaveCommand is
 * enabled only while NavigationContext is dirty. Save validates the dirty rows, sends the rows
 * that have AvailableFrom to the onboard crew service, alerts with the outcome, broadcasts two
 * refresh messages on success and closes the view. Cleanup releases the collection, the list, the
 * header and the command.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    public class PendingAvailabilityRequestNavigationViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set by Refresh; a null, empty or whitespace id skips the header load.
        /// </summary>
        private string _vesselId;
        private PendingAvailabilityRequestCollectionViewModel _pendingAvailabilityRequest;
        private List<ContractLengthUnit> _unitList;
        private VesselHeaderDetailViewModel _vesselSummaryDetails;
        #region Properties

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first read; RaiseCommandChanges does nothing until then.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        public PendingAvailabilityRequestCollectionViewModel PendingAvailabilityRequest
        {
            get
            {
                return _pendingAvailabilityRequest;
            }
            set
            {
                Set(() => PendingAvailabilityRequest, ref _pendingAvailabilityRequest, value);
            }
        }

        public List<ContractLengthUnit> UnitList
        {
            get
            {
                return _unitList;
            }
            set
            {
                Set(() => UnitList, ref _unitList, value);
            }
        }

        public VesselHeaderDetailViewModel VesselSummaryDetails
        {
            get
            {
                return _vesselSummaryDetails;
            }
            set
            {

                Set(() => VesselSummaryDetails, ref _vesselSummaryDetails, value);
            }
        }
        #endregion Properties
        #region Constructors
        public PendingAvailabilityRequestNavigationViewModel()
            : base("Pending Availability Request", "Pending Availability Request", null)
        {
        }
        #endregion Constructors

        #region methods
        /// <summary>
        /// A null parameter leaves all state as it was. A non-string parameter gives a null id, yet
        /// the collection is still built with it.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _vesselId = parameter as string;
                PendingAvailabilityRequest = new PendingAvailabilityRequestCollectionViewModel(NavigationContext, _vesselId);
                PendingAvailabilityRequest.Refresh();
                // Subscribed after Refresh has run, so change events raised while loading do not
                // reach RaiseCommandChanges.
                PendingAvailabilityRequest.OnPropertyChange += RaiseCommandChanges;

                UnitList = new List<ContractLengthUnit>();
                // Enum.GetValues returns the members sorted by underlying value, so UnitList
                // follows that order.
                foreach (ContractLengthUnit unit in Enum.GetValues(typeof(ContractLengthUnit)))
                {
                    UnitList.Add(unit);
                }

                if (!string.IsNullOrWhiteSpace(_vesselId))
                {
                    // Started without awaiting, so Refresh returns before the header has loaded;
                    // the busy counter covers the load.
                    Task result = GetVesselHeaderDetailAsync();
                }
            }
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Requires a dirty NavigationContext; a missing context keeps the command disabled.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// All returns true on an empty sequence, so having no dirty rows still goes on to save.
        /// All stops at the first false: with dirty rows A (valid) and C (invalid), C fails,
        /// nothing is sent and no alert is shown.
        /// </summary>
        private void Save()
        {
            if (PendingAvailabilityRequest != null &&
                PendingAvailabilityRequest.Where(x => x.IsDirty).All(x => x.Validate()))
            {
                Task saved = SavePendingAvailabiltyRequest();
            }
        }

        private async Task SavePendingAvailabiltyRequest()
        {
            // The error alert is shown when the collection is null or empty, and also when the
            // service reports zero rows or no answer.
            if (PendingAvailabilityRequest != null && PendingAvailabilityRequest.Any())
            {
                // Stays null if the call is cancelled, which leads to the failure alert below.
                EvraTo.DataServices.Shared.Contracts.UpdateResponse<bool> results = null;

                AddIsBusy();
                // The previous token is released before a new one is created, so only the latest
                // save can be cancelled.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                try
                {
                    // Only rows with AvailableFrom set are sent, whether or not they are dirty;
                    // their entities go to the service as a list.
                    results = await VMService.DataService.VesselOnboardCrewService.UpdateOBCrewTaskdetail(PendingAvailabilityRequest.Where(y => y.AvailableFrom != null).Select(x => x.Entity).ToList(), token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // Success needs at least one affected record; zero rows is reported as a failure.
                if (results != null && results.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info, "Availability task updated successfully.");

                    // Refresh the Account Details and Landing Page on Save
                    Messenger.Default.Send(true, "RefreshAccountDetails");
                    Messenger.Default.Send(true, "RefreshLandingPage");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Availability task update failed.");
                    // Returning here skips CloseAfterSave, so the view stays open after a failed
                    // update.
                    return;
                }
            }
            else
            {               
                VMService.DialogService.AlertOnUI(MessageType.Error, "Availability task update failed.");
            }

            // The view closes after a successful save or when there was nothing to save.
            CloseAfterSave();
        }

        /// <summary>
        /// The header view model is created once and reused by later calls, which only update its
        /// VesselId. ID comes from the base class.
        /// </summary>
        private async Task GetVesselHeaderDetailAsync()
        {
            if(VesselSummaryDetails == null)
                VesselSummaryDetails = new VesselHeaderDetailViewModel(NavigationContext, ID);

            VesselSummaryDetails.VesselId = _vesselId;
            AddIsBusy();

            await VesselSummaryDetails.RefreshDetail();

            RemoveIsBusy();
        }
        #endregion methods


        /// <summary>
        /// Releases the collection, the list and the header; _saveCommand is nulled so the next
        /// read creates a fresh command. The base cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            if (PendingAvailabilityRequest != null)
            {
                PendingAvailabilityRequest.Cleanup();
                PendingAvailabilityRequest = null;
            }
            if(UnitList !=null)
            {
                UnitList.Clear();
                UnitList = null;
            }
            if (VesselSummaryDetails != null)
            {
                VesselSummaryDetails.Cleanup();
                VesselSummaryDetails = null;
            }
            _saveCommand = null;

            // Clean references in base class
            base.Cleanup();
        }

    }
}
