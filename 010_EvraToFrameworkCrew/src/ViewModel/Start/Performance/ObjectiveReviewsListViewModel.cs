/*
 * Shows a crew member's objective previews in a tab and lets the user add, edit, view and delete
 * objectives through an embedded add/edit panel. Refresh stores the crew working-list item,
 * publishes a navigation URL and loads previews from the crewing data service into
 * CrewObjectivesPreviews. Selecting a preview re-evaluates the command guards and, while the panel
 * is open and nothing is dirty, reloads the panel for the new selection. The add, edit, view and
 * delete actions ask for confirmation first when the navigation context is dirty, and saves,
 * deletes and messenger notifications end in a new Refresh of base.Parameter. Cleanup drops the
 * messenger registrations, the selection handler and the child objects.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using GalaSoft.MvvmLight.Messaging;
using System;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using System.Threading;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Model;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Crew;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Tab item whose parameter is a scroll item wrapping a CrewWorkingList; only its Entity.CrewId
    /// drives the loading of previews.
    /// </summary>
    public class ObjectiveReviewsListViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region member variable and properties

        /// <summary>
        /// Last valid parameter given to Refresh; kept so OnSelected can republish the URL, and
        /// cleaned up in Cleanup.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        private string _reportRequestId;
        /// <summary>
        /// Crew id from the last Refresh; handed to each new AddEditObjectiveDetailViewModel.
        /// </summary>
        private string _crewId;
        private SpecialisedObservableCollection<CrewObjectivesPreviewViewModel> _crewObjectivesPreviews;
        private List<MenuItem> _contextMenu;
        private bool _isAddEditObjectiveOpen;
        /// <summary>
        /// Panel view model; exists only while the panel is open and is cleaned up and nulled
        /// whenever it is closed or replaced.
        /// </summary>
        private AddEditObjectiveDetailViewModel _addEditObjectiveDetails;

        private GalaSoft.MvvmLight.Command.RelayCommand _printObjectiveCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _addCrewObjectiveCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _editCrewObjectiveCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _editAndViewCommand;
        private GalaSoft.MvvmLight.Command.RelayCommand _deleteCrewObjectiveCommand;
        public SpecialisedObservableCollection<CrewObjectivesPreviewViewModel> CrewObjectivesPreviews
        {
            get
            {
                return _crewObjectivesPreviews;
            }
            set
            {
                Set(() => CrewObjectivesPreviews, ref _crewObjectivesPreviews, value);
            }
        }

        public List<MenuItem> ContextMenu
        {
            get
            {
                // Built on first access only, so the permission checks in InitialiseContextMenu
                // run once for the life of this view model.
                return _contextMenu ?? (_contextMenu = InitialiseContextMenu());
            }
        }
        public bool IsAddEditObjectiveOpen
        {
            get
            {
                return _isAddEditObjectiveOpen;
            }
            set
            {
                // Set returns true only on an actual change, so closing an already closed panel
                // does nothing; an actual close disposes the panel view model.
                if (Set(() => IsAddEditObjectiveOpen, ref _isAddEditObjectiveOpen, value) && value == false)
                {
                    ResetAddEditObjectiveDetails();
                }
            }
        }
        public AddEditObjectiveDetailViewModel AddEditObjectiveDetails
        {
            get
            {
                return _addEditObjectiveDetails;
            }
            set
            {
                Set(() => AddEditObjectiveDetails, ref _addEditObjectiveDetails, value);
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand PrintObjectiveCommand
        {
            get
            {
                // Command fields are created on first use and nulled in Cleanup;
                // RaiseCommandChanges only touches those already created.
                return _printObjectiveCommand ?? (_printObjectiveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(PrintObjective, CanPrintObjective));
            }
        }
        #endregion

        public GalaSoft.MvvmLight.Command.RelayCommand AddCrewObjectiveCommand
        {
            get
            {
                // No CanExecute guard is given, so adding stays enabled with or without a
                // selection.
                return _addCrewObjectiveCommand ?? (_addCrewObjectiveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(AddCrewObjective));
            }
        }
        public GalaSoft.MvvmLight.Command.RelayCommand EditCrewObjectiveCommand
        {
            get
            {
                return _editCrewObjectiveCommand ?? (_editCrewObjectiveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditCrewObjective, CanEditCrewObjective));
            }
        }

        public GalaSoft.MvvmLight.Command.RelayCommand EditAndViewCommand
        {
            get
            {
                return _editAndViewCommand ?? (_editAndViewCommand = new GalaSoft.MvvmLight.Command.RelayCommand(EditAndView, CanEditAndView));
            }
        }
        public GalaSoft.MvvmLight.Command.RelayCommand DeleteCrewObjectiveCommand
        {
            get
            {
                return _deleteCrewObjectiveCommand ?? (_deleteCrewObjectiveCommand = new GalaSoft.MvvmLight.Command.RelayCommand(DeleteCrewObjective, CanDeleteCrewObjective));
            }
        }
        #region Constructor

        public ObjectiveReviewsListViewModel(INavigationContext context)
            : base(context, "REVIEW OBJECTIVES", false)
        {
            // All three registrations end in Refresh(base.Parameter) and ignore their string
            // payloads; Cleanup unregisters with the same tokens, so the token strings there must
            // stay in step with these.
            Messenger.Default.Register<string>(this, base.ID, OnCrewObjectiveItemChanged);
            Messenger.Default.Register<string>(this, "JoiningBriefing" + context.ID, OnJoiningBriefingItemChanged);
            Messenger.Default.Register<string>(this, "AddEditAppraisalSaveObjective" + context.ID, OnAddEditAppraisal);
        }
        /// <summary>
        /// Parameterless constructor for the designer; in design mode it only creates an empty
        /// preview collection and loads nothing.
        /// </summary>
        public ObjectiveReviewsListViewModel()
            : base(NavigationContext.DesignContext(), "REVIEW OBJECTIVES", false)
        {
            if (base.IsInDesignMode)
            {
                CrewObjectivesPreviews = new SpecialisedObservableCollection<CrewObjectivesPreviewViewModel>(NavigationContext);
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Null parameters or entities are ignored and leave current state. The method is async
        /// void, so message handlers cannot await it; a blank CrewId still stores the parameter and
        /// URL but leaves the previous previews in place.
        /// </summary>
        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                this._crewId = _refreshParameter.Entity.CrewId;
                if (!string.IsNullOrWhiteSpace(this._crewId))
                {
                    await SetCrewObjectivesPreviewsAsync(_crewId);
                }
            }
        }
        /// <summary>
        /// Republishes this tab's URL each time it is selected, once Refresh has stored a valid
        /// parameter.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Builds page-source parameters targeting the Crew module's BioDataNavItem view, carrying
        /// the crew id and names plus a NavigateSelectedTab value naming this sub-tab, and hands
        /// them to SetURL.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<EvraTo.DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> param = new Dictionary<string, object>()
                {
                    {"CrewId", parameter.Entity.CrewId},
                    {"CrewForeName", parameter.Entity.CrewForeName},
                    {"CrewLastName", parameter.Entity.CrewSurName},
                    {"NavigateSelectedTab", "SelectReviewObjectivesSubTab"}
                };

                EvraTo.Framework.Common.Model.PageSourceParameters pageSourceParameters = new EvraTo.Framework.Common.Model.PageSourceParameters()
                {
                    NavigationDetails = new EvraTo.Framework.Common.Model.PageSourceNavigationDetails()
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };

                SetURL(pageSourceParameters);
            }
        }
        #region Print Objective

        private bool CanPrintObjective()
        {
            return true;
        }

        private void PrintObjective()
        {
        }

        #endregion

        #region CrewObjectives Events
        /// <summary>
        /// Clears the existing collection or creates it, then fetches previews for crewId with only
        /// CrewId set, using the current cancellation token.
        /// </summary>
        private async Task SetCrewObjectivesPreviewsAsync(string crewId)
        {
            if (CrewObjectivesPreviews != null)
            {
                CrewObjectivesPreviews.Reset();
            }
            if (CrewObjectivesPreviews == null)
            {
                CrewObjectivesPreviews = new SpecialisedObservableCollection<CrewObjectivesPreviewViewModel>(this.NavigationContext);
                // The handler is attached only when the collection is created here, matching the
                // single detach in Cleanup.
                CrewObjectivesPreviews.OnSelectedItemChanged += OnCrewObjectiveSelectedItemChanged;
            }
            List<CrewObjectivesPreview> response = null;

            // AddIsBusy is paired with RemoveIsBusy in finally so the busy indicator is released
            // even when the call throws.
            AddIsBusy();
            try
            {
                // On cancellation response stays null and the collection stays empty after the
                // Reset; other exceptions propagate once RemoveIsBusy has run.
                response = await VMService.DataService.CrewingDataserviceAPI.GetCrewObjectivesPreviewListByCrewId(new EvraTo.Framework.Common.Model.Crew.GetCrewObjectivesPreviewListRequest()
                {
                    CrewId = crewId,
                    CojId = null,
                    SetId = null
                }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Null or empty responses add nothing; each preview is wrapped in its own
            // CrewObjectivesPreviewViewModel sharing this navigation context.
            if (CrewObjectivesPreviews != null && response != null && response.Any())
            {
                CrewObjectivesPreviews.AddRange(response.Select(x => new CrewObjectivesPreviewViewModel(x, base.NavigationContext)));
            }
        }
        /// <summary>
        /// Edit and Delete are both gated on the same Crew security key; without that permission
        /// the menu is empty.
        /// </summary>
        protected List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> crewingMenuItems = new List<MenuItem>();


            if (VMService.ModuleService.GetSecurityKey("Crew", "9A5A7409-F45B-4CF5-8132-F979C8D62582").Permission)
            {
                crewingMenuItems.Add(new MenuItem { Label = "Edit", Command = this.EditCrewObjectiveCommand, Icon = new Common.Model.Icons.ResourceIcon("EditGeometry") });
            }


            if (VMService.ModuleService.GetSecurityKey("Crew", "9A5A7409-F45B-4CF5-8132-F979C8D62582").Permission)
            {
                crewingMenuItems.Add(new MenuItem { Label = "Delete", Command = this.DeleteCrewObjectiveCommand, Icon = new Common.Model.Icons.ResourceIcon("DeleteGeometry") });
            }

            return crewingMenuItems;
        }
        /// <summary>
        /// Runs on every selection change: refreshes the Edit, Delete and EditAndView guards, then,
        /// if the panel is open, the context is not dirty and EditAndView has been created, reloads
        /// the panel for the new selection without prompting.
        /// </summary>
        void OnCrewObjectiveSelectedItemChanged(CrewObjectivesPreviewViewModel selectedItem)
        {
            RaiseCommandChanges();

            if (this.IsAddEditObjectiveOpen && this.NavigationContext != null && this.NavigationContext.IsDirty == false && _editAndViewCommand != null)
            {
                this._editAndViewCommand.Execute(null);
            }
        }

        void RaiseCommandChanges()
        {
            if (_editCrewObjectiveCommand != null)
            {
                _editCrewObjectiveCommand.RaiseCanExecuteChanged();
            }
            if (_deleteCrewObjectiveCommand != null)
            {
                _deleteCrewObjectiveCommand.RaiseCanExecuteChanged();
            }
            if (_editAndViewCommand != null)
            {
                _editAndViewCommand.RaiseCanExecuteChanged();
            }
        }
        /// <summary>
        /// A preview is editable only when selected and its SourceTypeId differs from the Port
        /// source type. A null SourceTypeId falls back to the Port id, so GetValueOrDefault returns
        /// that id, the comparison is equal and the result is false.
        /// </summary>
        bool CanEditCrewObjective()
        {

            int portApparisalSourceTypeId = int.Parse(EnumsHelper.GetKeyValue(ApparisalSourceType.Port));
            return this.CrewObjectivesPreviews != null && this.CrewObjectivesPreviews.SelectedItem != null
                    && this.CrewObjectivesPreviews.SelectedItem.SourceTypeId.GetValueOrDefault(portApparisalSourceTypeId) != portApparisalSourceTypeId;

        }

        /// <summary>
        /// With unsaved changes the user must confirm before the panel is recreated for the
        /// selected objective's CojId; declining leaves everything unchanged.
        /// </summary>
        void EditCrewObjective()
        {
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All the changes will be lost. Do you want to continue?", isConfirmed =>
                {
                    if (isConfirmed == true)
                    {
                        CreateAddEditObjectiveDetails(this.CrewObjectivesPreviews.SelectedItem.CojId, true);
                    }
                });
            }
            else
            {
                CreateAddEditObjectiveDetails(this.CrewObjectivesPreviews.SelectedItem.CojId, true);
            }
        }

        /// <summary>
        /// Unlike edit and delete, this only needs a selection, so Port-sourced objectives can
        /// still be opened in the panel.
        /// </summary>
        bool CanEditAndView()
        {
            return this.CrewObjectivesPreviews != null && this.CrewObjectivesPreviews.SelectedItem != null;
        }

        void EditAndView()
        {
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All the changes will be lost. Do you want to continue?", isConfirmed =>
                {
                    if (isConfirmed == true)
                    {
                        CreateAddEditObjectiveDetails(this.CrewObjectivesPreviews.SelectedItem.CojId, true);
                    }
                });
            }
            else
            {
                CreateAddEditObjectiveDetails(this.CrewObjectivesPreviews.SelectedItem.CojId, true);
            }
        }
        /// <summary>
        /// Same confirmation flow as editing, but the panel is created with a null CojId instead of
        /// the selected one.
        /// </summary>
        void AddCrewObjective()
        {
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All the changes will be lost. Do you want to continue?", isConfirmed =>
                {
                    if (isConfirmed == true)
                    {
                        CreateAddEditObjectiveDetails(null, true);
                    }
                });
            }
            else
            {
                CreateAddEditObjectiveDetails(null, true);
            }
        }
        /// <summary>
        /// Same rule as CanEditCrewObjective; ExecuteDeleteCrewObjective calls it again at the
        /// moment of deletion.
        /// </summary>
        bool CanDeleteCrewObjective()
        {
            int portApparisalSourceTypeId = int.Parse(EnumsHelper.GetKeyValue(ApparisalSourceType.Port));
            return this.CrewObjectivesPreviews != null && this.CrewObjectivesPreviews.SelectedItem != null
                     && this.CrewObjectivesPreviews.SelectedItem.SourceTypeId.GetValueOrDefault(portApparisalSourceTypeId) != portApparisalSourceTypeId;
        }

        void DeleteCrewObjective()
        {
            if (this.NavigationContext != null && this.NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("All the changes will be lost. Do you want to continue?", isConfirmed =>
                {
                    if (isConfirmed == true)
                    {
                        ExecuteDeleteCrewObjective();
                    }
                });
            }
            else
            {
                ExecuteDeleteCrewObjective();
            }
        }
        private void ExecuteDeleteCrewObjective()
        {
            // Closes the add/edit panel first, which also cleans up its view model through the
            // property setter.
            this.IsAddEditObjectiveOpen = false;
            // The guard is checked again because the unsaved-changes confirmation may finish after
            // the selection changed; a failing guard gives a null id and no dialog.
            string cojId = CanDeleteCrewObjective() ? this.CrewObjectivesPreviews.SelectedItem.CojId : null;

            if (!string.IsNullOrWhiteSpace(cojId))
            {
                this.VMService.DialogService.Confirm(new DialogParameters()
                {
                    Content = "Are you sure you want to delete the selected Objective details?",
                    Closed = new Action<bool?>(
                        (isConfirm) =>
                        {
                            if (isConfirm.GetValueOrDefault())
                            {
                                // Replaces the current cancellation token with a new one before
                                // starting the delete; the task is not awaited, so the dialog
                                // callback returns at once.
                                ReleaseCurrentCancelationToken();
                                var deleteTask = DeleteCrewObjectiveAsync(cojId, CreateCurrentCancelationToken());
                            }
                        })

                });

            }
        }

        /// <summary>
        /// Sends the single CojId in a list to the delete call. A cancelled call leaves
        /// isSuccessful false and so shows the error alert; success shows an information alert and
        /// reloads through Refresh(base.Parameter).
        /// </summary>
        private async Task DeleteCrewObjectiveAsync(string cojId, CancellationToken token)
        {
            bool isSuccessful = false;
            AddIsBusy();
            try
            {
                isSuccessful=await VMService.DataService.CrewingDataserviceAPI.DeleteOfficeCrewObjective(new List<string>() { cojId }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (isSuccessful)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Objective details deleted successfully.");
                Refresh(base.Parameter);
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Information, "Error occured while deleting objective deltails.");
            }
        }

        /// <summary>
        /// The string payload is not used; any message on this view model's ID reloads the list.
        /// </summary>
        private void OnCrewObjectiveItemChanged(string cahId)
        {
            Refresh(base.Parameter);
        }

        /// <summary>
        /// Cleans up the panel view model and nulls it, so the bound view sees no panel.
        /// </summary>
        private void ResetAddEditObjectiveDetails()
        {
            if (AddEditObjectiveDetails != null)
            {
                AddEditObjectiveDetails.Cleanup();
                AddEditObjectiveDetails = null;
            }
        }
        /// <summary>
        /// The current panel is always discarded first. The backing field is written directly and
        /// the change raised by hand, so the setter's close logic does not run a second time when
        /// isOpen is false.
        /// </summary>
        private void CreateAddEditObjectiveDetails(string cojId, bool isOpen)
        {
            ResetAddEditObjectiveDetails();
            this._isAddEditObjectiveOpen = isOpen;
            RaisePropertyChanged(() => IsAddEditObjectiveOpen);

            if (isOpen)
            {
                // The new panel gets the crew id from the last Refresh and OnCloseAddEdit as its
                // close callback; its load runs on a new cancellation token and is not awaited.
                this.AddEditObjectiveDetails = new AddEditObjectiveDetailViewModel(NavigationContext, this._crewId, OnCloseAddEdit);
                ReleaseCurrentCancelationToken();
                var t = AddEditObjectiveDetails.RefreshAsync(cojId, CreateCurrentCancelationToken());

            }
        }

        /// <summary>
        /// Callback handed to each panel: it closes the panel, and a non-blank CojId also reloads
        /// the list.
        /// </summary>
        private void OnCloseAddEdit(string cojId)
        {
            IsAddEditObjectiveOpen = false;

            if (!string.IsNullOrWhiteSpace(cojId))
            {
                Refresh(base.Parameter);
            }
        }

        private void OnJoiningBriefingItemChanged(string setId)
        {
            Refresh(base.Parameter);
        }

        private void OnAddEditAppraisal(string cahId)
        {
            Refresh(base.Parameter);
        }
        #endregion
        #endregion
        #region Cleanup
        /// <summary>
        /// Unregisters with the same tokens as the constructor; the context-based ones are skipped
        /// when NavigationContext is null. The selection handler is detached before the collection
        /// is cleaned up, and command fields are nulled so their getters would build new commands.
        /// </summary>
        public override void Cleanup()
        {
            if (this.NavigationContext != null)
            {
                Messenger.Default.Unregister<string>(this, "JoiningBriefing" + this.NavigationContext.ID, OnJoiningBriefingItemChanged);
                Messenger.Default.Unregister<string>(this, "AddEditAppraisalSaveObjective" + this.NavigationContext.ID, OnAddEditAppraisal);
            }
            Messenger.Default.Unregister<string>(this, base.ID, OnCrewObjectiveItemChanged);
            if (CrewObjectivesPreviews != null)
            {
                CrewObjectivesPreviews.OnSelectedItemChanged -= OnCrewObjectiveSelectedItemChanged;
                CrewObjectivesPreviews.Cleanup();
                CrewObjectivesPreviews = null;
            }
            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            _editCrewObjectiveCommand = null;
            _addCrewObjectiveCommand = null;
            _printObjectiveCommand = null;
            _deleteCrewObjectiveCommand = null;
            _editAndViewCommand = null;
            base.Cleanup();

        }
        #endregion
    }
}
