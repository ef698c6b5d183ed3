/*
 * Drives a dialog that either adds a new hazard or edits a copy of an existing one, then saves it
 * by one of two routes. Refresh reads a parameter dictionary, sets the button label and title,
 * wraps the hazard (or a blank one) in a HazardsDetailViewModel, and builds two tabs that share
 * that same view model. Each property change on the hazard re-evaluates the save command and
 * switches whether control measures are mandatory. Saving pushes tab data into the hazard,
 * validates, stamps date and reporter, then either broadcasts the entity by messenger or calls the
 * vessel service, and finally clears dirty flags and closes.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Risk_Assessment;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.HazardDetails;

namespace EvraTo.Framework.RiskManager.ViewModel.Start.RiskAssessment.RiskAssessmentDetails
{
    public class RiskAssessmentBrowseAddEditHazardDialogViewModel : BaseNavigationViewModel
    {
        #region Declarations

        private TabCollectionViewModel _items;
        /// <summary>
        /// Refresh overwrites this with the dictionary value cast to int?, so a value of another
        /// type becomes null; Save uses it to number a new hazard as this value plus one.
        /// </summary>
        private int? _maxHazardNumber = 0;
        /// <summary>
        /// Kept so that Cleanup can clear the dictionary and drop the reference.
        /// </summary>
        private Dictionary<string, object> _refreshParameter = null;
        private string _saveButtonLabel;
        private HazardsDetailViewModel _selectedHazard;

        /// <summary>
        /// The hazard passed in by the caller; null means add mode. The dialog edits a copy made by
        /// MapHazardDetailEntity, so this object is kept to tell add from edit and to recover
        /// AdditionalControlMeasureId values in Save.
        /// </summary>
        private HazardsDetail _hazardEntity = null;
        private RelayCommand _saveCommand;
        private string _riskAssessmentVesselId = null;
        private string _vesselId = null;
        /// <summary>
        /// Compared against two literal strings, once in Refresh to choose the button label and
        /// once in Save to choose the save route.
        /// </summary>
        private string _popUpOrigin = null;

        #endregion Declarations

        #region Properties

        public TabCollectionViewModel Items
        {
            get
            {
                return _items;
            }
            set
            {
                Set(() => Items, ref _items, value);
            }
        }

        public string SaveButtonLabel
        {
            get
            {
                return _saveButtonLabel;
            }
            set
            {
                Set(() => SaveButtonLabel, ref _saveButtonLabel, value);
            }
        }

        public HazardsDetailViewModel SelectedHazard
        {
            get
            {
                return _selectedHazard;
            }
            set
            {
                Set(() => SelectedHazard, ref _selectedHazard, value);
            }
        }

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access with CanSave as its guard; RaiseCommandChanges
                // calls RaiseCanExecuteChanged so the button re-queries CanSave after each edit.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveCommandExecution, CanSave));
            }
        }

        #endregion Properties

        #region Constructors

        public RiskAssessmentBrowseAddEditHazardDialogViewModel()
            : base("", "", null)
        {
            // Only the designer gets a label from here; at run time SaveButtonLabel is set in
            // Refresh from the popup origin.
            if (IsInDesignMode)
            {
                SaveButtonLabel = "Save";
            }
        }

        #endregion Constructors

        #region Protected Methods

        /// <summary>
        /// When the parameter is a dictionary it must hold all five keys, since the dictionary
        /// indexer throws on a missing key. Any other parameter leaves the fields from the previous
        /// call in place, and with a null _hazardEntity the dialog opens in add mode.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            _refreshParameter = parameter as Dictionary<string, object>;
            if(_refreshParameter != null)
            {
                _hazardEntity = _refreshParameter["SelectedHazard"] as HazardsDetail;
                _popUpOrigin = _refreshParameter["PopUpOrigin"] as string;
                _riskAssessmentVesselId = _refreshParameter["RiskAssesssmentVesselId"] as string;
                _vesselId = _refreshParameter["VesselId"] as string;
                _maxHazardNumber = _refreshParameter["MaxHazardNumber"] as int?;
                // Equals is called on _popUpOrigin, so the origin must be a non-null string; an
                // origin matching neither literal leaves the label as it was.
                if (_popUpOrigin.Equals("SaveRiskAssesssmentPopup"))
                {
                    SaveButtonLabel = "Add";
                }
                else if (_popUpOrigin.Equals("RiskAssessmentBrowsePopup"))
                {
                    SaveButtonLabel = "Save";
                }

                // A null hazard means a new record, so title and description say Add; otherwise
                // they say Edit.
                if (_hazardEntity == null)
                {
                    Title = "Add Hazard";
                    Description = "Add Hazard";
                }
                else
                {
                    Title = "Edit Hazard";
                    Description = "Edit Hazard";
                }
            }
            // GetHazardData must run first because InitialiseData hands SelectedHazard to both
            // tabs.
            GetHazardData(_hazardEntity);
            InitialiseData();
        }

        #endregion Protected Methods

        #region Public Methods

        /// <summary>
        /// Besides refreshing the save button, this keeps the HazardControls rule in step with the
        /// checkboxes. If any operational manual or safety card is ticked, control measures become
        /// optional and the rule is removed if present; otherwise the rule is added only when
        /// absent, which stops repeated property changes from adding it twice. The else branch does
        /// nothing when ValidationRules is null.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if(SelectedHazard != null && ((SelectedHazard.OperationalManualsList != null && SelectedHazard.OperationalManualsList.Any(x => x.IsOperationalManualChecked)) || (SelectedHazard.SafetyCardsList != null && SelectedHazard.SafetyCardsList.Any(x => x.IsSafetyCardsChecked))))
            {
                SelectedHazard.IsControlMeasureMandatory = false;
                if (SelectedHazard.ValidationRules != null && SelectedHazard.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
                {
                    SelectedHazard.RemoveValidation();
                }
            }
            else
            {
                if (SelectedHazard != null && SelectedHazard.ValidationRules != null && !SelectedHazard.ValidationRules.Any(x => x.Key.Equals("HazardControls")))
                {
                    SelectedHazard.IsControlMeasureMandatory = true;
                    SelectedHazard.AddValidation();
                }
            }
            // The base implementation still runs after the hazard-specific handling.
            base.RaiseCommandChanges();
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// In edit mode the dialog works on a copy so that field edits land on a new object; in add
        /// mode it starts from an empty HazardsDetail.
        /// </summary>
        private void GetHazardData(HazardsDetail selectedHazard)
        {
            if (selectedHazard == null)
            {
                SelectedHazard = new HazardsDetailViewModel(new HazardsDetail(), NavigationContext);
            }
            else if(selectedHazard != null)
            {
                var HazardDetailToBeSend = MapHazardDetailEntity(selectedHazard);
                SelectedHazard = new HazardsDetailViewModel(HazardDetailToBeSend, NavigationContext);
            }
            // Bookmarks are set up on the new view model before subscribing, and both
            // subscriptions route every change back into RaiseCommandChanges; Cleanup removes
            // them.
            SelectedHazard.InitialiseBookmarks();
            SelectedHazard.PropertyChanged += SelectedHazard_PropertyChanged;
            SelectedHazard.ExternalRaiseCommand += this.RaiseCommandChanges;
        }

        private void SelectedHazard_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs eventOccurred)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Properties are assigned as they are, so list-typed properties such as
        /// AdditionalControlMeasureDetails refer to the same list object in the original and the
        /// copy.
        /// </summary>
        private HazardsDetail MapHazardDetailEntity(HazardsDetail selectedHazard)
        {
            return new HazardsDetail
            {
                AdditionalControlMeasureDetails = selectedHazard.AdditionalControlMeasureDetails,
                HazardActiveStatus = selectedHazard.HazardActiveStatus,
                HazardConsequences = selectedHazard.HazardConsequences,
                HazardControls = selectedHazard.HazardControls,
                HazardDescription = selectedHazard.HazardDescription,
                HazardLikelihoodDescription = selectedHazard.HazardLikelihoodDescription,
                HazardLikelihoodId = selectedHazard.HazardLikelihoodId,
                HazardInitialLikelihoodId = selectedHazard.HazardInitialLikelihoodId,
                HazardInitialSeverityId = selectedHazard.HazardInitialSeverityId,
                InitialRiskCount = selectedHazard.InitialRiskCount,
                HazardNo = selectedHazard.HazardNo,
                HazardRiskFactor = selectedHazard.HazardRiskFactor,
                InitialHazardRiskFactor = selectedHazard.InitialHazardRiskFactor,
                HazardseverityDescription = selectedHazard.HazardseverityDescription,
                HazardSeverityId = selectedHazard.HazardSeverityId,
                ReportedBy = selectedHazard.ReportedBy,
                ReportedDate = selectedHazard.ReportedDate,
                RiskAssessmentHazardId = selectedHazard.RiskAssessmentHazardId,
                RiskAssessmentVesselId = selectedHazard.RiskAssessmentVesselId,
                RiskCount = selectedHazard.RiskCount,
                VesselHazardBookmarkDetails = selectedHazard.VesselHazardBookmarkDetails,
                VesselId = selectedHazard.VesselId
            };
        }

        private void InitialiseData()
        {
            // Both tabs receive the same SelectedHazard instance, so edits made in either tab end
            // up on one entity.
            Items = new TabCollectionViewModel(NavigationContext, new TabItemViewModel[] {
                new AddEditHazardGeneralTabViewModel(NavigationContext, SelectedHazard),
                new AddEditHazardFurtherControlMeasureTabViewModel(NavigationContext, SelectedHazard)
                });
        }

        /// <summary>
        /// Save is enabled when the hazard itself or any item in its further control measures,
        /// operational manuals or safety cards is dirty; a null list counts as unchanged. For
        /// example, ticking only one safety card makes this return true.
        /// </summary>
        private bool CanSave()
        {
            if (SelectedHazard != null)
            {
                bool returnResult = SelectedHazard.IsDirty || (SelectedHazard.FurtherControlMeasuresList != null && SelectedHazard.FurtherControlMeasuresList.Any(x => x.IsDirty)) ||
                (SelectedHazard.OperationalManualsList != null && SelectedHazard.OperationalManualsList.Any(x => x.IsDirty)) || (SelectedHazard.SafetyCardsList != null && SelectedHazard.SafetyCardsList.Any(x => x.IsDirty));
                return returnResult;
            }
            return false;
        }

        private void SaveCommandExecution()
        {
            // The task is not awaited: the command returns at once while saving continues
            // asynchronously.
            var task = SaveHazardDetails();
        }

        private async Task SaveHazardDetails()
        {
            // Each tab copies its UI values into SelectedHazard before validation. The loop stops
            // after the further-control-measure tab, so any tab after it is skipped; with the
            // order built in InitialiseData, both tabs run.
            if (Items != null && Items.Any())
            {
                foreach (var tab in Items)
                {
                    if (tab != null && tab.GetType() == typeof(AddEditHazardGeneralTabViewModel))
                    {
                        ((AddEditHazardGeneralTabViewModel)tab).SetSaveData();
                    }
                    if (tab != null && tab.GetType() == typeof(AddEditHazardFurtherControlMeasureTabViewModel))
                    {
                        ((AddEditHazardFurtherControlMeasureTabViewModel)tab).SetSaveData();
                        break;
                    }

                }
            }
            if (SelectedHazard != null && SelectedHazard.Validate())
            {
                // Even after Validate succeeds, all four likelihood and severity fields must be
                // filled before saving continues.
                if (string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodId) || string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodDescription) || string.IsNullOrWhiteSpace(SelectedHazard.HazardSeverityId) || string.IsNullOrWhiteSpace(SelectedHazard.HazardseverityDescription))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Likelihood, severity, risk factor cannot be blank.");
                    return;
                }
                // RiskCount above 2 means a risk factor of 3 or more, which needs at least one
                // further control measure; a null list does not trigger this check.
                if (SelectedHazard.RiskCount > 2 && SelectedHazard.FurtherControlMeasuresList != null && !SelectedHazard.FurtherControlMeasuresList.Any())
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Add further control measures for all hazards with risk factor 3 or more.");
                    return;
                }
                // Every save stamps today's date; a new hazard is also marked active and visible.
                SelectedHazard.ReportedDate = DateTime.Today;
                if (_hazardEntity == null)
                {
                    SelectedHazard.HazardActiveStatus = true;
                    SelectedHazard.IsHazardVisible = true;
                }

                // Any earlier token is released before a fresh one is obtained.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();

                User _reportedBy = null;

                AddIsBusy();
                try
                {
                    // A cancelled lookup is swallowed and leaves _reportedBy null; the finally
                    // block balances AddIsBusy whether or not the call succeeds.
                    _reportedBy = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
                // Without a usable display name, the existing ReportedBy value stays unchanged.
                if (_reportedBy != null && !string.IsNullOrWhiteSpace(_reportedBy.UserDisplayName))
                {
                    SelectedHazard.ReportedBy = _reportedBy.UserDisplayName;
                }

                // Not awaited, so SaveHazardDetails finishes while Save is still running.
                var task = Save();
            }
            else {
                // When Validate fails, this method alerts only if a likelihood or severity field
                // is blank; other validation failures show no alert from here.
                if (string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodId) || string.IsNullOrWhiteSpace(SelectedHazard.HazardLikelihoodDescription) || string.IsNullOrWhiteSpace(SelectedHazard.HazardSeverityId) || string.IsNullOrWhiteSpace(SelectedHazard.HazardseverityDescription))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Likelihood, severity, risk factor cannot be blank.");
                    return;
                }
            }
        }

        private async Task Save()
        {
            if (SelectedHazard != null && SelectedHazard.Entity != null)
            {
                // The vessel ids come from the Refresh parameters and overwrite whatever the
                // entity held.
                SelectedHazard.Entity.VesselId = _vesselId;
                SelectedHazard.Entity.RiskAssessmentVesselId = _riskAssessmentVesselId;
            }

            if (_popUpOrigin.Equals("SaveRiskAssesssmentPopup"))
            {
                // On this route no service call is made: the entity is sent under the
                // AddEditHazard token for a listener to store, and the dialog then closes.
                GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<HazardsDetail>(SelectedHazard.Entity, "AddEditHazard");
            }
            else if (_popUpOrigin.Equals("RiskAssessmentBrowsePopup"))
            {
                // Each additional control measure gets this dialog's vessel id and a review date
                // set to its action date plus one year.
                if (SelectedHazard != null && SelectedHazard.Entity != null && SelectedHazard.Entity.AdditionalControlMeasureDetails != null && SelectedHazard.Entity.AdditionalControlMeasureDetails.Any())
                {
                    SelectedHazard.Entity.AdditionalControlMeasureDetails.ToList().ForEach(x =>
                    {
                        x.VesselId = _vesselId;
                        x.ReviewDate = x.ActionDate.AddYears(1);
                    });

                    // Every original record is compared with every edited record, and matching
                    // AdditionalControlRARNumber values copy the original id onto the edited
                    // record. If several originals share a number, the last one matched wins.
                    if (_hazardEntity != null && _hazardEntity.AdditionalControlMeasureDetails != null && _hazardEntity.AdditionalControlMeasureDetails.Any())
                    {
                        foreach (var record in _hazardEntity.AdditionalControlMeasureDetails)
                        {
                            foreach (var editedRecord in SelectedHazard.Entity.AdditionalControlMeasureDetails)
                            {
                                if (record != null && editedRecord != null && record.AdditionalControlRARNumber.Equals(editedRecord.AdditionalControlRARNumber))
                                {
                                    editedRecord.AdditionalControlMeasureId = record.AdditionalControlMeasureId;
                                }
                            }
                        }
                    }
                }

                // A hazard added from this route is numbered one past the current maximum, so a
                // maximum of 4 gives HazardNo 5; _maxHazardNumber must hold a value here.
                if (_hazardEntity == null && SelectedHazard != null)
                {
                    SelectedHazard.HazardNo = _maxHazardNumber.Value + 1;
                    SelectedHazard.HazardActiveStatus = true;
                }

                ReleaseCurrentCancelationToken();
                // Unlike the user lookup, this token is created and passed to the service call.
                var token = CreateCurrentCancelationToken();

                UpdateResponse<HazardsDetail> result = null;

                AddIsBusy();
                try
                {
                    result = await VMService.DataService.VesselServiceCoreAPI.AddEditHazardDetail(SelectedHazard.Entity, true, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null result, whether from cancellation or from the service, shows a warning
                // and returns early. The dialog then stays open with its dirty flags set, so Save
                // stays enabled for another try.
                if (result != null)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Hazard details saved successfully.");
                    // On success, two messages with an empty payload tell listeners to reload the
                    // hazard list and the side filter.
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(string.Empty, "RefreshHazardList");
                    GalaSoft.MvvmLight.Messaging.Messenger.Default.Send<string>(string.Empty, "UpdateSideFilterItem");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "Hazard details save failed.");
                    return;
                }
            }

            // Dirty flags are cleared and the dialog closes on every path through this method,
            // except a failed or cancelled service call. Without this, CanSave would still
            // report changes.
            ClearAllIsDirty();
            CloseAfterSave();
        }

        /// <summary>
        /// Clears the tab collection and each tab, then the hazard and each of its five lists along
        /// with their items, and finally this view model. All of it sits inside the Items check, so
        /// with Items null nothing is cleared, the hazard included.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (Items != null)
            {
                Items.ClearIsDirty();
                if (Items.Any())
                {
                    Items.ToList().ForEach(x => x.ClearIsDirty());
                }
                if (SelectedHazard != null)
                {
                    SelectedHazard.ClearIsDirty();
                    if (SelectedHazard.SelectedOperationalManuals != null)
                    {
                        SelectedHazard.SelectedOperationalManuals.ClearIsDirty();
                        if (SelectedHazard.SelectedOperationalManuals.Any())
                        {
                            SelectedHazard.SelectedOperationalManuals.ToList().ForEach(x => x.ClearIsDirty());
                        }
                    }
                    if (SelectedHazard.SelectedSafetyCards != null)
                    {
                        SelectedHazard.SelectedSafetyCards.ClearIsDirty();
                        if (SelectedHazard.SelectedSafetyCards.Any())
                        {
                            SelectedHazard.SelectedSafetyCards.ToList().ForEach(x => x.ClearIsDirty());
                        }
                    }
                    if (SelectedHazard.FurtherControlMeasuresList != null)
                    {
                        SelectedHazard.FurtherControlMeasuresList.ClearIsDirty();
                        if (SelectedHazard.FurtherControlMeasuresList.Any())
                        {
                            SelectedHazard.FurtherControlMeasuresList.ToList().ForEach(x => x.ClearIsDirty());
                        }
                    }
                    if (SelectedHazard.OperationalManualsList != null)
                    {
                        SelectedHazard.OperationalManualsList.ClearIsDirty();
                        if (SelectedHazard.OperationalManualsList.Any())
                        {
                            SelectedHazard.OperationalManualsList.ToList().ForEach(x => x.ClearIsDirty());
                        }
                    }
                    if (SelectedHazard.SafetyCardsList != null)
                    {
                        SelectedHazard.SafetyCardsList.ClearIsDirty();
                        if (SelectedHazard.SafetyCardsList.Any())
                        {
                            SelectedHazard.SafetyCardsList.ToList().ForEach(x => x.ClearIsDirty());
                        }
                    }
                }
                ClearIsDirty();
            }
        }
        /// <summary>
        /// Clears dirty state first, then disposes the tabs and drops the stored references. The
        /// hazard is unsubscribed before its own Cleanup, so its later events no longer reach
        /// RaiseCommandChanges, and the base Cleanup runs last.
        /// </summary>
        public override void Cleanup()
        {
            ClearAllIsDirty();
            if (Items != null)
            {
                Items.Cleanup();
                Items = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Clear();
                _refreshParameter = null;
            }
            if (_hazardEntity != null)
            {
                _hazardEntity = null;
            }
            if (SelectedHazard != null)
            {
                SelectedHazard.PropertyChanged -= SelectedHazard_PropertyChanged;
                SelectedHazard.ExternalRaiseCommand -= this.RaiseCommandChanges;
                SelectedHazard.ClearIsDirty();
                SelectedHazard.Cleanup();
                SelectedHazard = null;
            }
            if (_saveCommand != null)
            {
                _saveCommand = null;
            }
            base.Cleanup();
        }
        #endregion Private Methods
    }
}
