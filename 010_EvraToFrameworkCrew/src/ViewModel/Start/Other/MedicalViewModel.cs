/*
 * Shows a crew member's medical history as a tab: it loads the list for the crew id taken from the
 * refresh parameter and keeps one record selected. It opens an add, edit or view dialog, deletes a
 * record after confirmation, and toggles an attachments panel. Refresh stores the parameter, sets
 * the page URL, creates the details view once and then loads the list without awaiting it.
 * Selection changes are broadcast by message and re-evaluate every command. Record updates arrive
 * by message and trigger a reload that tries to reselect the same record by id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;

namespace EvraTo.Framework.Crew.ViewModel.Start.Other
{
    public class MedicalViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// The last parameter that had an entity; OnSelected reuses it to set the URL again, and
        /// Cleanup releases it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private string _crewId;
        /// <summary>
        /// Id of the record to reselect after a reload. It survives the list being cleared, because
        /// the selection setter only stores non-null values.
        /// </summary>
        private string _selectedMedicalHistoryId;
        /// <summary>
        /// Read once in the constructor from the same security key that gates the Edit menu item;
        /// CanEdit depends on it.
        /// </summary>
        private bool _hasRights;
        /// <summary>
        /// At most one dialog exists at a time; Add, Edit and ViewMedicalHistory each clean up the
        /// previous one before creating a new one.
        /// </summary>
        private AddEditMedicalHistoryViewModel _addEditMedicalHistoryDialog;
        private List<CrewMedicalHistoryDetail> _medicalHistoryList;
        private CrewMedicalHistoryDetail _selectedMedicalHistory;
        private List<MenuItem> _medicalContextMenu;
        private MedicalAttachmentDetailsViewModel _detailsView;

        private RelayCommand _addCommand;
        private RelayCommand _editCommand;
        private RelayCommand _deleteCommand;
        private RelayCommand _showAttachmentsCommand;
        private RelayCommand _viewMedicalHistoryCommand;
        #endregion Fields

        #region Property

        public bool HasRights
        {
            get => _hasRights;
            set => Set(() => HasRights, ref _hasRights, value);
        }

        public AddEditMedicalHistoryViewModel AddEditMedicalHistoryDialog
        {
            get => _addEditMedicalHistoryDialog;
            set => Set(() => AddEditMedicalHistoryDialog, ref _addEditMedicalHistoryDialog, value);
        }

        public List<CrewMedicalHistoryDetail> MedicalHistoryList
        {
            get => _medicalHistoryList;
            set => Set(() => MedicalHistoryList, ref _medicalHistoryList, value);
        }

        public CrewMedicalHistoryDetail SelectedMedicalHistory
        {
            get => _selectedMedicalHistory;
            set
            {
                // Set returns false when the value is unchanged, so the id, message and command
                // refresh only happen on a real change.
                if (Set(() => SelectedMedicalHistory, ref _selectedMedicalHistory, value))
                {
                    // A null selection keeps the previous id, so a later reload can still find and
                    // reselect that record.
                    if (value != null)
                    {
                        _selectedMedicalHistoryId = value.MedicalHistoryId;
                    }

                    // The navigation context id is the message token, which limits delivery to
                    // listeners of this tab; without a context the token is an empty string.
                    Messenger.Default.Send(new SelectionMessage<CrewMedicalHistoryDetail>(SelectedMedicalHistory,
                        NavigationContext != null ? NavigationContext.ID : string.Empty));
                    RaisedCommandChanged();
                }
            }
        }

        public List<MenuItem> MedicalContextMenu
        {
            // Built on first access, so the permission checks run only once for the life of this
            // view model.
            get => _medicalContextMenu ?? (_medicalContextMenu = InitialiseContextMenu());
        }

        public MedicalAttachmentDetailsViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public RelayCommand AddCommand
        {
            get => _addCommand ?? (_addCommand = new RelayCommand(Add));
        }

        public RelayCommand EditCommand
        {
            get => _editCommand ?? (_editCommand = new RelayCommand(Edit, CanEdit));
        }

        public RelayCommand DeleteCommand
        {
            get => _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
        }

        public RelayCommand ShowAttachmentsCommand
        {
            get => _showAttachmentsCommand ?? (_showAttachmentsCommand = new RelayCommand(ShowAttachments, CanShowAttachments));
        }

        public RelayCommand ViewMedicalHistoryCommand
        {
            get => _viewMedicalHistoryCommand ?? (_viewMedicalHistoryCommand = new RelayCommand(ViewMedicalHistory, CanViewMedicalHistory));
        }

        #endregion Property

        #region Ctor

        /// <summary>
        /// Updates to a record come in as CrewMedicalHistoryMain messages registered under this
        /// context's id, so only saves made in this tab's context reach EntityUpdated.
        /// </summary>
        public MedicalViewModel(INavigationContext context) : base(context, "MEDICAL HISTORY")
        {
            Messenger.Default.Register<CrewMedicalHistoryMain>(this, context.ID, EntityUpdated);
            HasRights = VMService.ModuleService.GetSecurityKey("Crew", "C1F21FAD-73C3-4A02-956B-6A6897779292").Permission;
        }

        /// <summary>
        /// Design-time constructor: uses the design navigation context and an empty title, and
        /// loads nothing.
        /// </summary>
        public MedicalViewModel() : base(NavigationContext.DesignContext(), "")
        {
            if (IsInDesignMode)
            {

            }
        }

        #endregion Ctor

        #region Command

        /// <summary>
        /// Goes through the lazy command properties, so calling it also creates any command not yet
        /// built; the null checks never skip one.
        /// </summary>
        private void RaisedCommandChanged()
        {
            EditCommand?.RaiseCanExecuteChanged();
            DeleteCommand?.RaiseCanExecuteChanged();
            ShowAttachmentsCommand?.RaiseCanExecuteChanged();
            ViewMedicalHistoryCommand?.RaiseCanExecuteChanged();
        }

        private void Add()
        {
            // Nothing happens until Refresh has supplied a parameter with an entity, because the
            // dialog needs the crew id and department from it.
            if (Parameter != null && Parameter.Entity != null)
            {
                if (AddEditMedicalHistoryDialog != null)
                {
                    AddEditMedicalHistoryDialog.Cleanup();
                    AddEditMedicalHistoryDialog = null;
                }

                // A null record id is passed here, unlike Edit and View, which pass the id of the
                // selected record.
                AddEditMedicalHistoryDialog = new AddEditMedicalHistoryViewModel(null, Parameter.Entity.CrewId, GetForceMedicalDisplayFlag(),
                    false, Parameter.Entity.DepartmentId, Parameter.Entity.DepartmentName, NavigationContext);

                AddEditMedicalHistoryDialog.IsExpanded = true;
            }
        }

        /// <summary>
        /// True when any loaded record has IsForceMedicalDisplay set; false for a null or empty
        /// list.
        /// </summary>
        private bool GetForceMedicalDisplayFlag()
        {
            return MedicalHistoryList != null && MedicalHistoryList.Any(history => history.IsForceMedicalDisplay);
        }

        private void Edit()
        {
            if (SelectedMedicalHistory != null && Parameter != null && Parameter.Entity != null)
            {
                if (AddEditMedicalHistoryDialog != null)
                {
                    AddEditMedicalHistoryDialog.Cleanup();
                    AddEditMedicalHistoryDialog = null;
                }

                // Differs from ViewMedicalHistory only in passing false instead of true as the
                // fourth argument.
                AddEditMedicalHistoryDialog = new AddEditMedicalHistoryViewModel(SelectedMedicalHistory.MedicalHistoryId, Parameter.Entity.CrewId, GetForceMedicalDisplayFlag(),
                    false, Parameter.Entity.DepartmentId, Parameter.Entity.DepartmentName, NavigationContext);

                AddEditMedicalHistoryDialog.IsExpanded = true;
            }
        }

        /// <summary>
        /// Edit needs both the rights flag and a selection; Delete, Show Attachments and View need
        /// only a selection.
        /// </summary>
        private bool CanEdit()
        {
            return HasRights && SelectedMedicalHistory != null;
        }

        private bool CanDelete()
        {
            return SelectedMedicalHistory != null;
        }

        private void Delete()
        {
            VMService.DialogService.Confirm("You are about to delete this record. Would you like to continue?", OnDeleteConfirmed);
        }

        /// <summary>
        /// A null result counts as no, like false; only an explicit true starts the delete.
        /// </summary>
        private void OnDeleteConfirmed(bool? shouldDelete)
        {
            if (shouldDelete == true)
            {
                // Fire-and-forget: the confirmation callback is synchronous, so the task is
                // discarded and DeleteAsync reports its own outcome.
                _ = DeleteAsync();
            }
        }

        private async Task DeleteAsync()
        {
            // Reloads the full record by id; a null result, from no selection, a blank id or a
            // cancelled fetch, ends the delete without any message.
            CrewMedicalHistoryMain crewMedical = await GetCrewMedicalHistory();

            if (crewMedical != null)
            {
                AddIsBusy();

                var resultMedical = default(EvraTo.DataServices.Shared.Contracts.UpdateResponse<CrewMedicalHistoryMain>);

                if (AddEditMedicalHistoryDialog != null)
                {
                    AddEditMedicalHistoryDialog.IsExpanded = false;
                }

                // When the list holds exactly one record, that record is the one being deleted, so
                // the crew's personal detail is updated to show no medical history remains.
                if (MedicalHistoryList != null && MedicalHistoryList.Count() == 1 && crewMedical.CrewPersonalDetail != null)
                {
                    crewMedical.CrewPersonalDetail.CrwMedHistory = false;
                }

                // Deletion is a save with IsCancelled set to 1, not a separate remove call.
                crewMedical.IsCancelled = 1;

                try
                {
                    // On cancellation resultMedical stays null, so the success branch below is
                    // skipped.
                    resultMedical = await VMService.DataService.CrewingDataserviceAPI.SaveCrewMedicalHistoryDetail(crewMedical, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }

                if (resultMedical != null && resultMedical.OperationSuccess)
                {
                    // Clearing the remembered id makes the following reload select the first
                    // remaining record instead of searching for the deleted one.
                    _selectedMedicalHistoryId = null;
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Medical history deleted successfully.");
                    Messenger.Default.Send(new EntityChangedMessage<CrewMedicalHistoryMain>(crewMedical, ChangeTypes.Delete, NavigationContext.ID));
                    await RefreshAsync();
                }
            }
        }

        /// <summary>
        /// Wraps the fetch in the busy counter and returns null if nothing is selected, the id is
        /// blank, or the call is cancelled.
        /// </summary>
        private async Task<CrewMedicalHistoryMain> GetCrewMedicalHistory()
        {
            AddIsBusy();

            CrewMedicalHistoryMain medicalHistory = null;

            try
            {
                if (_selectedMedicalHistory != null && !string.IsNullOrWhiteSpace(_selectedMedicalHistory.MedicalHistoryId))
                {
                    medicalHistory = await VMService.DataService.CrewingDataserviceAPI.GetCrewMedicalHistoryByMedId(SelectedMedicalHistory.MedicalHistoryId, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return medicalHistory;
        }

        private bool CanShowAttachments()
        {
            return SelectedMedicalHistory != null;
        }

        /// <summary>
        /// Does nothing until InitialiseDetailsView has created the panel, which requires a known
        /// crew id.
        /// </summary>
        private void ShowAttachments()
        {
            if (DetailsView != null)
            {
                DetailsView.IsVisible = !DetailsView.IsVisible;
            }
        }

        /// <summary>
        /// Each of the four items is added only when its own security key grants permission, in the
        /// order Edit, Delete, Show Attachments, View; with no permissions the menu is empty.
        /// </summary>
        public List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> contextMenu = new List<MenuItem>();

            // Same key as HasRights in the constructor.
            if (VMService.ModuleService.GetSecurityKey("Crew", "C1F21FAD-73C3-4A02-956B-6A6897779292").Permission)
            {
                contextMenu.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditCommand,
                    DisplaySize = DisplaySize.Small,
                    Icon = new ResourceIcon("EditGeometry")
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "47EEEE94-F7DB-4CAB-83DE-8D724881A759").Permission)
            {
                contextMenu.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    DisplaySize = DisplaySize.Small,
                    Icon = new ResourceIcon("DeleteGeometry")
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "E575305D-1B26-42A1-90AB-0690E3837B7E").Permission)
            {
                contextMenu.Add(new MenuItem()
                {
                    Label = "Show Attachments",
                    Command = ShowAttachmentsCommand,
                    DisplaySize = DisplaySize.Small,
                    Icon = new ResourceIcon("ViewGeometry")
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "1FB5E1C8-CAA7-428B-8796-67B9E76A1952").Permission)
            {
                contextMenu.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewMedicalHistoryCommand,
                    DisplaySize = DisplaySize.Small,
                    Icon = new ResourceIcon("ViewGeometry")
                });
            }

            return contextMenu;
        }

        #endregion Command

        #region Method

        /// <summary>
        /// Remembers the saved record's id so the reload reselects it; a blank id is stored as null
        /// so the first record is chosen instead.
        /// </summary>
        private void EntityUpdated(CrewMedicalHistoryMain message)
        {
            if (message != null)
            {
                _selectedMedicalHistoryId = !string.IsNullOrWhiteSpace(message.MedicalHistoryId) ? message.MedicalHistoryId : null;
                Refresh(Parameter);
            }
        }

        /// <summary>
        /// Handed to the details view as a callback so that attachment changes reload the list with
        /// the current parameter.
        /// </summary>
        private void RefreshSelectedMedicalHistory()
        {
            Refresh(Parameter);
        }

        private void InitialiseDetailsView()
        {
            // Created only once, and only after a crew id is known; later refreshes for another
            // crew keep the existing panel.
            if (_detailsView == null && !string.IsNullOrWhiteSpace(_crewId))
            {
                DetailsView = new MedicalAttachmentDetailsViewModel(NavigationContext, false, _crewId, RefreshSelectedMedicalHistory);
            }
        }

        private void ExtractParameters(BaseScrollItem<CrewWorkingList> parameter)
        {
            // A null parameter or entity leaves the previous crew id in place, so a refresh
            // without a parameter reloads the same crew.
            if (parameter != null && parameter.Entity != null)
            {
                _crewId = parameter.Entity.CrewId;
            }
        }

        private async Task RefreshAsync()
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                AddIsBusy();

                // The old list is dropped before the call so bindings see no list while loading;
                // if the call is cancelled it stays null.
                if (MedicalHistoryList != null)
                {
                    MedicalHistoryList.Clear();
                    MedicalHistoryList = null;
                }

                try
                {
                    MedicalHistoryList = await VMService.DataService.CrewingDataserviceAPI.GetMedicalHistoryListByCrewId(_crewId, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
            }

            // Runs even without a crew id, which then clears the selection of whatever list is
            // present.
            SetSelectedMedicalHistory();
        }

        private void SetSelectedMedicalHistory()
        {
            // Clearing first makes the setter run again for the new selection, so the selection
            // message is sent after every reload.
            SelectedMedicalHistory = null;

            if (MedicalHistoryList != null && MedicalHistoryList.Any())
            {
                // With remembered id "A" and records "B" and "A", record "A" is selected; if "A"
                // is missing the Where yields nothing and the selection stays null rather than
                // falling back to the first record.
                SelectedMedicalHistory = string.IsNullOrWhiteSpace(_selectedMedicalHistoryId)
                    ? MedicalHistoryList.FirstOrDefault()
                    : MedicalHistoryList.Where(item => string.Equals(item.MedicalHistoryId, _selectedMedicalHistoryId)).FirstOrDefault();
            }
        }

        private bool CanViewMedicalHistory()
        {
            return SelectedMedicalHistory != null;
        }

        private void ViewMedicalHistory()
        {
            if (SelectedMedicalHistory != null && Parameter != null && Parameter.Entity != null)
            {
                if (AddEditMedicalHistoryDialog != null)
                {
                    AddEditMedicalHistoryDialog.Cleanup();
                    AddEditMedicalHistoryDialog = null;
                }

                AddEditMedicalHistoryDialog = new AddEditMedicalHistoryViewModel(SelectedMedicalHistory.MedicalHistoryId, Parameter.Entity.CrewId, GetForceMedicalDisplayFlag(),
                    true, Parameter.Entity.DepartmentId, Parameter.Entity.DepartmentName, NavigationContext);

                AddEditMedicalHistoryDialog.IsExpanded = true;
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                // Keys and values describe navigation to the Crew module's BioDataNavItem view
                // with the medical history sub-tab selected for this crew member.
                Dictionary<string, object> urlParameters = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectMedicalHistorySubTab" }
                };

                PageSourceParameters url = new PageSourceParameters()
                {
                    NavigationDetails = new PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = urlParameters
                    }
                };

                SetURL(url);
            }
        }

        /// <summary>
        /// Order matters: the crew id must be extracted before the details view is created, because
        /// that view needs it; the load then runs without being awaited.
        /// </summary>
        public override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
            }

            ExtractParameters(parameter);
            InitialiseDetailsView();
            _ = RefreshAsync();
        }

        protected override void OnSelected()
        {
            base.OnSelected();

            // Re-applies the URL each time the tab is selected again, using the last parameter
            // that had an entity.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        public override void Cleanup()
        {
            // Stops EntityUpdated from running for this instance after cleanup.
            Messenger.Default.Unregister<CrewMedicalHistoryMain>(this, EntityUpdated);

            if (AddEditMedicalHistoryDialog != null)
            {
                AddEditMedicalHistoryDialog.Cleanup();
                AddEditMedicalHistoryDialog = null;
            }

            if (MedicalHistoryList != null)
            {
                MedicalHistoryList.Clear();
                MedicalHistoryList = null;
            }

            if (SelectedMedicalHistory != null)
            {
                // Going through the property sends a selection message with a null selection to
                // listeners.
                SelectedMedicalHistory = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            // Nulling the backing fields lets the lazy getters build fresh commands if this
            // instance is used again.
            _addCommand = null;
            _editCommand = null;
            _deleteCommand = null;
            _showAttachmentsCommand = null;
            _viewMedicalHistoryCommand = null;

            base.Cleanup();
        }

        #endregion Method
    }
}
