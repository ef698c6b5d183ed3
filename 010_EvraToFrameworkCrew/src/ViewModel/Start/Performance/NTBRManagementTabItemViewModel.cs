/*
 * Lists the NTBR records of one crew member and manages them from a tab. Refresh loads the crew's
 * records from the crewing API, wraps each in an NTBRDetailsResponseViewModel and selects the
 * first. It also builds an NTBRManagementAttachmentViewModel whose first details-menu command
 * becomes the Show Attachment action. Changing the selection broadcasts a SelectionMessage and
 * re-evaluates whether the commands can run. Add, Edit and View open one shared
 * AddEditCrewNTBRDetailsDialogViewModel through UpdateIsExpanded, and its save callback patches
 * the list in place. Delete, after confirmation, sends the record back with NTNCancelled set.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Model;
using EvraTo.Framework.Crew.ViewModel.EntityWrapper;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class NTBRManagementTabItemViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Private Fields

        /// <summary>
        /// The last parameter that carried a crew entity. OnSelected reuses it to register the page
        /// URL again, and Cleanup disposes it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;

        /// <summary>
        /// Crew id taken from the last valid refresh parameter. Every API call and every dialog
        /// parameter in this class is scoped to it.
        /// </summary>
        private String _crewId;

        private MenuItem _nTBRContextMenu;

        /// <summary>
        /// Attachment panel that is rebuilt on each valid refresh. It receives RefreshSelectedNTBR
        /// as its callback and supplies ShowAttachmentCommand.
        /// </summary>
        private NTBRManagementAttachmentViewModel _detailsView;

        private NTBRDetails _nTBRRequest;

        private SpecialisedObservableCollection<NTBRDetailsResponseViewModel> _nTBRDetailsList;

        private NTBRDetailsResponseViewModel _nTBRDetailsListSelectedItem;

        private AddEditCrewNTBRDetailsDialogViewModel _addEditCrewNTBRDetailsDialog;

        /// <summary>
        /// Only UpdateIsExpanded writes this field, and that method also creates and disposes the
        /// add/edit dialog.
        /// </summary>
        private bool _isExpanded;

        private RelayCommand _addCommand;

        private RelayCommand _editCommand;

        private RelayCommand _viewNTBRCommand;

        private RelayCommand _showAttachmentCommand;

        private RelayCommand _deleteNTBRCommand;

        #endregion Private Fields

        #region Public Properties

        public MenuItem NTBRContextMenu
        {
            get => _nTBRContextMenu;
            set => Set(() => NTBRContextMenu, ref _nTBRContextMenu, value);
        }

        public NTBRManagementAttachmentViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        public NTBRDetails NTBRRequest
        {
            get => _nTBRRequest;
            set => Set(() => NTBRRequest, ref _nTBRRequest, value);
        }

        public SpecialisedObservableCollection<NTBRDetailsResponseViewModel> NTBRDetailsList
        {
            get => _nTBRDetailsList;
            set => Set(() => NTBRDetailsList, ref _nTBRDetailsList, value);
        }

        public NTBRDetailsResponseViewModel NTBRDetailsListSelectedItem
        {
            get => _nTBRDetailsListSelectedItem;
            set
            {
                // Set returns true only when the value actually changes, so selecting the same
                // item again sends no message.
                if (Set(() => NTBRDetailsListSelectedItem, ref _nTBRDetailsListSelectedItem, value))
                {
                    // Clearing the selection to null neither sends a message nor re-evaluates the
                    // commands.
                    if (NTBRDetailsListSelectedItem != null)
                    {
                        // The message goes through the default messenger and carries the selected
                        // entity together with the navigation context ID.
                        Messenger.Default.Send(new SelectionMessage<NTBRDetailsResponse>(NTBRDetailsListSelectedItem.Entity, NavigationContext.ID));

                        RaiseCommandChanges();
                    }
                }
            }
        }

        public AddEditCrewNTBRDetailsDialogViewModel AddEditCrewNTBRDetailsDialog
        {
            get => _addEditCrewNTBRDetailsDialog;
            set => Set(() => AddEditCrewNTBRDetailsDialog, ref _addEditCrewNTBRDetailsDialog, value);
        }

        public bool IsExpanded => _isExpanded;

        #endregion

        /// <summary>
        /// Add has no can-execute check, so it stays enabled even when no record is selected.
        /// </summary>
        public RelayCommand AddNTBRCommand => _addCommand ?? (_addCommand = new RelayCommand(AddCrewNTBR));

        public RelayCommand EditNTBRCommand => _editCommand ?? (_editCommand = new RelayCommand(EditNTBR, CanEditNTBR));

        public RelayCommand ViewNTBRCommand => _viewNTBRCommand ?? (_viewNTBRCommand = new RelayCommand(ViewNTBR, CanViewNTBR));

        /// <summary>
        /// Unlike the other commands, this one is not created lazily. Refresh assigns it from the
        /// details panel's menu.
        /// </summary>
        public RelayCommand ShowAttachmentCommand
        {
            get => _showAttachmentCommand;
            set => Set(() => ShowAttachmentCommand, ref _showAttachmentCommand, value);
        }

        public RelayCommand DeleteNTBRCommand => _deleteNTBRCommand ?? (_deleteNTBRCommand = new RelayCommand(DeleteNTBR, CanDeleteNTBR));

        #region Constructor
        public NTBRManagementTabItemViewModel(INavigationContext context)
            : base(context, "NTBR", false)
        { }
        #endregion
        #region Initialise Methods

        /// <summary>
        /// The list is created before base initialisation so that Refresh can add to it straight
        /// away.
        /// </summary>
        public override void Initialise()
        {
            NTBRDetailsList = new SpecialisedObservableCollection<NTBRDetailsResponseViewModel>();
            base.Initialise();
        }

        #endregion Initialise Methods

        #region Refresh Methods
        /// <summary>
        /// Refreshes the current crew information
        /// </summary>
        public async override void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {

            // Any open add/edit dialog is collapsed and disposed before another crew's records are
            // loaded.
            UpdateIsExpanded(false, null);
            ReleaseCurrentCancelationToken();
            // This load runs under a fresh token, taken after the previous one is released.
            var token = GetCurrentCancellationToken();
            if (NTBRDetailsList != null && NTBRDetailsList.Any())
            {
                NTBRDetailsList.Clear();
            }
            if (NTBRDetailsListSelectedItem != null)
            {
                NTBRDetailsListSelectedItem = null;
            }
            // Without a crew entity, the list stays empty and the previous crew id, details panel
            // and refresh parameter are kept. Only the menu and the command states are rebuilt.
            if (parameter != null && parameter.Entity != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                _crewId = parameter.Entity.CrewId;
                // A new attachment panel is created per refresh. Its callback updates the selected
                // row's attachment count after attachment changes.
                DetailsView = new NTBRManagementAttachmentViewModel(NavigationContext, false, RefreshSelectedNTBR, _crewId);
                if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                {
                    // Show Attachment reuses the command of the first entry in the details panel's
                    // menu.
                    ShowAttachmentCommand = DetailsView.ShowDetailsMenu.First().Command;
                }

                List<NTBRDetailsResponse> result = null;
                if (_crewId != null)
                {
                    AddIsBusy();
                    try
                    {
                        // No NTNId is passed here, unlike RefreshSelectedItem, which narrows the
                        // same call to a single record.
                        result = await VMService.DataService.SSCrewingAPI.GetNTBRDetailsByCrewId(token, _crewId, null);
                    }
                    catch (OperationCanceledException)
                    { }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                if (result != null && result.Any())
                {
                    NTBRDetailsList.AddRange(result.Select(item => new NTBRDetailsResponseViewModel(item, NavigationContext, true)).ToList());
                    // Selecting the first row goes through the property setter, so it sends a
                    // SelectionMessage and refreshes the command states.
                    NTBRDetailsListSelectedItem = NTBRDetailsList.FirstOrDefault();
                }
                // The base refresh runs only when the parameter carried a crew entity.
                base.Refresh(parameter);
            }

            // The menu is rebuilt on every refresh so that it binds to the ShowAttachmentCommand
            // instance just taken from the new details panel.
            CreateNTBRActions();
            RaiseCommandChanges();

        }

        /// <summary>
        /// When the tab is selected again, the URL of the last loaded crew is registered once more.
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {

                // These parameters carry the crew id and names, plus a NavigateSelectedTab value
                // naming this sub-tab, for the Crew module's BioDataNavItem view.
                var param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "SelectNTBRSubTab" }
                };

                PageSourceParameters url = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = param
                    }
                };

                // Set the URL reference
                SetURL(url);
            }
        }

        public void CreateNTBRActions()
        {
            // This local variable shadows the property. The menu is filled completely and then
            // assigned once at the end.
            var NTBRContextMenu = new MenuItem();

            // Each entry is added only when its security key grants permission, so the menu can
            // end up with no entries at all.
            if (VMService.ModuleService.GetSecurityKey("Crew", "ADF283C2-7D12-47B1-A2F9-DB0E0A157200").Permission)
            {
                NTBRContextMenu.Items.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditNTBRCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "AC810816-97E9-4B53-A856-C27AFB16C789").Permission)
            {
                NTBRContextMenu.Items.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteNTBRCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "B8C89472-D3EF-4B8C-A357-81430104CC3E").Permission)
            {
                NTBRContextMenu.Items.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewNTBRCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "D7BF40FF-3D72-4B5F-B782-0BB853278729").Permission)
            {
                NTBRContextMenu.Items.Add(new MenuItem
                {
                    Label = "Show Attachment",
                    Command = ShowAttachmentCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 15
                });
            }

            this.NTBRContextMenu = NTBRContextMenu;
        }

        /// <summary>
        /// Callback from the attachment panel; it does nothing when no row with an NTNId is
        /// selected.
        /// </summary>
        private void RefreshSelectedNTBR()
        {
            if (NTBRDetailsListSelectedItem != null && !String.IsNullOrWhiteSpace(NTBRDetailsListSelectedItem.NTNId))
            {
                RefreshSelectedItem(NTBRDetailsListSelectedItem.NTNId);
            }
        }

        /// <summary>
        /// Fetches only the given record and copies just its AttachmentCount onto the current
        /// selection; the row's other fields are left as they are.
        /// </summary>
        private async void RefreshSelectedItem(string nTNId)
        {
            if (!string.IsNullOrWhiteSpace(nTNId) && !string.IsNullOrEmpty(_crewId))
            {
                List<NTBRDetailsResponse> result = null;
                AddIsBusy();
                try
                {
                    // This call uses the token currently held rather than a new one.
                    result = await VMService.DataService.SSCrewingAPI.GetNTBRDetailsByCrewId(GetCurrentCancellationToken(), _crewId, nTNId);
                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null && result.Any())
                {
                    if (NTBRDetailsListSelectedItem != null)
                    {
                        NTBRDetailsListSelectedItem.AttachmentCount = result.First().AttachmentCount;
                    }
                }
            }
        }

        /// <summary>
        /// The commands are created lazily on first access, so a command that was never read is
        /// skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editCommand != null)
                _editCommand.RaiseCanExecuteChanged();
            if (_viewNTBRCommand != null)
                _viewNTBRCommand.RaiseCanExecuteChanged();
            if (_deleteNTBRCommand != null)
                _deleteNTBRCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Traced: while collapsed, a call with (true, parameter) finds a change and refreshes the
        /// dialog. A second call with (true, another parameter) finds no change and does not
        /// refresh it again. A call with (false, null) while open disposes the dialog and sets it
        /// to null.
        /// </summary>
        private void UpdateIsExpanded(bool value, AddEditCrewNTBRDetailsDialogParameter parameter)
        {
            var isChanged = _isExpanded != value;
            // This runs before the checks, so a collapsed-to-collapsed call such as the one in
            // Refresh creates a dialog that stays in place.
            EnsureAddEditCrewNTBRDetailsDialogInit();

            if (isChanged && value && parameter != null)
            {
                AddEditCrewNTBRDetailsDialog.Refresh(parameter);
            }

            if (isChanged && !value && AddEditCrewNTBRDetailsDialog != null)
            {
                AddEditCrewNTBRDetailsDialog.Cleanup();
                AddEditCrewNTBRDetailsDialog = null;
            }

            _isExpanded = value;
            // The notification is raised even when the value did not change.
            RaisePropertyChanged(() => IsExpanded);
        }

        private bool CanDeleteNTBR()
        {
            return NTBRDetailsList != null && NTBRDetailsListSelectedItem != null;
        }

        /// <summary>
        /// The confirmation dialog is asynchronous, so the actual delete runs later inside its
        /// Closed callback.
        /// </summary>
        private void DeleteNTBR()
        {
            if (CanDeleteNTBR())
            {
                //Ask for confirmation
                var parameters = new DialogParameters
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "You are about to delete this record. Would you like to continue?",
                    Closed = async response =>
                    {
                        // A null or negative answer ends here and removes one busy indicator.
                        if (response == null || !response.Value || response == false)
                        { RemoveIsBusy(); return; }
                        await DeleteNTBRAsync();
                    }

                };
                // Show message to user
                VMService.DialogService.Confirm(parameters);
            }
        }

        private async Task DeleteNTBRAsync()
        {
            // Each delete runs under its own newly created token.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            UpdateResponse<NTBRDetailsResponse> result = null;

            if (NTBRDetailsListSelectedItem != null && !String.IsNullOrEmpty(_crewId))
            {
                AddIsBusy();
                try
                {
                     // The record is not removed on the server. It is sent through the add/edit
                     // endpoint with NTNCancelled set to true.
                     result = await VMService.DataService.SSCrewingAPI.AddEditNTBRDetails(new NTBRDetails
                    {
                        NTNId = NTBRDetailsListSelectedItem.NTNId,
                        CrewId = _crewId,
                        NTNCancelled = true
                    }, token);

                }
                catch (OperationCanceledException)
                { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            // A cancelled call, a failed operation or a selection cleared in the meantime all lead
            // to the error alert.
            if (result != null && result.OperationSuccess && NTBRDetailsList != null && NTBRDetailsListSelectedItem != null)
            {
                // The row is found by its NTNId. After removal the first remaining row becomes the
                // selection, or null if the list is now empty.
                NTBRDetailsList.Remove(NTBRDetailsList.FirstOrDefault(item => item.NTNId == NTBRDetailsListSelectedItem.NTNId));
                VMService.DialogService.AlertOnUI(MessageType.Success, "Success! These NTBR details has been deleted successfully.");
                NTBRDetailsListSelectedItem = NTBRDetailsList.FirstOrDefault();
            }

            else
                VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! These NTBR Details has not been deleted.");

            // After a successful delete, the crew id is broadcast on a fixed messenger token.
            if (result != null && result.OperationSuccess)
            {
                if (!String.IsNullOrWhiteSpace(_crewId))
                {
                    Messenger.Default.Send<String>(_crewId, "CE9439E6-0DF2-49B6-BEB7-D8EF91D558A0");
                }
            }
        }

        private bool CanViewNTBR()
        {
            return NTBRDetailsList != null && NTBRDetailsListSelectedItem != null;
        }

        /// <summary>
        /// While the navigation context has unsaved changes, a warning is shown instead. Otherwise
        /// the dialog opens in view mode for the selected record.
        /// </summary>
        private void ViewNTBR()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
            else
                UpdateIsExpanded(true, new AddEditCrewNTBRDetailsDialogParameter
                {
                    SaveExecuted = OnCrewNTBRDetailsChanged,
                    NtnId = NTBRDetailsListSelectedItem.NTNId,
                    CrewId = _crewId,
                    IsInViewMode = true
                });
        }

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Save callback from the dialog. If a row with the same NTNId exists at index 2, it is
        /// replaced there and selected; if none matches, the new row is inserted at index 0 and
        /// selected. In every case the dialog is collapsed at the end, even for a null record.
        /// </summary>
        private void OnCrewNTBRDetailsChanged(NTBRDetailsResponse updatedRecord)
        {
            if (updatedRecord != null && updatedRecord.NTNId != null)
            {
                var crewNTBRId = updatedRecord.NTNId;
                if (!string.IsNullOrWhiteSpace(crewNTBRId))
                {
                    var oldRecord = NTBRDetailsList.FirstOrDefault(item => item.NTNId == updatedRecord.NTNId);
                    var itemIndex = NTBRDetailsList.IndexOf(oldRecord);
                    if (itemIndex >= 0)
                    {
                        NTBRDetailsList[itemIndex] = new NTBRDetailsResponseViewModel(updatedRecord, NavigationContext, true);
                        NTBRDetailsListSelectedItem = NTBRDetailsList[itemIndex];
                    }
                    else
                    {
                        NTBRDetailsList.Insert(0, new NTBRDetailsResponseViewModel(updatedRecord, NavigationContext, true));
                        NTBRDetailsListSelectedItem = NTBRDetailsList.FirstOrDefault();
                    }
                }
            }
            UpdateIsExpanded(false, null);
        }

        /// <summary>
        /// No NtnId is set, so the dialog starts on a new record for the current crew.
        /// </summary>
        private void AddCrewNTBR()
        {
            UpdateIsExpanded(true, new AddEditCrewNTBRDetailsDialogParameter
            {
                SaveExecuted = OnCrewNTBRDetailsChanged,
                CrewId = _crewId
            });
        }

        private bool CanEditNTBR()
        {
            return NTBRDetailsList != null && NTBRDetailsListSelectedItem != null;
        }

        /// <summary>
        /// Passes the selected NTNId without IsInViewMode, which is the only difference from
        /// ViewNTBR's parameter.
        /// </summary>
        private void EditNTBR()
        {
            if (CanEditNTBR())
            {
                UpdateIsExpanded(true, new AddEditCrewNTBRDetailsDialogParameter
                {
                    SaveExecuted = OnCrewNTBRDetailsChanged,
                    NtnId = NTBRDetailsListSelectedItem.NTNId,
                    CrewId = _crewId
                });
            }
        }

        /// <summary>
        /// Creates the dialog view model on demand; UpdateIsExpanded calls this on every
        /// invocation.
        /// </summary>
        private void EnsureAddEditCrewNTBRDetailsDialogInit()
        {
            if (AddEditCrewNTBRDetailsDialog == null)
            {
                AddEditCrewNTBRDetailsDialog = new AddEditCrewNTBRDetailsDialogViewModel(NavigationContext);
            }
        }
        #region Clean Up
        /// <summary>
        /// Releases the list, the details panel, the menu, the refresh parameter and the cached
        /// commands, then hands over to the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (AddEditCrewNTBRDetailsDialog != null)
            {
                AddEditCrewNTBRDetailsDialog = null;
            }
            if (NTBRDetailsList != null)
            {
                NTBRDetailsList.Cleanup();
                // Setting the list to null afterwards means the can-execute checks of Edit, View
                // and Delete report false from here on.
                NTBRDetailsList = null;
            }
            if (NTBRDetailsListSelectedItem != null)
            {
                NTBRDetailsListSelectedItem = null;
            }
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            if (NTBRRequest != null)
            {
                NTBRRequest = null;
            }
            if (NTBRContextMenu != null)
            {
                NTBRContextMenu = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }
            // The lazy properties would build new commands if they were read after cleanup.
            _addCommand = null;
            _editCommand = null;
            _viewNTBRCommand = null;
            _deleteNTBRCommand = null;
            base.Cleanup();
        }
        #endregion

        #endregion
    }
}
