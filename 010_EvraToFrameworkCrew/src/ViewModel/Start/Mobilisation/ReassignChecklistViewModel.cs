/*
 * Lets the user move a checklist from its current service record (set) to another one the crew
 * member holds, then brings the crew's runway and gangway state in line with the new set. Refresh
 * stores the navigation parameter and loads the candidate service records. A selection change
 * re-evaluates the reassign command. Reassign sends the request and, on success, runs the runway
 * update, which may in turn check mobile-app use, build a runway URL and send a notification. The
 * category, template, e-mail and URL fields act as caches that persist across calls on this
 * instance.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.CrewNotifications;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;
using EvraTo.Framework.Crew.ViewModel.Start.Mobilisation;

namespace EvraTo.Framework.Crew.ViewModel.Start.Mobilisation
{
    public class ReassignChecklistViewModel : BaseNavigationViewModel
    {
        #region Private Variables
        /// <summary>
        /// Set by Refresh and read by every later step: it supplies the crew id, checklist id and
        /// current set id, plus the SaveExecuted callback; Reassign overwrites its SetId on
        /// success.
        /// </summary>
        CrewNavParam _param;
        // Notification related
        Lookup _notificationCategory = null;
        /// <summary>
        /// Fetched on the first notification only; just the Description of the first entry is used,
        /// as the notification title.
        /// </summary>
        List<Lookup> _seafarerNotificationtemplate = null;
        /// <summary>
        /// Maps crew id to user e-mail; a key exists only when a mobile detail with a non-blank
        /// e-mail was found, and that presence is what IsCrewUsingMobileAppAsync reports as using
        /// the app.
        /// </summary>
        Dictionary<string, string> _crewEmailId = null;
        /// <summary>
        /// Maps crew id to the composed runway URL so the encrypted details are requested at most
        /// once per crew while the cache lives.
        /// </summary>
        Dictionary<string, string> _crewRunwayURLForNotification = null;
        #endregion Private Variables

        #region Public Properties
        SpecialisedObservableCollection<ServiceDetailsForReassignChecklistViewModel> _serviceRecords = null;
        /// <summary>
        /// Created on the first Refresh and reset in place on later ones, so the selection handler
        /// wired at creation stays attached.
        /// </summary>
        public SpecialisedObservableCollection<ServiceDetailsForReassignChecklistViewModel> ServiceRecords
        {
            get
            {
                return _serviceRecords;
            }
            set
            {
                Set(() => ServiceRecords, ref _serviceRecords, value);
            }
        }

        /// <summary>
        /// Read from the application settings on each access; the runway URL is built by appending
        /// a query string to it.
        /// </summary>
        public string RunwayWebsiteURL => ConfigurationManager.AppSettings["MobilisationRunwayURL"];

        RelayCommand _reassignCommand = null;
        public RelayCommand ReassignCommand
        {
            get
            {
                // Built lazily with CanReassign as its predicate; RaiseCommandChanges notifies it
                // only once it exists.
                return _reassignCommand ?? (_reassignCommand = new RelayCommand(Reassign, CanReassign));
            }
        }
        #endregion Public Properties

        #region Constructor and Init methods
        public ReassignChecklistViewModel() : base("Reassign Checklist", "Reassign Checklist")
        {
        }
        /// <summary>
        /// Releases the current cancellation token and creates a new one before loading. A
        /// cancelled load, or a missing or blank crew id, leaves data null, so the list ends up
        /// empty rather than keeping old rows.
        /// </summary>
        protected override async void Refresh(object parameter)
        {
            _param = (CrewNavParam)parameter;

            List<ServiceDetailsForReassignChecklist> data = null;
            if (_param != null && !string.IsNullOrWhiteSpace(_param.CrewId))
            {
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();
                AddIsBusy();
                try
                {
                    data = await VMService.DataService.SSCrewingAPI.GetServiceRecordsToReassignChecklistAsync(_param.CrewId, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            if (ServiceRecords == null)
            {
                ServiceRecords = new SpecialisedObservableCollection<ServiceDetailsForReassignChecklistViewModel>();
                ServiceRecords.OnSelectedItemChanged = OnServiceRecordsSelectionChanged;
            }
            else
            {
                ServiceRecords.Reset();
            }

            if (data != null)
            {
                // Each returned record is wrapped together with the current NavigationContext.
                ServiceRecords.AddRange(data.Select(x => new ServiceDetailsForReassignChecklistViewModel(x, NavigationContext)));
            }
        }

        /// <summary>
        /// Re-evaluates ReassignCommand before the base class raises its own command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (_reassignCommand != null) { _reassignCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Changing the selected record can change CanReassign's answer, so the button state is
        /// refreshed here.
        /// </summary>
        private void OnServiceRecordsSelectionChanged(ServiceDetailsForReassignChecklistViewModel selectedItem)
        {
            RaiseCommandChanges();
        }
        #endregion Constructor and Init methods

        #region Methods for save
        /// <summary>
        /// Requires a selected record with a non-blank CrewServiceId and a parameter carrying a
        /// non-blank ChecklistId; otherwise the command stays disabled.
        /// </summary>
        bool CanReassign()
        {
            return ServiceRecords != null &&
                ServiceRecords.SelectedItem != null &&
                !string.IsNullOrWhiteSpace(ServiceRecords.SelectedItem.CrewServiceId) &&
                _param != null &&
                !string.IsNullOrWhiteSpace(_param.ChecklistId);
        }

        async void Reassign()
        {
            // The old set id is captured first because _param.SetId is overwritten after success.
            // Example: SetId "A" and a selected CrewServiceId "B" send a request with SetId "B",
            // then the runway update gets Identifier("A", "B").
            var oldSetId = _param.SetId;
            var newSetId = ServiceRecords.SelectedItem.CrewServiceId;

            bool isSuccessful = false;
            // Cancellation is caught and leaves isSuccessful false, which leads to the error alert
            // below.
            var token = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
                ReassignChecklistRequest request = new ReassignChecklistRequest()
                {
                    SetId = newSetId,
                    ChecklistId = _param.ChecklistId
                };
                isSuccessful = await VMService.DataService.CrewingDataserviceAPI.ReassignChecklist(request, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // The runway update is awaited before the success alert and close; it catches its own
            // cancellation, so the dialog still closes.
            if (isSuccessful)
            {
                // Update Runway
                await UpdateGangwayDetailsAsync(_param.CrewId, _param.ChecklistId, new Identifier<string>(oldSetId, newSetId), token);

                VMService.DialogService.AlertOnUI(MessageType.SUCCESS, "Checklist reassigned successfully!");
                
                if (_param != null && _param.SaveExecuted != null)
                {
                    // The caller's callback receives the parameter with the new set id already
                    // applied.
                    _param.SetId = newSetId;
                    _param.SaveExecuted((bool)true, _param);
                }
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.ERROR, "Error occured while reassigning checklist.");
            }
        }

        /// <summary>
        /// For the old set, a runway is cancelled only when a template exists for it. For the new
        /// set, the existing runway is cancelled and the gangway status cleared, then rebuilt only
        /// when the crew uses the mobile app. A new set with no template stops after the old-set
        /// step.
        /// </summary>
        async Task UpdateGangwayDetailsAsync(string crewId, string checklistHeaderId, Identifier<string> setIdsRequest, System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                var oldGangwayDetails = await VMService.DataService.CrewNotificationService.GetSeafarerRunwayTemplate(setIdsRequest.OldId, token);
                if (oldGangwayDetails != null)
                {
                    await VMService.DataService.CrewNotificationService.CancelRunway(new List<string> { setIdsRequest.OldId }, token);
                }
                var newGangwayDetails = await VMService.DataService.CrewNotificationService.GetSeafarerRunwayTemplate(setIdsRequest.NewId, token);
                if (newGangwayDetails != null)
                {
                    await VMService.DataService.CrewNotificationService.CancelRunway(new List<string> { setIdsRequest.NewId }, token);

                    // Passing null clears the gangway status; it is set again below only on the
                    // mobile-app path.
                    await VMService.DataService.SSCrewingAPI.SetGangwayStatusAsync(checklistHeaderId, null, token);
                    if (await IsCrewUsingMobileAppAsync(crewId, token))
                    {
                        SaveSeafarerRunwayTemplateRequest runwayRequest = new SaveSeafarerRunwayTemplateRequest()
                        {
                            ChecklistHeaderId = checklistHeaderId,
                            SetId = setIdsRequest.NewId,
                            CrewId = crewId,
                            TemplateId = newGangwayDetails.Id.ToInt()
                        };
                        await VMService.DataService.CrewNotificationService.SaveSeafarerRunwayTemplate(runwayRequest, token);
                        // The requested status is sent only after the template save has returned.
                        string requestedStatusId = "GLAS00000001";
                        await VMService.DataService.SSCrewingAPI.SetGangwayStatusAsync(checklistHeaderId, requestedStatusId, token);
                        //sendNotification
                        await SendNotificationAsync(crewId, token);
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// The category and the template list are fetched only while their fields are null, so a
        /// null result is requested again on the next call. The notification is sent only when the
        /// URL message, the template title and the category identifier are all non-blank; otherwise
        /// it is skipped without any alert.
        /// </summary>
        async Task SendNotificationAsync(string crewId, System.Threading.CancellationToken token)
        {
            if (_notificationCategory == null)
            {
                _notificationCategory = await VMService.DataService.CrewNotificationService.GetDefaultNotificationCategories(token);
            }
            if (_seafarerNotificationtemplate == null)
            {
                _seafarerNotificationtemplate = await VMService.DataService.CrewingDataserviceAPI.GetSeafarerNotificationtemplate(SeafarerNotificationTemplateType.GANGWAY.ToString(), token);
            }
            string notificationtemplateDescription = null;
            if (_seafarerNotificationtemplate != null && _seafarerNotificationtemplate.Any())
            {
                notificationtemplateDescription = _seafarerNotificationtemplate.First().Description;
            }
            // The notification body is the crew's runway URL, or null when the crew is not on the
            // mobile app.
            string msg = await GenerateCrewRunwayURLForNotification(crewId, token);

            if (!string.IsNullOrWhiteSpace(msg) && !string.IsNullOrWhiteSpace(notificationtemplateDescription) && _notificationCategory != null && !string.IsNullOrWhiteSpace(_notificationCategory.Identifier))
            {
                // Creation and scheduled times both come from separate DateTime.Now calls at build
                // time, in local time.
                UpdateCrewSeafarerNotification notificationDetails =
                    new UpdateCrewSeafarerNotification
                    {
                        Title = notificationtemplateDescription,
                        Message = msg,
                        CrewId = crewId,
                        CreatedBy = VMService.ModuleService.VesselUserDetail.UsrId,
                        CreatedOn = DateTime.Now,
                        Status = "0",
                        ScheduledTimeStamp = DateTime.Now,
                        AssignedDeliveryOrder = new List<string> { "0" },
                        CategoryId = _notificationCategory != null ? _notificationCategory.Identifier : null,
                    };
                // The returned result is not inspected.
                var result = await VMService.DataService.CrewNotificationService.AddSeafarerNotification(notificationDetails, token);
            }
        }

        /// <summary>
        /// Returns true only when the crew id is a key in the e-mail cache. A blank crew id returns
        /// false without a query. A lookup that finds no e-mail adds nothing, so the next call for
        /// that crew queries again.
        /// </summary>
        async Task<bool> IsCrewUsingMobileAppAsync(string crewId, System.Threading.CancellationToken token)
        {
            if (_crewEmailId == null)
            {
                _crewEmailId = new Dictionary<string, string>();
            }
            if (!string.IsNullOrWhiteSpace(crewId) && !_crewEmailId.ContainsKey(crewId))
            {
                CrewMobileDetail crewMobileDetail = null;
                AddIsBusy();
                try
                {
                    var request = new CrewMobileDetailsRequest()
                    {
                        CrewId = crewId,
                        IsActive = true
                    };
                    crewMobileDetail = await VMService.DataService.CrewingDataserviceAPI.GetCrewMobileDetailsByCrewId(request, token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Only a non-blank e-mail is stored, so a crew with mobile details but no e-mail
                // counts as not using the app.
                if (crewMobileDetail != null && !string.IsNullOrWhiteSpace(crewMobileDetail.UserEmail) && !string.IsNullOrWhiteSpace(crewId) && _crewEmailId != null)
                {
                    _crewEmailId[crewId] = crewMobileDetail.UserEmail;
                }
            }
            return !string.IsNullOrWhiteSpace(crewId) && _crewEmailId != null && _crewEmailId.ContainsKey(crewId);
        }

        /// <summary>
        /// Returns the cached URL when present. Otherwise it requires the crew to be on the mobile
        /// app, requests the encrypted e-mail id and builds "base?username=encrypted". Example:
        /// base U and encrypted id E give "U?username=E". It returns null, and caches nothing, when
        /// any step yields nothing.
        /// </summary>
        async Task<string> GenerateCrewRunwayURLForNotification(string crewId, System.Threading.CancellationToken token)
        {
            string crewRunwayURLForNotification = null;
            if (_crewRunwayURLForNotification == null)
            {
                _crewRunwayURLForNotification = new Dictionary<string, string>();
            }
            if (!string.IsNullOrWhiteSpace(crewId) && _crewRunwayURLForNotification.ContainsKey(crewId))
            {
                crewRunwayURLForNotification = _crewRunwayURLForNotification[crewId];
                return crewRunwayURLForNotification;
            }

            if (await IsCrewUsingMobileAppAsync(crewId, token) && !_crewRunwayURLForNotification.ContainsKey(crewId))
            {
                EncryptedCrewRunwayDetailsResponse encryptedCrewRunwayDetails = null;
                AddIsBusy();
                try
                {
                    // The e-mail key is present here because IsCrewUsingMobileAppAsync returned
                    // true for this crew just above.
                    encryptedCrewRunwayDetails = await VMService.DataService.SSCrewingAPI.GetEncryptedCrewRunwayDetails(crewId, _crewEmailId[crewId], null, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (encryptedCrewRunwayDetails != null && !string.IsNullOrWhiteSpace(encryptedCrewRunwayDetails.EncryptedCrewEmailId))
                {
                    crewRunwayURLForNotification = RunwayWebsiteURL + "?username=" + encryptedCrewRunwayDetails.EncryptedCrewEmailId;
                    // This Add is reached only when the key was absent at the check above.
                    _crewRunwayURLForNotification.Add(crewId, crewRunwayURLForNotification);
                }
            }
            return crewRunwayURLForNotification;
        }
        #endregion Methods for save

        /// <summary>
        /// Drops the command, cleans up and releases the record list, and empties the e-mail and
        /// URL caches before the base cleanup; the category and template fields are left as they
        /// are.
        /// </summary>
        public override void Cleanup()
        {
            _reassignCommand = null;
            if (ServiceRecords != null)
            {
                ServiceRecords.Cleanup();
                ServiceRecords = null;
            }
            if (_crewEmailId != null)
            {
                _crewEmailId.Clear();
                _crewEmailId = null;
            }
            if (_crewRunwayURLForNotification != null)
            {
                _crewRunwayURLForNotification.Clear();
                _crewRunwayURLForNotification = null;
            }
            base.Cleanup();
        }
    }
}
