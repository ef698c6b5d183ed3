/*
 * Lets a user change the status of one crew recruitment requirement and save it. RefreshAsync
 * unpacks a parameter dictionary, loads the requirement, then the sub-status lookups, then builds
 * the status choices, and preselects values from the loaded requirement before registering
 * validation rules. Choosing a status writes its id straight into the loaded requirement and
 * switches the notes and sub-status inputs on or off. SaveCommand validates, copies notes and
 * sub-status onto the requirement and saves it; on success it either calls the caller's callback
 * or broadcasts a change message, then closes. CanClose returns false until a save has succeeded.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Crew.ViewModel.Start.Recruitment
{
    public class UpdateRequirementStatusViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Loaded requirement shared by the status setter, the save path and Cleanup; stays null
        /// when the load returned nothing, and then those paths skip their work.
        /// </summary>
        private CrewRequirementMainViewModel _recruitmentDetail;
        private string _requirementId;
        /// <summary>
        /// Taken from the refresh parameter; only a value of true changes the status list, while
        /// null and false behave the same.
        /// </summary>
        private bool? _allCandidatesAreRejected;
        /// <summary>
        /// Set only in the successful-save handler and returned by CanClose, so the view cannot
        /// close before a save succeeds.
        /// </summary>
        private bool _hideCloseButton;

        /// <summary>
        /// Caller-supplied callback; when present it is invoked instead of the messenger broadcast.
        /// </summary>
        private Action<bool> _statusUpdated;
        private bool? _isBerthAutoApprove;

        private List<Lookup> _statusList;
        public List<Lookup> StatusList
        {
            get => _statusList;
            set => Set(() => StatusList, ref _statusList, value);
        }

        private Lookup _selectedStatus;
        public Lookup SelectedStatus
        {
            get => _selectedStatus;
            set
            {
                // Set returns true only when the value actually changes, so reassigning the same
                // lookup, or assigning null, leaves notes, sub-status and the requirement
                // untouched.
                if (Set(() => SelectedStatus, ref _selectedStatus, value))
                {
                    if (SelectedStatus != null)
                    {
                        if (_recruitmentDetail != null)
                        {
                            // The string Identifier is parsed to an int, so a lookup whose
                            // Identifier is not numeric makes Convert throw here.
                            _recruitmentDetail.StatusId = Convert.ToInt32(SelectedStatus.Identifier);
                        }

                        if (SelectedStatus.Identifier == EnumsHelper.GetKeyValue(RecruitmentStatus.NotApproved))
                        {
                            IsNotesEnabled = true;

                            // A default sub-status is applied only when global settings exist,
                            // sub-statuses are loaded, the requirement is loaded and has no
                            // sub-status yet, which is why RefreshAsync loads sub-statuses before
                            // it assigns SelectedStatus.
                            if (VMService.ModuleService.GlobalSettings != null && SubStatusList != null && SubStatusList.Any() && _recruitmentDetail != null && !_recruitmentDetail.ReqSubStatus.HasValue)
                            {
                                string defaultStatusId = VMService.ModuleService.GlobalSettings.CrewRecruitementDefaultSubStatus.ToString();
                                // The configured default is matched as a string against each
                                // Identifier; with no match SelectedSubStatus becomes null.
                                SelectedSubStatus = SubStatusList.Where(x => x.Identifier == defaultStatusId).FirstOrDefault();
                            }
                        }
                        else
                        {
                            IsNotesEnabled = false;
                            // These are only view-side values; UpdateRecruitmentStatus skips empty
                            // notes and a null sub-status, so it leaves whatever the requirement
                            // already holds.
                            CancellationNotes = null;
                            SelectedSubStatus = null;
                        }
                    }
                }
            }
        }

        private bool _isNotesEnabled;
        public bool IsNotesEnabled
        {
            get { return _isNotesEnabled; }
            set { Set(() => IsNotesEnabled, ref _isNotesEnabled, value); }
        }

        private string _cancellationNotes;
        public string CancellationNotes
        {
            get { return _cancellationNotes; }
            set { Set(() => CancellationNotes, ref _cancellationNotes, value); }
        }

        private List<Lookup> _subStatusList;
        public List<Lookup> SubStatusList
        {
            get => _subStatusList;
            set => Set(() => SubStatusList, ref _subStatusList, value);
        }

        private Lookup _selectedSubStatus;
        public Lookup SelectedSubStatus
        {
            get => _selectedSubStatus;
            set => Set(() => SelectedSubStatus, ref _selectedSubStatus, value);
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access; Cleanup nulls the field, so a later access
                // builds a new command.
                return _saveCommand ?? (_saveCommand = new RelayCommand(SaveStatus));
            }
        }

        public UpdateRequirementStatusViewModel()
            : base("Update Recruitment Request Status", "Update Recruitment Request Status", (BaseIconViewModel)null)
        {
        }

        /// <summary>
        /// With auto-approve true the list is NotApproved alone; otherwise it holds Pending and
        /// NotApproved, plus AllCandidatesRejected when that flag is true, so auto-approve null and
        /// all-rejected true gives three entries.
        /// </summary>
        private void GetStatusList()
        {
            StatusList = new List<Lookup>();

            if (_isBerthAutoApprove.HasValue && _isBerthAutoApprove.Value)
            {
                StatusList.Add(new Lookup()
                {
                    Identifier = EnumsHelper.GetKeyValue(RecruitmentStatus.NotApproved),
                    Description = EnumsHelper.GetDescription(RecruitmentStatus.NotApproved)
                });
            }
            else
            {
                // Filtering the full enum keeps Pending and NotApproved in their enum order.
                foreach (var item in EnumsHelper.GetValues<RecruitmentStatus>())
                {
                    if (item == RecruitmentStatus.Pending || item == RecruitmentStatus.NotApproved)
                    {
                        StatusList.Add(new Lookup()
                        {
                            Identifier = EnumsHelper.GetKeyValue(item),
                            Description = EnumsHelper.GetDescription(item)
                        });
                    }
                }

                if (_allCandidatesAreRejected.HasValue && _allCandidatesAreRejected.Value)
                {
                    StatusList.Add(new Lookup()
                    {
                        Identifier = EnumsHelper.GetKeyValue(RecruitmentStatus.AllCandidatesRejected),
                        Description = EnumsHelper.GetDescription(RecruitmentStatus.AllCandidatesRejected)
                    });
                }
            }
        }

        private async Task GetRecruitmentDetails()
        {
            // Releasing the previous token before creating a new one lets a repeated refresh
            // cancel an earlier fetch; GetRecruitmentSubStatus later reuses the token created
            // here.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            EvraTo.Contracts.DtoClasses.CrewRequirementMain result = null;

            AddIsBusy();

            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewRequirementById(_requirementId, token);
            }
            catch (OperationCanceledException)
            { }

            RemoveIsBusy();

            // A cancelled or empty fetch leaves result null, so _recruitmentDetail keeps its
            // previous value.
            if (result != null)
            {
                _recruitmentDetail = new CrewRequirementMainViewModel(result, NavigationContext, false);
                _recruitmentDetail.SetStartMarkDirty();
            }
        }

        /// <summary>
        /// Copies trimmed notes and the parsed sub-status id onto the requirement, subscribes to
        /// SaveExecuted and then awaits Save; the handler acts only when the event reports true.
        /// </summary>
        private async Task UpdateRecruitmentStatus()
        {
            if (_recruitmentDetail != null)
            {
                if (!string.IsNullOrWhiteSpace(CancellationNotes))
                {
                    _recruitmentDetail.ReqCancelNotes = CancellationNotes.Trim();
                }

                if (SelectedSubStatus != null && SelectedSubStatus.Identifier != null)
                {
                    _recruitmentDetail.ReqSubStatus = Convert.ToInt32(SelectedSubStatus.Identifier);
                }

                // Subscribed before Save is awaited so a result raised during the save is still
                // handled.
                _recruitmentDetail.SaveExecuted += (sender, e) =>
                {
                    if (e.Data)
                    {
                        _hideCloseButton = true;

                        if (_statusUpdated != null)
                        {
                            _statusUpdated(true);
                        }
                        else
                        {
                            // The message is addressed with the parent navigation context's ID, or
                            // an empty string when there is no context or parent.
                            Messenger.Default.Send(new EntityChangedMessage<CrewRequirementMainViewModel>(_recruitmentDetail, ChangeTypes.Updated,
                                (NavigationContext != null && NavigationContext.ParentNavigationContext != null) ? NavigationContext.ParentNavigationContext.ID : string.Empty));
                        }

                        // Runs after _hideCloseButton is set, so CanClose already returns true
                        // when closing begins.
                        CloseAfterSave();
                    }
                };

                await _recruitmentDetail.Save();
            }
        }

        private void SaveStatus()
        {
            // Validate evaluates the rules registered in CreateValidation; the save task is
            // started without being awaited.
            if (Validate())
            {
                var task = UpdateRecruitmentStatus();
            }
        }

        /// <summary>
        /// Each rule returns an empty string for no error and only reports one while NotApproved is
        /// selected, demanding non-blank notes and a chosen sub-status; the ContainsKey checks keep
        /// repeated refreshes from adding a rule twice.
        /// </summary>
        private void CreateValidation()
        {
            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => CancellationNotes)))
            {
                ValidationRules.Add(ObservableObject.GetPropertyName(() => CancellationNotes), () =>
                {
                    var error = string.Empty;

                    if (string.IsNullOrWhiteSpace(CancellationNotes) && SelectedStatus != null && SelectedStatus.Identifier == EnumsHelper.GetKeyValue(RecruitmentStatus.NotApproved))
                    {
                        error = "Please enter cancellation notes.";
                    }

                    return error;
                });
            }

            if (!ValidationRules.ContainsKey(ObservableObject.GetPropertyName(() => SelectedSubStatus)))
            {
                ValidationRules.Add(ObservableObject.GetPropertyName(() => SelectedSubStatus), () =>
                {
                    var error = string.Empty;

                    if (SelectedStatus != null && SelectedStatus.Identifier == EnumsHelper.GetKeyValue(RecruitmentStatus.NotApproved)
                    && SelectedSubStatus == null)
                    {
                        error = "Please select sub status.";
                    }

                    return error;
                });
            }
        }

        private async Task GetRecruitmentSubStatus()
        {
            List<Lookup> subStatusList = null;

            try
            {
                // Uses the token created by GetRecruitmentDetails, so both loads are cancelled
                // together.
                subStatusList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(EnumsHelper.GetKeyValue(AttributeDefKeyName.RecruitmentSubStatus), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            { }

            // A null or empty result leaves any earlier SubStatusList in place; otherwise lookups
            // are sorted by LongDescription.
            if (subStatusList != null && subStatusList.Any())
            {
                SubStatusList = subStatusList.OrderBy(x => x.LongDescription).ToList();
            }
        }

        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null)
            {
                // Keys are read with the dictionary indexer, so each of the four must be present;
                // the as casts give null for a value of the wrong type.
                var items = parameter as Dictionary<string, object>;
                _requirementId = items["RequirementId"] as string;
                _allCandidatesAreRejected = items["AllCandidatesAreRejected"] as bool?;
                _statusUpdated = items["Action"] as Action<bool>;
                _isBerthAutoApprove = items["IsBerthAutoApprove"] as bool?;

                await GetRecruitmentDetails();
                await GetRecruitmentSubStatus();
                GetStatusList();

                if (_recruitmentDetail != null)
                {
                    CancellationNotes = _recruitmentDetail.ReqCancelNotes;

                    // StatusId is compared in string form, for example 3 matches a lookup whose
                    // Identifier is "3"; a status missing from the built list yields null.
                    SelectedStatus = StatusList.Where(x => x.Identifier == _recruitmentDetail.StatusId.ToString()).FirstOrDefault();
                    SelectedSubStatus = SubStatusList != null && SubStatusList.Any() ? SubStatusList.Where(x => x.Identifier == _recruitmentDetail.ReqSubStatus.ToString()).FirstOrDefault() : null;

                    if (SelectedStatus == null)
                    {
                        // Falls back to the first choice, which is NotApproved when auto-approve
                        // is on and Pending otherwise, and fires the setter's side effects.
                        SelectedStatus = StatusList.FirstOrDefault();
                    }
                }

                // Rules are registered after preselection, and also when the requirement failed to
                // load.
                CreateValidation();
            }
        }

        public override bool CanClose()
        {
            return _hideCloseButton;
        }

        public override void Cleanup()
        {
            // Lists are cleared before being released, the requirement gets its own Cleanup, and
            // selections and command are dropped before the base cleanup runs.
            if (_statusList != null)
            {
                _statusList.Clear();
                _statusList = null;
            }

            if (_recruitmentDetail != null)
            {
                _recruitmentDetail.Cleanup();
                _recruitmentDetail = null;
            }

            if (_subStatusList != null)
            {
                _subStatusList.Clear();
                _subStatusList = null;
            }

            _selectedStatus = null;
            _selectedSubStatus = null;

            _saveCommand = null;

            base.Cleanup();
        }
    }
}
