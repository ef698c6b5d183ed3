/*
 * Details tab for reviewing next-assignment notifications that await a response on one vessel and
 * for saving approve or reject decisions. Refresh takes the vessel from CrewOnboardParameters,
 * builds and loads the awaiting-response collection, limits the status choices to Approved and
 * Rejected, and loads the reject reasons. The collection's property-change event re-evaluates the
 * save command, which is enabled only while the navigation context is dirty. Save validates every
 * row, and only when all rows are valid does it send the dirty rows' entities in one update. It
 * then shows a message, broadcasts refresh messages and calls CloseAction.
 */
using GalaSoft.MvvmLight;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.CrewOnBoard;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OnboardCrewing.ViewModel.Data;

namespace EvraTo.Framework.OnboardCrewing.ViewModel.CrewManagement
{
    public class NaNManagerDetailsTabViewModel : TabItemViewModel
    {
        #region private fields
        string _vesselId;
        NANAwaitingResponseCollectionViewModel _nANAwaitingResponseData;
        List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> _reasonRejectList;
        /// <summary>
        /// Nullable status values for binding. Refresh adds only Approved and Rejected.
        /// </summary>
        List<CrewLOIStatus?> _statusList;
        RelayCommand _saveCommand;
        RelayCommand _closeCommand;
        CrewOnboardParameters _parameter;

        #endregion private fields

        #region action
        /// <summary>
        /// Called with false from CloseDetails and with true at the end of each save attempt. It
        /// runs only when set.
        /// </summary>
        public Action<bool> CloseAction;
        #endregion
        #region Commands

        public NANAwaitingResponseCollectionViewModel NANAwaitingResponseData
        {
            get
            {
                return _nANAwaitingResponseData;
            }
            set
            {
                Set(() => NANAwaitingResponseData, ref _nANAwaitingResponseData, value);
            }
        }

        public List<EvraTo.DataServices.Shared.Contracts.Common.Lookup> ReasonRejectList
        {
            get
            {
                return _reasonRejectList;
            }
            set
            {
                Set(() => ReasonRejectList, ref _reasonRejectList, value);
            }
        }
        public List<CrewLOIStatus?> StatusList
        {
            get
            {
                return _statusList;
            }
            set
            {
                Set(() => StatusList, ref _statusList, value);
            }
        }
        public RelayCommand SaveCommand
        {
            get
            {
                // Enabled only when a navigation context exists and is dirty.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        public RelayCommand CloseCommand
        {
            get
            {
                return _closeCommand ?? (_closeCommand = new RelayCommand(CloseDetails));
            }
        }
        #endregion Commands

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="NaNManagerDetailsTabViewModel"/> class.
        /// </summary>
        public NaNManagerDetailsTabViewModel(INavigationContext context) :
            base(context, "DETAILS", true, true)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NaNManagerDetailsTabViewModel"/> class.
        /// </summary>
        public NaNManagerDetailsTabViewModel()
        {
        }

        #endregion constructor

        #region Implementation

        /// <summary>
        /// Tab Refresh for 1 param
        /// </summary>
        ///  <param name="parameter">Parameter type object</param>
        public override async void Refresh(object parameter)
        {
            if (parameter != null)
            {
                _parameter = parameter as CrewOnboardParameters;
                _vesselId = _parameter.VesselId;
                NANAwaitingResponseData = new NANAwaitingResponseCollectionViewModel(NavigationContext, _vesselId);
                NANAwaitingResponseData.Refresh();
                // Each property change in the collection re-evaluates SaveCommand. The handler is
                // removed in Cleanup.
                NANAwaitingResponseData.OnPropertyChange += RaiseCommandChanges;
                StatusList = new List<CrewLOIStatus?>();
                // Goes through every enum value and keeps only Approved and Rejected, so the list
                // holds exactly those two, in the enum's value order.
                foreach (var item in (Enum.GetValues(typeof(CrewLOIStatus))))
                {
                    if ((CrewLOIStatus)item == CrewLOIStatus.Approved || (CrewLOIStatus)item == CrewLOIStatus.Rejected)
                    {
                        StatusList.Add((CrewLOIStatus)item);
                    }
                }
                // Async void: errors raised while loading reasons are reported here, since the
                // caller cannot observe them.
                try
                {
                    await GetRejectedReason();
                }
                catch (Exception)
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Failed to load reject reasons.");
                }
            }

        }
        public void RaiseCommandChanges()
        {
            // Checks for null because the command is created only when SaveCommand is first read.
            if (_saveCommand != null) { _saveCommand.RaiseCanExecuteChanged(); }
        }

        private void CloseDetails()
        {
            // Passes false, unlike the true passed after a save attempt.
            if (CloseAction != null)
                CloseAction(false);
        }

        private async Task GetRejectedReason()
        {
            IEnumerable<EvraTo.DataServices.Shared.Contracts.Common.Lookup> data = null;
            ReleaseCurrentCancelationToken();
            var cancelToken = GetCurrentCancellationToken();
            // The busy flag is set after the token is obtained and is cleared in finally.
            AddIsBusy();
            try
            {
                // On cancellation data stays null, and ReasonRejectList keeps its previous value.
                data = await VMService.DataService.CrewingDataserviceAPI.GetCrewLOIRejectReason(cancelToken);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (data != null)
            {
                // The sequence is copied into a new List, so clearing ReasonRejectList in Cleanup
                // does not affect the service's result.
                ReasonRejectList = new List<EvraTo.DataServices.Shared.Contracts.Common.Lookup>(data);
            }
        }


        #region save
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Save Form
        /// </summary>
        private void Save()
        {
            if (NANAwaitingResponseData != null)
            {
                // Every row is validated before any result is checked, so each row's IsValid
                // reflects its current values.
                NANAwaitingResponseData.ToList().ForEach(x => x.Validate());

                // A single invalid row blocks the whole save. When all rows are valid, the save
                // task runs without being awaited.
                if (!NANAwaitingResponseData.Any(x => !x.IsValid))
                    _ = SaveNANAwaitingResponse();
            }

        }

        private async Task SaveNANAwaitingResponse()
        {
            // A null or empty collection goes straight to the failure alert.
            if (NANAwaitingResponseData != null && NANAwaitingResponseData.Any())
            {
                EvraTo.DataServices.Shared.Contracts.UpdateResponse<List<NextAssignmentNotificationDetail>> results = null;
                AddIsBusy();
                ReleaseCurrentCancelationToken();
                try
                {
                    var cancelToken = CreateCurrentCancelationToken();
                    // Only rows whose IsDirty is true are sent, and each is sent as its Entity.
                    results = await VMService.DataService.VesselOnboardCrewService.UpdateCrewNANStatus(NANAwaitingResponseData
                                                    .Where(y => y.IsDirty)
                                                    .Select(x => x.Entity).ToList()
                                                    , cancelToken);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // The success message and the broadcasts happen only when at least one record is
                // affected. A null result after cancellation, or zero records, shows nothing.
                if (results != null && results.RecordsAffected > 0)
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "NAN status updated successfully.");
                    // Sends true under two tokens, so views registered for those tokens can
                    // reload.
                    Messenger.Default.Send(true, "RefreshAccountDetails");
                    Messenger.Default.Send(true, "RefreshLandingPage");
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "NAN status update failed.");
            }
            // This runs on every path through the method, including the failure alert and
            // cancellation.
            if (CloseAction != null)
                CloseAction(true);
        }

        #endregion save

        public override void Cleanup()
        {
            if (NANAwaitingResponseData != null)
            {
                // The handler is removed before the collection is cleaned up and dropped.
                NANAwaitingResponseData.OnPropertyChange -= RaiseCommandChanges;
                NANAwaitingResponseData.Cleanup();
                NANAwaitingResponseData = null;
            }
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }
            if (_reasonRejectList != null)
            {
                _reasonRejectList.Clear();
                _reasonRejectList = null;
            }
            if (CloseAction != null)
            {
                CloseAction = null;
            }
            if (_parameter != null)
            {
                _parameter = null;
            }
            _saveCommand = null;
            _closeCommand = null;
        }

        #endregion Implementation
    }
}
