/*
 * Tab view model that loads, edits and saves an incident questionnaire. The questionnaire is shown
 * under four collapsible section headers, with a familiarity drop-down and a user lookup for
 * whoever authorised the planning. Refresh is the entry point: it discards the previous
 * questionnaire and headers, rebuilds them, cancels any earlier load, and fetches the
 * questionnaire and the familiarity options in parallel before matching the drop-down to the
 * loaded JobFactor. The tab starts read-only; EditReport unlocks it, and Save and Cancel turn on
 * once the tab, the questionnaire or any question is dirty. A save raises SaveExecuted on the
 * questionnaire, which reloads the tab, and Cancel reloads it directly.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.DataServices.CoreApiServices;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Lookups;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Module.ViewModel.OfficeHazOcc;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Model.Marine.OfficeHazOcc;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.OfficeHazOcc.ViewModel.Investigation
{
    public class OfficeHazOccQuestionnaireTabViewModel : TabItemViewModel<OfficeHazOccPreviewResponseViewModel>
    {
        #region Public Properties

        /// <summary>
        /// Reset to true on every Refresh, so any edit session ends whenever the tab reloads;
        /// CanEditReport reads the backing field.
        /// </summary>
        public bool IsReadOnlyMode
        {
            get => _isReadOnlyMode;
            set => Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value);
        }

        public ExpanderHeaderViewModel PlanningAndPracticeHeader
        {
            get => _planningAndPracticeHeader;
            set => Set(() => PlanningAndPracticeHeader, ref _planningAndPracticeHeader, value);
        }

        public ExpanderHeaderViewModel JobFactorsHeader
        {
            get => _jobFactorsHeader;
            set => Set(() => JobFactorsHeader, ref _jobFactorsHeader, value);
        }

        public ExpanderHeaderViewModel ToolsAndEquipmentsHeader
        {
            get => _toolsAndEquipmentsHeader;
            set => Set(() => ToolsAndEquipmentsHeader, ref _toolsAndEquipmentsHeader, value);
        }

        public ExpanderHeaderViewModel TrainingAndSupervisionHeader
        {
            get => _trainingAndSupervisionHeader;
            set => Set(() => TrainingAndSupervisionHeader, ref _trainingAndSupervisionHeader, value);
        }

        public OfficeHazOccQuestionnaireResponseViewModel Questionnaire
        {
            get => _questionnnaire;
            set => Set(() => Questionnaire, ref _questionnnaire, value);
        }

        public UserLookupControlViewModel UserLookup
        {
            get => _userLookup;
            set => Set(() => UserLookup, ref _userLookup, value);
        }

        public List<OfficeHazOccAttributeLookupResponse> Familiarity
        {
            get => _familiarity;
            set => Set(() => Familiarity, ref _familiarity, value);
        }

        /// <summary>
        /// The setter only reacts when the value actually changes, and then copies the choice into
        /// the questionnaire. SetSelectedFamiliarity writes the backing field directly to avoid
        /// that write-back.
        /// </summary>
        public OfficeHazOccAttributeLookupResponse SelectedFamiliarity
        {
            get => _selectedFamiliarity;
            set
            {
                if (Set(() => SelectedFamiliarity, ref _selectedFamiliarity, value))
                {
                    OnSelectedFamiliarityChanged();
                }
            }
        }

        public bool HasPermissions
        {
            get => _hasPermissions;
            set => Set(() => HasPermissions, ref _hasPermissions, value);
        }

        /// <summary>
        /// Commands are created lazily on first access, which is why RaiseCommandChanges checks the
        /// backing fields before raising.
        /// </summary>
        public RelayCommand EditReportCommand =>
            _editReportCommand ?? (_editReportCommand = new RelayCommand(EditReport, CanEditReport));

        public RelayCommand SaveCommand =>
            _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));

        public RelayCommand CancelCommand =>
            _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel, CanCancel));

        #endregion

        #region Constructor

        /// <summary>
        /// Permission is read once here from the module security key; SetPermissions may only
        /// narrow it later, so a false value lasts for the life of this instance.
        /// </summary>
        public OfficeHazOccQuestionnaireTabViewModel(INavigationContext context, bool isVesselInManagement) : base(context, "QUESTIONNAIRE")
        {
            HasPermissions = base.VMService.ModuleService.GetSecurityKey("OfficeHazOcc", "0C7D14BC-D213-4260-9FAA-D8ED9CFC2919").Permission;
            _isVesselInManagement = isVesselInManagement;
        }

        /// <summary>
        /// Parameterless constructor used by the designer; it keeps the default field values, so
        /// the vessel counts as in management.
        /// </summary>
        public OfficeHazOccQuestionnaireTabViewModel() : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext(), "QUESTIONNAIRE")
        {
            if (base.IsInDesignMode)
            {

            }
        }

        #endregion

        #region Public Members

        /// <summary>
        /// Reload sequence. Cleanup runs before initialisation so that InitialiseHeaders, which
        /// only creates missing headers, always builds fresh ones. The questionnaire load and the
        /// familiarity load run concurrently, and the drop-down is matched only after both finish,
        /// because the match needs the loaded JobFactor and the option list. Being async void,
        /// callers such as Cancel and SaveExecuted do not wait for it.
        /// </summary>
        public override async void Refresh(OfficeHazOccPreviewResponseViewModel parameter)
        {
            _parameter = parameter;
            CleanupHeaders();
            CleanupQuestionnaire();
            InitialiseHeaders();
            InitialiseUserLookup();
            IsReadOnlyMode = true;
            RaiseCommandChanges();
            // Runs after the reset to read-only, so the edit command's state reflects the
            // incident's closed flag for this parameter.
            SetPermissions();
            // Cancels the token of any load still running from an earlier Refresh before a new one
            // is issued, so a slow old response is abandoned rather than applied.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            var tasks = new Task[]
            {
                GetQuestionnnaires(token),
                GetFamiliarity(token)
            };

            // Only OperationCanceledException is swallowed inside the two loaders; any other
            // exception surfaces here.
            await Task.WhenAll(tasks);
            SetDropDownValues();
        }
        #endregion

        #region Private Members
        /// <summary>
        /// Callback handed to the user lookup. It selects the given user when one with an entity
        /// arrives, pushing it into the questionnaire. It also releases the extra busy count that
        /// InitialiseUserLookup left held.
        /// </summary>
        private void SetDetailsOnRefresh(BaseScrollItem<UserSearchResponse> selectedItem)
        {
            if (selectedItem != null && selectedItem.Entity != null)
            {
                UserLookup.SelectedItem = selectedItem;
                OnSelectedUserChanged();
            }

            if (_isUserLookupBusy)
            {
                base.RemoveIsBusy();
                _isUserLookupBusy = false;
            }
            _isInitialLoad = false;
        }
        /// <summary>
        /// The lookup is built only once per instance; Refresh keeps it, and only Cleanup clears
        /// it. Two busy counts are added and one is removed at the end, so one stays open until
        /// SetDetailsOnRefresh runs, tracked by _isUserLookupBusy.
        /// </summary>
        private void InitialiseUserLookup()
        {
            if (UserLookup == null)
            {
                base.AddIsBusy();
                base.AddIsBusy();
                _isUserLookupBusy = true;

                UserLookup = new UserLookupControlViewModel(NavigationContext, new List<UserDepartmentViewModel>
                {
                    new UserDepartmentViewModel(Departments.OPERATIONS, NavigationContext),
                    new UserDepartmentViewModel(Departments.SAFETY, NavigationContext),
                    new UserDepartmentViewModel(Departments.SHIPBOARD, NavigationContext)
                }, null, SetDetailsOnRefresh);

                base.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Ignored until GetQuestionnnaires has finished, so seeding the lookup during a load
        /// cannot overwrite the questionnaire. A selection without a user id clears only the id;
        /// the stored user name is left as it was.
        /// </summary>
        private void OnSelectedUserChanged()
        {
            if (_isDataLoaded && Questionnaire != null)
            {
                if (UserLookup != null && UserLookup.SelectedItem != null && !string.IsNullOrWhiteSpace(UserLookup.SelectedItem.Entity.UserId))
                {
                    Questionnaire.PlanningAuthorisedByUserId = UserLookup.SelectedItem.Entity.UserId;
                    Questionnaire.PlanningAuthorisedByUserName = UserLookup.SelectedItem.Entity.UserName;
                }
                else
                {
                    Questionnaire.PlanningAuthorisedByUserId = null;
                }
            }
        }

        /// <summary>
        /// ANDs the constructor permission with the incident being open, e.g. true and closed gives
        /// false. Without a parameter or incident data the permission is left unchanged.
        /// </summary>
        private void SetPermissions()
        {
            if (this.Parameter != null && this.Parameter.IncidentCommon != null)
            {
                //check if the incident is closed.
                HasPermissions = this.Parameter.IncidentCommon.IsClosed == false && HasPermissions;
            }
        }


        private void SetDropDownValues()
        {
            SetSelectedFamiliarity();
        }
        /// <summary>
        /// Matches a familiarity option whose Identifier equals the questionnaire's JobFactor. If
        /// JobFactor is blank, the list is missing, or no option matches, the selection is cleared
        /// instead. Change notification is raised in both branches so the view always refreshes.
        /// </summary>
        private void SetSelectedFamiliarity()
        {
            if (_questionnnaire != null && !string.IsNullOrWhiteSpace(_questionnnaire.JobFactor)
                && _familiarity != null
                && _familiarity.Any(fam => fam.Identifier == _questionnnaire.JobFactor))
            {
                _selectedFamiliarity = _familiarity.FirstOrDefault(fam => fam.Identifier == _questionnnaire.JobFactor);
                RaisePropertyChanged(() => SelectedFamiliarity);
            }
            else
            {
                _selectedFamiliarity = null;
                RaisePropertyChanged(() => SelectedFamiliarity);
            }
        }
        /// <summary>
        /// Loads the options for the familiarity-with-task lookup code only; a cancelled load
        /// leaves the previous list in place. The busy count is released in all cases.
        /// </summary>
        private async Task GetFamiliarity(CancellationToken token)
        {
            base.AddIsBusy();
            try
            {
                var lookupCodes = new List<string>
                {
                    EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.RISKASSESSMENTOPERATIONFAMILIARITYWITHTASK)
                };
                Familiarity = await base.VMService.DataService.VesselHazoccService.GetOfficeHazOccAttributeLookup(
                    new OfficeHazOccAttributeLookupRequest
                    {
                        LookupCodes = lookupCodes
                    }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
        }
        /// <summary>
        /// Writes the chosen identifier into JobFactor and re-evaluates commands, since the
        /// questionnaire is now likely dirty. Choosing null leaves JobFactor unchanged.
        /// </summary>
        private void OnSelectedFamiliarityChanged()
        {
            if (_questionnnaire != null && _selectedFamiliarity != null)
            {
                _questionnnaire.JobFactor = _selectedFamiliarity.Identifier;
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Same condition as CanSave: enabled when the tab, the questionnaire itself or any of its
        /// questions is dirty.
        /// </summary>
        private bool CanCancel()
        {
            return base.IsDirty || (Questionnaire != null && (Questionnaire.IsDirty || Questionnaire.IsAnyQuestionDirty()));
        }
        /// <summary>
        /// Discarding edits is done by reloading everything from the service, which also returns
        /// the tab to read-only.
        /// </summary>
        private void Cancel()
        {
            Refresh(Parameter);
        }

        private bool CanSave()
        {
            return base.IsDirty || (Questionnaire != null && (Questionnaire.IsDirty || Questionnaire.IsAnyQuestionDirty()));
        }

        /// <summary>
        /// SetSave is called on the questionnaire before validation, whether or not validation then
        /// passes. The save is started without awaiting, so Save returns before it completes.
        /// </summary>
        private void Save()
        {
            if (_questionnnaire != null)
            {
                _questionnnaire.SetSave();
            }
            if (this.Validate())
            {
                var task = SaveAsync();
            }
        }

        /// <summary>
        /// Only cancellation is swallowed; the busy count is released in every case. The reload
        /// after a successful save comes from the SaveExecuted event, not from here.
        /// </summary>
        private async Task SaveAsync()
        {
            base.AddIsBusy();
            try
            {
                await _questionnnaire.Save();
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Subscribed in GetQuestionnnaires and removed in CleanupQuestionnaire, so each loaded
        /// questionnaire has exactly one handler pointing back at this tab.
        /// </summary>
        private void SaveExecuted(object sender, Common.Events.EventArgs<bool> e)
        {
            Refresh(Parameter);
        }
        /// <summary>
        /// Builds a request only when the parameter has a non-blank identifier. When there is no
        /// identifier, the fetch returns nothing or it is cancelled, an empty questionnaire is
        /// created instead, so Questionnaire is never null after this method. ExternalChanges lets
        /// the questionnaire re-evaluate this tab's commands.
        /// </summary>
        private async Task GetQuestionnnaires(CancellationToken token)
        {
            _isDataLoaded = false;
            base.AddIsBusy();
            HazOccQuestionnaireResponse questionnaire = null;
            HazOccQuestionnaireRequest request = null;
            if (_parameter != null && !string.IsNullOrWhiteSpace(_parameter.Identifier))
                request = new HazOccQuestionnaireRequest()
                {
                    IncidentId = _parameter.Identifier,
                    LookupCodes = GetLookupCodes()
                };
            try
            {
                if (request != null)
                {
                    questionnaire = await base.VMService.DataService.VesselHazoccService.GetOfficeHazOccQuestionnaires(request, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }
            if (questionnaire != null)
            {
                Questionnaire = new OfficeHazOccQuestionnaireResponseViewModel(questionnaire, base.NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }
            else
            {
                Questionnaire = new OfficeHazOccQuestionnaireResponseViewModel(base.NavigationContext)
                {
                    ExternalChanges = RaiseCommandChanges
                };
            }

            if (Questionnaire != null && UserLookup != null)
            {
                // Seeds the lookup with the stored authoriser. The display name joins first and
                // last name with a space, e.g. "Ann" and "Lee" give "Ann Lee"; when both are null
                // it becomes a single space.
                UserLookup.SelectedItem = new BaseScrollItem<UserSearchResponse>(new UserSearchResponse()
                {
                    UserId = Questionnaire.PlanningAuthorisedByUserId,
                    UserForeName = Questionnaire.PlanningAuthorisedByFirstName,
                    UserSurName = Questionnaire.PlanningAuthorisedByLastName,
                    UserName = Questionnaire.PlanningAuthorisedByFirstName + " " + Questionnaire.PlanningAuthorisedByLastName
                });
            }
            // Set only after the lookup has been seeded, so OnSelectedUserChanged stays inert
            // during seeding and becomes active for later selections.
            _isDataLoaded = true;
            Questionnaire.SetStartMarkDirty();
            Questionnaire.SaveExecuted += SaveExecuted;
            // The id is copied even for the empty questionnaire, so a new questionnaire is tied to
            // the current incident when saved.
            Questionnaire.IncidentId = _parameter?.Identifier;
            if (UserLookup != null)
            {
                UserLookup.Refresh();
            }
        }
        /// <summary>
        /// The five risk-assessment lookup codes sent with the questionnaire request; the
        /// familiarity code is fetched separately by GetFamiliarity.
        /// </summary>
        private List<string> GetLookupCodes()
        {
            var codes = new List<string>();
            codes.Add(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.RISKASSESSMENTSELECTEDTOOL));
            codes.Add(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.RISKASSESSMENTCONDITIONOFEQUIPMENTSUITABLE));
            codes.Add(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.RISKASSESSMENTCONDITIONOFTOOLSMATERIALUSED));
            codes.Add(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.RISKASSESSMENTLEVELOFDIFFICULTYACTUALTASK));
            codes.Add(EnumsHelper.GetKeyValue(OfficeHazOccLookupCodes.RISKASSESSMENTCOMPETENCEOFCREWONBOARD));
            return codes;
        }
        /// <summary>
        /// All three must hold, so once EditReport clears read-only mode the command disables
        /// itself until the next Refresh.
        /// </summary>
        private bool CanEditReport()
        {
            return _isVesselInManagement && _isReadOnlyMode && _hasPermissions;
        }
        private void EditReport()
        {
            IsReadOnlyMode = false;
            RaiseCommandChanges();
        }
        private void InitialiseHeaders()
        {
            if (_planningAndPracticeHeader == null)
            {
                PlanningAndPracticeHeader = new ExpanderHeaderViewModel(base.NavigationContext, "Planning And Practice");
            }

            if (_jobFactorsHeader == null)
            {
                JobFactorsHeader = new ExpanderHeaderViewModel(base.NavigationContext, "Job Factors");
            }

            if (_toolsAndEquipmentsHeader == null)
            {
                ToolsAndEquipmentsHeader = new ExpanderHeaderViewModel(base.NavigationContext, "Tools & Equipments");
            }

            if (_trainingAndSupervisionHeader == null)
            {
                TrainingAndSupervisionHeader = new ExpanderHeaderViewModel(base.NavigationContext, "Training & Supervision");
            }
        }
        /// <summary>
        /// Checks the backing fields so that raising change notifications never creates a command
        /// through its lazy getter.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editReportCommand != null)
            {
                EditReportCommand.RaiseCanExecuteChanged();
            }

            if (_saveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            if (_cancelCommand != null)
            {
                CancelCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// Unsubscribes before cleaning up so a discarded questionnaire can no longer trigger a
        /// reload of this tab.
        /// </summary>
        private void CleanupQuestionnaire()
        {
            if (_questionnnaire != null)
            {
                _questionnnaire.SaveExecuted -= SaveExecuted;
                _questionnnaire.Cleanup();
                _questionnnaire = null;
            }
        }
        private void CleanupHeaders()
        {
            if (_planningAndPracticeHeader != null)
            {
                _planningAndPracticeHeader.Cleanup();
                _planningAndPracticeHeader = null;
            }

            if (_jobFactorsHeader != null)
            {
                _jobFactorsHeader.Cleanup();
                _jobFactorsHeader = null;
            }

            if (_toolsAndEquipmentsHeader != null)
            {
                _toolsAndEquipmentsHeader.Cleanup();
                _toolsAndEquipmentsHeader = null;
            }

            if (_trainingAndSupervisionHeader != null)
            {
                _trainingAndSupervisionHeader.Cleanup();
                _trainingAndSupervisionHeader = null;
            }
        }

        /// <summary>
        /// Tears down owned objects before the base cleanup. The user lookup's dirty state and
        /// contents are cleared before it is cleaned up and released.
        /// </summary>
        public override void Cleanup()
        {

            _editReportCommand = null;
            CleanupQuestionnaire();
            CleanupHeaders();
            if (_parameter != null)
            {
                _parameter.Cleanup();
                _parameter = null;
            }
            if (_userLookup != null)
            {
                _userLookup.ClearIsDirty();
                _userLookup.Clear();
                _userLookup.Cleanup();
                _userLookup = null;
            }
            if (_familiarity != null)
            {
                _familiarity.Clear();
                _familiarity = null;
            }

            if (_selectedFamiliarity != null)
            {
                _selectedFamiliarity = null;
            }
            base.Cleanup();

        }
        #endregion

        #region Private Members

        private OfficeHazOccPreviewResponseViewModel _parameter;
        /// <summary>
        /// Guards OnSelectedUserChanged; false while a questionnaire load is in progress.
        /// </summary>
        private bool _isDataLoaded;
        /// <summary>
        /// True while InitialiseUserLookup still holds one busy count that SetDetailsOnRefresh must
        /// release.
        /// </summary>
        private bool _isUserLookupBusy;
        private bool _isInitialLoad;
        private ExpanderHeaderViewModel _planningAndPracticeHeader;
        private ExpanderHeaderViewModel _jobFactorsHeader;
        private ExpanderHeaderViewModel _toolsAndEquipmentsHeader;
        private ExpanderHeaderViewModel _trainingAndSupervisionHeader;
        private OfficeHazOccQuestionnaireResponseViewModel _questionnnaire;
        private UserLookupControlViewModel _userLookup;
        private List<OfficeHazOccAttributeLookupResponse> _familiarity;
        private OfficeHazOccAttributeLookupResponse _selectedFamiliarity;
        /// <summary>
        /// Overwritten by the main constructor; the default only applies to the designer
        /// constructor.
        /// </summary>
        private bool _isVesselInManagement = true;
        private bool _isReadOnlyMode = true;
        private bool _hasPermissions;
        private RelayCommand _editReportCommand;
        private RelayCommand _saveCommand;
        private RelayCommand _cancelCommand;
        #endregion
    }
}
