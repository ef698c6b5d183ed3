/*
 * Backs a dialog for adding or editing a crew member's performance objective. RefreshAsync loads
 * the status lookup, then either fetches an existing objective by id or builds a new draft, and
 * subscribes to that objective's property changes so command states are re-evaluated. Save is
 * enabled only while the navigation context is dirty; SaveAsync sends the objective's entity and
 * passes the returned id to the close callback. Linking a service record opens a selection view
 * whose callback copies the chosen service details onto the objective. Cleanup drops the
 * objective, list, callback and commands before calling the base cleanup.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Contracts.Custom.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class AddEditObjectiveDetailViewModel : BaseViewModel
    {
        /// <summary>
        /// Invoked with the saved objective id after a successful save, or with null on cancel.
        /// </summary>
        private Action<string> _closeAction;
        private string _crewId;
        private string _cojId;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _linkServiceRecordCommand;

        private OfficeCrewObjectiveViewModel _objectiveDetails;
        public OfficeCrewObjectiveViewModel ObjectiveDetails
        {
            get { return _objectiveDetails; }
            set
            {
                // Set returns true only when the reference actually changes, so commands are
                // re-evaluated only then; this matters because CanLinkServiceRecord reads
                // ObjectiveDetails.
                if (Set(() => ObjectiveDetails, ref _objectiveDetails, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private KPI _statusColor;
        public KPI StatusColor
        {
            get { return _statusColor; }
            set { Set(() => StatusColor, ref _statusColor, value); }
        }

        private string _crewStatus;
        public string CrewStatus
        {
            get { return _crewStatus; }
            set { Set(() => CrewStatus, ref _crewStatus, value); }
        }

        private bool _isServiceDetailsMissing;
        public bool IsServiceDetailsMissing
        {
            get { return _isServiceDetailsMissing; }
            set { Set(() => IsServiceDetailsMissing, ref _isServiceDetailsMissing, value); }
        }

        private List<string> _agreedList;
        public List<string> AgreedList
        {
            get { return _agreedList; }
            set { Set(() => AgreedList, ref _agreedList, value); }
        }

        private List<Lookup> _statusList;
        public List<Lookup> StatusList
        {
            get { return _statusList; }
            set { Set(() => StatusList, ref _statusList, value); }
        }

        /// <summary>
        /// Commands are created lazily on first access, which is why RaiseCommandChanges checks
        /// each backing field for null before notifying.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        public RelayCommand CancelCommand => _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel));
        public RelayCommand LinkServiceRecordCommand => _linkServiceRecordCommand ?? (_linkServiceRecordCommand = new RelayCommand(LinkServiceRecord, CanLinkServiceRecord));

        public AddEditObjectiveDetailViewModel(INavigationContext context, string crewId, Action<string> closeAction) : base(context)
        {
            _closeAction = closeAction;
            _crewId = crewId;
            // Fixed two-entry list exposed for binding; Cleanup clears it and sets it to null.
            AgreedList = new List<string> { "Yes", "No" };
        }

        /// <summary>
        /// Design-time constructor: no crew id or close callback is set, so Cancel does nothing
        /// here.
        /// </summary>
        public AddEditObjectiveDetailViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
            }
        }

        private async Task SetStatusListAsync(CancellationToken token)
        {
            // The busy counter is incremented here and always decremented in finally; a cancelled
            // request leaves StatusList unchanged.
            AddIsBusy();

            try
            {
                StatusList = await VMService.DataService.VesselOnboardCrewService.GetAppraisalAttributeLookup(AppraisalAttributeLookupCode.VesselPerformanceObjectiveStatus, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        public async Task RefreshAsync(string cojId, CancellationToken token)
        {
            // The status lookup is awaited before the objective is loaded, so StatusList is filled
            // before ObjectiveDetails is assigned.
            await SetStatusListAsync(token);

            _cojId = cojId;
            // A null or blank id means a new objective, so no fetch is made.
            if (!string.IsNullOrWhiteSpace(cojId))
            {
                OfficeCrewObjective response = null;
                AddIsBusy();
                try
                {
                    // ConfigureAwait(true) resumes on the captured context, so the property
                    // setters below raise their change notifications there.
                    response = await VMService.DataService.CrewingDataserviceAPI.GetOfficeCrewObjective(cojId, token).ConfigureAwait(true);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // Response stays null when the fetch is cancelled; an objective already held from
                // an earlier refresh is then kept.
                if (response != null)
                {
                    // Seeds NextStatusId with the current status.
                    response.NextStatusId = response.StatusId;
                    // ServiceActiveStatusId 1 gives "ONBOARD" with a green KPI; any other value
                    // gives "SIGNED OFF" with red.
                    CrewStatus = response.ServiceActiveStatusId == 1 ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                    StatusColor = response.ServiceActiveStatusId == 1 ? KPI.Green : KPI.Red;
                    ObjectiveDetails = new OfficeCrewObjectiveViewModel(response, NavigationContext);
                }
            }

            // Reached for a new objective, or when nothing was loaded and none is held. The draft
            // gets the constructor's crew id, the vessel source type parsed to int, and Draft
            // status.
            if (ObjectiveDetails == null)
            {
                ObjectiveDetails = new OfficeCrewObjectiveViewModel(NavigationContext, false)
                {
                    CrewId = _crewId,
                    SourceTypeId = int.Parse(EnumsHelper.GetKeyValue(ApparisalSourceType.Vessel)),
                    StatusId = EnumsHelper.GetKeyValue(ObjectiveReviewStatus.Draft)
                };
                ObjectiveDetails.SetStartMarkDirty();
            }

            // True until a service id is present; LinkServiceDetails recomputes it after a record
            // is chosen.
            IsServiceDetailsMissing = string.IsNullOrWhiteSpace(ObjectiveDetails.ServiceId);
            // After this, any change on the objective rechecks all three commands, so CanSave and
            // CanLinkServiceRecord follow the user's edits.
            ObjectiveDetails.PropertyChanged += OnPropertyChanged;
        }

        private void OnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            if (_linkServiceRecordCommand != null)
            {
                _linkServiceRecordCommand.RaiseCanExecuteChanged();
            }
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        private bool CanSave()
        {
            // Save stays disabled without a context or while there are no unsaved changes.
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private void Save()
        {
            // Nothing happens unless Validate passes. The previous token is released and a fresh
            // one created for each save; the save task is started but not awaited.
            if (ObjectiveDetails != null && ObjectiveDetails.Validate())
            {
                ReleaseCurrentCancelationToken();
                var task = SaveAsync(CreateCurrentCancelationToken());
            }
        }

        private async Task SaveAsync(CancellationToken token)
        {
            // Stays empty if the call is cancelled, which leads to the failure message below.
            string generatedCojId = string.Empty;
            AddIsBusy();
            try
            {
                generatedCojId = await VMService.DataService.CrewingDataserviceAPI.SaveOfficeCrewObjective(ObjectiveDetails.Entity, token).ConfigureAwait(true);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // Success needs both a non-blank id and a close callback. For example, a returned id
            // "X" shows the success alert and then closes the dialog with "X".
            if (!string.IsNullOrWhiteSpace(generatedCojId) && _closeAction != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Objective saved successfully.");
                _closeAction.Invoke(generatedCojId);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Objective save failed.");
            }
        }

        private void Cancel()
        {
            if (_closeAction != null)
            {
                // Null tells the caller the dialog closed without saving.
                _closeAction.Invoke(null);
            }
        }

        private bool CanLinkServiceRecord()
        {
            // Linking is allowed only for a new objective and only when there are no pending
            // changes, or when there is no context at all.
            return ((NavigationContext == null || !NavigationContext.IsDirty) && ObjectiveDetails != null && ObjectiveDetails.IsNew);
        }

        private void LinkServiceRecord()
        {
            // LinkServiceDetails is passed as the callback that receives the record the user
            // selects.
            VMService.ModuleNavigationService.Crew.CrewingNavigateOverlapServiceRecord(NavigationContext, null, _crewId, false, LinkServiceDetails);
        }

        private void LinkServiceDetails(object serviceDetails)
        {
            // Anything that is not a CrewServiceHistory is ignored, and no fields are copied.
            CrewServiceHistory history = serviceDetails as CrewServiceHistory;
            if (history != null && ObjectiveDetails != null)
            {
                ObjectiveDetails.VesselName = history.VesselName;
                ObjectiveDetails.VesselId = history.VesselId;
                ObjectiveDetails.ServiceId = history.CrewServiceId;
                ObjectiveDetails.RankShortCode = history.RankShortCode;
                ObjectiveDetails.StartDate = history.ServiceStartDate;
                ObjectiveDetails.EndDate = history.ServiceEndDate;
                CrewStatus = history.ServiceActiveStatusId == 1 ? "Onboard".ToUpper() : "Signed Off".ToUpper();
                StatusColor = history.ServiceActiveStatusId == 1 ? KPI.Green : KPI.Red;
            }
            // Recomputed even when no history was copied, so the flag always reflects the
            // objective's current ServiceId.
            IsServiceDetailsMissing = string.IsNullOrWhiteSpace(ObjectiveDetails.ServiceId);
            if (ObjectiveDetails != null && !string.IsNullOrWhiteSpace(ObjectiveDetails.ServiceId))
            {
                if (ObjectiveDetails.IsNew)
                {
                    // For a new objective, linking a service sets the default reviewer to Master.
                    ObjectiveDetails.SelectedReviewer = ObjectiveReviewedByRanks.Master;
                }
            }
        }

        public override void Cleanup()
        {
            // The objective is cleaned before being dropped. Setting it to null goes through the
            // setter, which refreshes the commands while their fields are still set.
            if (ObjectiveDetails != null)
            {
                ObjectiveDetails.Cleanup();
                ObjectiveDetails = null;
            }
            if (AgreedList != null)
            {
                AgreedList.Clear();
                AgreedList = null;
            }
            // The callback and commands are dropped so the closed dialog holds no references back
            // to its caller.
            _closeAction = null;
            _linkServiceRecordCommand = null;
            _saveCommand = null;
            _cancelCommand = null;
            // Base cleanup runs last, after the local state has been released.
            base.Cleanup();
        }
    }
}
