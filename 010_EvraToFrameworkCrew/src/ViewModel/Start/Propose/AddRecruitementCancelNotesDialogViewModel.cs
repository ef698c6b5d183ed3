/*
 * Collects cancellation notes and a sub-status for cancelling a recruitment request against a
 * berth. RefreshAsync loads the recruitment sub-status list and reads the caller's callback and
 * the berth auto-approve flag from a dictionary parameter. It then preselects a default sub-status
 * and registers the notes and sub-status validation rules. Add validates, sends the trimmed notes
 * and numeric sub-status id to the callback, and closes, while Close sends nulls to the same
 * callback.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Crew.ViewModel.Start.Propose
{
    public class AddRecruitementCancelNotesDialogViewModel : BaseNavigationViewModel
    {
        #region Properties & Command

        #region Properties

        /// <summary>
        /// Receives the notes and the sub-status identifier as an int; both are null when the
        /// dialog is closed without adding.
        /// </summary>
        private Action<string, int?> _addCancellationNotes;
        private string _cancellationNotes;
        private bool? _isBerthAutoApprove;
        private string _recruitmentImportantMessage;
        private List<Lookup> _subStatusList;
        private Lookup _selectedSubStatus;
        private RelayCommand _addCommand;

        public string CancellationNotes
        {
            get { return _cancellationNotes; }
            set { Set(() => CancellationNotes, ref _cancellationNotes, value); }
        }

        public bool? IsBerthAutoApprove
        {
            get { return _isBerthAutoApprove; }
            set { Set(() => IsBerthAutoApprove, ref _isBerthAutoApprove, value); }
        }

        public string RecruitmentImportantMessage
        {
            get { return _recruitmentImportantMessage; }
            set { Set(() => RecruitmentImportantMessage, ref _recruitmentImportantMessage, value); }
        }

        public List<Lookup> SubStatusList
        {
            get { return _subStatusList; }
            set { Set(() => SubStatusList, ref _subStatusList, value); }
        }

        public Lookup SelectedSubStatus
        {
            get { return _selectedSubStatus; }
            set { Set(() => SelectedSubStatus, ref _selectedSubStatus, value); }
        }
        #endregion

        #region Command

        public RelayCommand AddCommand
        {
            get
            {
                // There is no CanExecute predicate, so the command is always enabled and
                // validation inside AddCancellationNotes decides whether anything happens.
                return _addCommand ?? (_addCommand = new RelayCommand(
                                           AddCancellationNotes));
            }
        }
        #endregion

        #endregion

        #region Constructor

        public AddRecruitementCancelNotesDialogViewModel()
            : base("Add Cancellation Notes", "Add Cancellation Notes", null)
        {

        }
        #endregion     
        #region in memory methods
        /// <summary>
        /// Relies on the rules from CreateValidation for a non-blank note and a selected
        /// sub-status. Convert.ToInt32 parses the lookup's string Identifier, for example "4"
        /// becomes 4.
        /// </summary>
        private void AddCancellationNotes()
        {
            if (Validate())
            {
                _addCancellationNotes(CancellationNotes.Trim(), Convert.ToInt32(SelectedSubStatus.Identifier));
                CloseAfterSave();
            }
        }
        #region Validation

        /// <summary>
        /// Each rule is added once under the property name and returns an empty string while its
        /// field is filled.
        /// </summary>
        private void CreateValidation()
        {
            if (!ValidationRules.ContainsKey(nameof(CancellationNotes)))
            {
                ValidationRules.Add(nameof(CancellationNotes),
                     () =>
                     {
                         string tempError = string.Empty;
                         if (string.IsNullOrWhiteSpace(CancellationNotes))
                         {
                             tempError = "Please enter cancellation notes.";
                         }
                         return tempError;
                     });
            }

            if (!ValidationRules.ContainsKey(nameof(SelectedSubStatus)))
            {
                ValidationRules.Add(nameof(SelectedSubStatus),
                     () =>
                     {
                         string tempError = string.Empty;
                         if (SelectedSubStatus == null)
                         {
                             tempError = "Please select sub status.";
                         }
                         return tempError;
                     });
            }

        }
        #endregion

        #endregion

        #region Async Methods

        

        /// <summary>
        /// To Get the Recruitment Sub Status
        /// </summary>
        private async Task GetRecruitmentSubStatus()
        {
            List<Lookup> subStatusList = null;
            try
            {
                // A swallowed cancellation leaves the list null, and the check below then leaves
                // SubStatusList unchanged.
                subStatusList = await VMService.DataService.SSSharedAPI.GetAttributeDefKeyValue(AttributeDefKeyName.CrewRecruitSubStatus.GetKeyValue(), GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            if (subStatusList != null && subStatusList.Any())
            {
                // Sorted by LongDescription, and assigned only when the service returned at least
                // one item.
                SubStatusList = subStatusList.OrderBy(x => x.LongDescription).ToList();
            }

        }

        #endregion
        public override async Task RefreshAsync(object parameter)
        {
            if (parameter != null && parameter is Dictionary<string, object>)
            {
                Dictionary<string, object> param = parameter as Dictionary<string, object>;

                if (param != null)
                {
                    // Loaded before the defaults below, because preselection needs the populated
                    // SubStatusList.
                    await GetRecruitmentSubStatus();

                    if (param.ContainsKey("Action"))
                    {
                        _addCancellationNotes = param["Action"] as Action<string, int?>;
                    }
                    if (param.ContainsKey("IsBerthAutoApprove"))
                    {
                        // A missing or non-bool value becomes null, and null chooses the message
                        // without the auto-approval sentence.
                        IsBerthAutoApprove = param["IsBerthAutoApprove"] as bool?;
                        RecruitmentImportantMessage = IsBerthAutoApprove == null || !IsBerthAutoApprove.Value ? "The recruitment request against the berth will be cancelled. Kindly enter the cancellation reason for the same." : "The selected berth is set for auto approval. The recruitment request against the berth will be cancelled. Kindly enter the cancellation reason for the same.";
                    }
                    if (SubStatusList != null && SubStatusList.Any())
                    {
                        if (IsBerthAutoApprove != null && IsBerthAutoApprove.Value)
                        {
                            // An auto-approving berth preselects the item whose Identifier is "4";
                            // when none exists SelectedSubStatus becomes null and the sub-status
                            // rule reports it.
                            SelectedSubStatus = SubStatusList.Where(x => x.Identifier == "4").FirstOrDefault();

                        }
                        else
                        {
                            if (VMService.ModuleService.GlobalSettings != null)
                            {
                                // The global default is matched as text against Identifier; when
                                // GlobalSettings is null nothing is preselected.
                                string defaultStatus = VMService.ModuleService.GlobalSettings.CrewRecruitementDefaultSubStatus.ToString();
                                SelectedSubStatus = SubStatusList.Where(x => x.Identifier == defaultStatus).FirstOrDefault();
                            }
                        }
                    }

                }

            }
            // Runs for every parameter, including non-dictionary ones, so the rules exist before
            // Add can validate.
            CreateValidation();
        }

        public override void Close()
        {

            // Signals cancellation to the caller by passing null for both notes and sub-status
            // before the base close.
            _addCancellationNotes(null, null);

            base.Close();
        }

        #region Dispose

        /// <summary>
        /// Clears the sub-status list and selection and drops the command and callback before base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            _addCommand = null;
            _addCancellationNotes = null;

            if (_subStatusList != null)
            {
                _subStatusList.Clear();
                _subStatusList = null;
            }
            _selectedSubStatus = null;
            base.Cleanup();
        }

        #endregion
    }
}
