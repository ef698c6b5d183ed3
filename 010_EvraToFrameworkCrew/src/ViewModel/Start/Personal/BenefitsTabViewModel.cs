/*
 * Backs a crew member's benefits tab: it loads the crew's benefit records into an observable list,
 * tracks the selected record and drives an add, edit or view dialog plus a delete confirmation.
 * Refresh is the entry point; it stores the crew id, builds the attachment details view, awaits
 * the list fetch and only then builds the permission-filtered context menu. Selection changes are
 * broadcast through the default messenger tagged with the navigation context id. The add, edit and
 * view commands share one dialog view model, which UpdateIsExpanded creates, refreshes and
 * disposes. Every command is disabled while the tab is busy or the navigation context holds
 * unsaved changes.
 */
namespace EvraTo.Framework.Crew.ViewModel.Start.Personal
{
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;
    using System;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using Common.Messaging;
    using Common.Model;
    using Common.Model.Icons;
    using Common.Module.Patterns.Tabs;
    using Common.Services;
    using Common.ViewModel;
    using Common.ViewModel.Menu;
    using Common.Model.Crew;
    using Model;

    public class BenefitsTabViewModel : TabItemViewModel<BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList>>
    {
        #region Fields

        /// <summary>
        /// Kept so OnSelected can re-publish the page URL when the tab is re-selected, and disposed
        /// in Cleanup.
        /// </summary>
        private BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Set from the refresh parameter's entity and copied into every load, save and dialog
        /// request.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// True while the add/edit/view dialog is open; written only by UpdateIsExpanded and the
        /// selection setter, so the property has no setter.
        /// </summary>
        private bool _isExpanded;
        private AddEditBenefitsDialogViewModel _addEditBenefitsDialog;
        /// <summary>
        /// Created empty in Initialise; Cleanup sets it to null, so the list-touching paths check
        /// for null first.
        /// </summary>
        private SpecialisedObservableCollection<CrewBenefitsDetail> _crewBenefitsDetailsList;
        private BenefitsAttachmentDetailsViewModel _detailsView;
        private CrewBenefitsDetail _crewBenefitsDetailsListSelectedItem;
        private MenuItem _benefitsContextMenu;
        private RelayCommand _addBenefitsCommand;
        private RelayCommand _editBenefitsCommand;
        private RelayCommand _deleteBenefitsCommand;
        private RelayCommand _viewBenefitsCommand;
        private RelayCommand _showAttachmentCommand;
        private RelayCommand _selectedItemChangedCommand;

        #endregion

        #region Properties

        public bool IsExpanded
        {
            get { return _isExpanded; }
        }

        public AddEditBenefitsDialogViewModel AddEditBenefitsDialog
        {
            get { return _addEditBenefitsDialog; }
            set { Set(() => AddEditBenefitsDialog, ref _addEditBenefitsDialog, value); }
        }

        /// <summary>
        /// Raises change notification only when a new collection instance is assigned, not when
        /// items are added or removed.
        /// </summary>
        public SpecialisedObservableCollection<CrewBenefitsDetail> CrewBenefitsDetailsList
        {
            get { return _crewBenefitsDetailsList; }
            set { Set(() => CrewBenefitsDetailsList, ref _crewBenefitsDetailsList, value); }
        }

        public BenefitsAttachmentDetailsViewModel DetailsView
        {
            get { return _detailsView; }
            set { Set(() => DetailsView, ref _detailsView, value); }
        }

        public CrewBenefitsDetail CrewBenefitsDetailsListSelectedItem
        {
            get { return _crewBenefitsDetailsListSelectedItem; }
            // The steps run in order: broadcast the change, handle a cleared selection, then
            // reload the open dialog. Example: with the dialog open and no unsaved changes,
            // picking another row calls EditBenefits so the dialog shows the new row.
            set
            {
                // Set returns false when the same item is assigned again, so no message is sent
                // and command states are not re-evaluated.
                if (Set(() => CrewBenefitsDetailsListSelectedItem, ref _crewBenefitsDetailsListSelectedItem, value))
                {
                    Messenger.Default.Send(new SelectionMessage<CrewBenefitsDetail>(CrewBenefitsDetailsListSelectedItem, NavigationContext.ID));
                    RaiseCommandChanges();
                }

                // A null selection still sends a message, carrying an empty detail rather than
                // null, and closes the dialog flag without disposing the dialog.
                if (value == null)
                {
                    Messenger.Default.Send(new SelectionMessage<CrewBenefitsDetail>(new CrewBenefitsDetail(), NavigationContext.ID));
                    _isExpanded = false;
                    RaisePropertyChanged(() => IsExpanded);
                }

                // This check runs after the null branch, so clearing the selection never reaches
                // EditBenefits; EditBenefits re-checks its own permission and state rules.
                if (IsExpanded && !IsNavigationContextDirty())
                {
                    EditBenefits();
                }
            }
        }

        public MenuItem BenefitsContextMenu
        {
            get { return _benefitsContextMenu; }
            set { Set(() => BenefitsContextMenu, ref _benefitsContextMenu, value); }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// The dirty-state hook keeps button enablement current, since every CanExecute check reads
        /// IsDirty.
        /// </summary>
        public BenefitsTabViewModel(INavigationContext context)
            : base(context, "BENEFITS")
        {
            NavigationContext.IsDirtyChanged += (sender, e) => RaiseCommandChanges();
        }

        #endregion

        #region Commands

        #region AddBenefitsCommand

        /// <summary>
        /// Created lazily on first access, which happens when the view binds it;
        /// RaiseCommandChanges skips commands not yet created.
        /// </summary>
        public RelayCommand AddBenefitsCommand
        {
            get { return _addBenefitsCommand ?? (_addBenefitsCommand = new RelayCommand(AddBenefits, CanAddBenefits)); }
        }

        #endregion AddBenefitsCommand

        #region EditBenefitsCommand

        public RelayCommand EditBenefitsCommand
        {
            get
            {
                return _editBenefitsCommand ??
                       (_editBenefitsCommand = new RelayCommand(EditBenefits, CanEditBenefits));
            }
        }

        #endregion EditBenefitsCommand

        #region DeleteBenefitsCommand
        public RelayCommand DeleteBenefitsCommand
        {
            get
            {
                return _deleteBenefitsCommand ??
                       (_deleteBenefitsCommand = new RelayCommand(DeleteBenefits, CanDeleteBenefits));
            }
        }
        #endregion DeleteBenefitsCommand

        #region ViewBenefitsCommand
        public RelayCommand ViewBenefitsCommand
        {
            get { return _viewBenefitsCommand ?? (_viewBenefitsCommand = new RelayCommand(ViewBenefits, CanViewBenefits)); }
        }
        #endregion ViewBenefitsCommand

        #region ShowAttachmentCommand
        /// <summary>
        /// Not lazily created here; Refresh assigns the first command of the details view's menu,
        /// so it stays null until a refresh with a parameter.
        /// </summary>
        public RelayCommand ShowAttachmentCommand
        {
            get { return _showAttachmentCommand; }
            set { Set(() => ShowAttachmentCommand, ref _showAttachmentCommand, value); }
        }
        #endregion

        #region SelectedItemChangedCommand

        /// <summary>
        /// Bound to the list's selection-changed event; it only warns about unsaved changes and
        /// does not undo the selection change.
        /// </summary>
        public RelayCommand SelectedItemChangedCommand
        {
            get
            {
                return _selectedItemChangedCommand ??
                       (_selectedItemChangedCommand = new RelayCommand(ReturnIfNavigationContextIsDirty));
            }
        }

        #endregion

        #endregion Commands

        #region Methods

        private void ReturnIfNavigationContextIsDirty()
        {
            if (IsNavigationContextDirty())
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// A missing navigation context counts as clean.
        /// </summary>
        private bool IsNavigationContextDirty()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Each command is null-checked because the commands are built lazily and nulled again in
        /// Cleanup.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_editBenefitsCommand != null)
            {
                _editBenefitsCommand.RaiseCanExecuteChanged();
            }

            if (_viewBenefitsCommand != null)
            {
                _viewBenefitsCommand.RaiseCanExecuteChanged();
            }

            if (_deleteBenefitsCommand != null)
            {
                _deleteBenefitsCommand.RaiseCanExecuteChanged();
            }

            if (_addBenefitsCommand != null)
            {
                _addBenefitsCommand.RaiseCanExecuteChanged();
            }
        }

        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        /// <summary>
        /// Uses the same dialog as edit but with IsInViewMode set. No CanViewBenefits check is made
        /// here, so the command's CanExecute is what keeps the selection non-null.
        /// </summary>
        private void ViewBenefits()
        {
            UpdateIsExpanded(true, new AddEditBenefitsDetailsDialogParameter { SaveExecuted = OnAddEditBenefitsDetailsChanged, BftId = CrewBenefitsDetailsListSelectedItem.BenefitId, CrewId = _crewId, IsInViewMode = true });
        }

        private bool CanViewBenefits()
        {
            return CrewBenefitsDetailsList != null && CrewBenefitsDetailsListSelectedItem != null &&
                   !IsBusy && NavigationContext != null &&
                   !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Only opens a Yes/No confirmation; the actual delete runs in the Closed callback after a
        /// Yes. Any other answer, including a dialog closed without a value, takes the RemoveIsBusy
        /// branch.
        /// </summary>
        private async void DeleteBenefits()
        {
            if (CanDeleteBenefits())
            {
                DialogParameters dialogParameters = new DialogParameters
                {
                    OkButtonContent = "Yes",
                    CancelButtonContent = "No",
                    Content = "You are about to delete this record. Would you like to continue?",
                    Closed = async response =>
                    {
                        if (response.HasValue && response.Value)
                        {
                            await DeleteBenefitsAsync();
                        }
                        else
                        {
                            RemoveIsBusy();
                            return;
                        }
                    }
                };
                VMService.DialogService.Confirm(dialogParameters);
            }
        }

        /// <summary>
        /// A delete is sent as a save of the selected benefit with IsCancelled set to true. A
        /// non-empty list of returned ids is taken as success. A cancelled call leaves benefitIds
        /// null and ends in the error alert.
        /// </summary>
        private async Task DeleteBenefitsAsync()
        {
            List<string> benefitIds = null;
            CrewBenefitsDetail request = new CrewBenefitsDetail
            {
                CrewId = _crewId,
                BenefitId = CrewBenefitsDetailsListSelectedItem?.BenefitId,
                IsCancelled = true
            };

            AddIsBusy();
            try
            {
                benefitIds = await VMService.DataService.SSCrewingAPI.SaveCrewBenefitsDetail(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // On success, the crew id is broadcast under a fixed message token, separate from the
            // selection messages.
            if (!string.IsNullOrWhiteSpace(_crewId) && (benefitIds != null && benefitIds.Any()))
            {
                Messenger.Default.Send(_crewId, "CE9439E6-0DF2-49B6-BEB7-D8EF91D558A0");
            }

            if (benefitIds != null && benefitIds.Any())
            {
                // Removes the row whose BenefitId matches the current selection, then selects the
                // new first row. If the list is now empty the selection becomes null, and the
                // setter sends an empty detail and closes the dialog.
                CrewBenefitsDetailsList.Remove(CrewBenefitsDetailsList.FirstOrDefault(item => item.BenefitId == CrewBenefitsDetailsListSelectedItem.BenefitId));
                VMService.DialogService.AlertOnUI(MessageType.Info, "Success! These Benefits details has been deleted successfully.");
                CrewBenefitsDetailsListSelectedItem = CrewBenefitsDetailsList.FirstOrDefault();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Sorry! These Benefit Details has not been deleted.");
            }
        }

        /// <summary>
        /// Same rules as CanViewBenefits; the separate Delete menu permission is applied when the
        /// menu is built, not here.
        /// </summary>
        private bool CanDeleteBenefits()
        {
            return CrewBenefitsDetailsList != null && CrewBenefitsDetailsListSelectedItem != null &&
                   !IsBusy && NavigationContext != null &&
                   !NavigationContext.IsDirty;
        }

        /// <summary>
        /// Guarded here as well as by the command, because the selection setter calls it directly.
        /// </summary>
        private void EditBenefits()
        {
            if (CanEditBenefits())
            {
                UpdateIsExpanded(true, new AddEditBenefitsDetailsDialogParameter { SaveExecuted = OnAddEditBenefitsDetailsChanged, BftId = CrewBenefitsDetailsListSelectedItem.BenefitId, CrewId = _crewId });
            }
        }

        /// <summary>
        /// Beyond the shared list, selection, busy and dirty rules, this also needs the module
        /// permission for the key that gates the Edit menu entry.
        /// </summary>
        private bool CanEditBenefits()
        {
            return CrewBenefitsDetailsList != null && CrewBenefitsDetailsListSelectedItem != null &&
                   !IsBusy && NavigationContext != null &&
                   !NavigationContext.IsDirty && VMService.ModuleService.GetSecurityKey("Crew", "6C1EFA42-04D2-42EC-9E9E-87AE24CFA2F3").Permission;
        }

        /// <summary>
        /// Needs no selection, so adding stays possible on an empty list.
        /// </summary>
        private bool CanAddBenefits()
        {
            return !IsBusy && NavigationContext != null &&
                   !NavigationContext.IsDirty;
        }

        /// <summary>
        /// The parameter has no BftId, which is what makes the dialog create a new record instead
        /// of loading one.
        /// </summary>
        private void AddBenefits()
        {
            UpdateIsExpanded(true, new AddEditBenefitsDetailsDialogParameter { SaveExecuted = OnAddEditBenefitsDetailsChanged, CrewId = _crewId });
        }

        /// <summary>
        /// Passed to the dialog as SaveExecuted. It re-fetches the saved ids and merges them into
        /// the list. Example: the list holds ids A and B. If the save returns C, nothing
        /// intersects, so C is inserted at the top and selected. If it returns B, the row at index
        /// 1 is replaced and reselected. The dialog is closed at the end in every case, including
        /// an empty or null id list.
        /// </summary>
        private async void OnAddEditBenefitsDetailsChanged(List<string> updatedBenefitIds)
        {
            if (updatedBenefitIds != null && updatedBenefitIds.Any())
            {
                List<CrewBenefitsDetail> result = null;

                AddIsBusy();
                try
                {

                    CrewBenefitsRequest request = new CrewBenefitsRequest
                    {
                        CrewId = _crewId,
                        BenefitIds = updatedBenefitIds
                    };
                    result = await VMService.DataService.SSCrewingAPI.GetBenifitsDetail(request, GetCurrentCancellationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result != null && result.Any())
                {
                    // Edit mode is detected by any overlap between fetched ids and listed ids. The
                    // replacement branch below then matches only on the first fetched id.
                    List<string> crewBenefitIds = CrewBenefitsDetailsList != null && CrewBenefitsDetailsList.Any() ? CrewBenefitsDetailsList.Select(crewBenefit => crewBenefit.BenefitId).ToList() : null;
                    bool isInEditMode = crewBenefitIds != null && crewBenefitIds.Any() ? result.Select(x => x.BenefitId).Intersect(crewBenefitIds).Any() : false;
                    if (!isInEditMode && CrewBenefitsDetailsList != null)
                    {
                        foreach (CrewBenefitsDetail crewBenefit in result)
                        {
                            // Inserting each at index 0 leaves a multi-item result in reverse
                            // order at the top of the list.
                            CrewBenefitsDetailsList.Insert(0, crewBenefit);
                        }
                        // ToList forces the Select to run, so the assignment happens on every
                        // item: UpdatedOn loses its time part, for example a mid-afternoon time
                        // becomes midnight of the same day. StartDate is not truncated on this
                        // path.
                        CrewBenefitsDetailsList.Select(x => x.UpdatedOn = x.UpdatedOn?.Date).ToList();
                        CrewBenefitsDetailsListSelectedItem = CrewBenefitsDetailsList.FirstOrDefault();
                    }
                    else if (isInEditMode && CrewBenefitsDetailsList != null && CrewBenefitsDetailsList.Any(x => x.BenefitId == result.Select(y => y.BenefitId).FirstOrDefault()))
                    {
                        var itemToUpdate = CrewBenefitsDetailsList.First(item => item.BenefitId == result.Select(x => x.BenefitId).FirstOrDefault());
                        var index = CrewBenefitsDetailsList.IndexOf(itemToUpdate);
                        // Assigning a new instance at the same index, then reselecting it, makes
                        // the setter see a different object, so a selection message is sent again.
                        CrewBenefitsDetailsList[index] = result.FirstOrDefault();
                        CrewBenefitsDetailsList.Select(x => x.UpdatedOn = x.UpdatedOn?.Date).ToList();
                        CrewBenefitsDetailsListSelectedItem = CrewBenefitsDetailsList[index];
                    }
                }

            }
            UpdateIsExpanded(false, null);
        }

        /// <summary>
        /// The local named wasExpanded is true when the requested state differs from the current
        /// one. The dialog is ensured before the branch, so opening always refreshes an existing
        /// instance. Only a true-to-false change disposes it; collapsing when already collapsed
        /// leaves a freshly created dialog in place.
        /// </summary>
        private void UpdateIsExpanded(bool value, AddEditBenefitsDetailsDialogParameter parameter)
        {
            var wasExpanded = _isExpanded != value;
            EnsureAddEditBenefitsDetailsDialogInit();
            if (value && parameter != null && AddEditBenefitsDialog != null)
            {
                AddEditBenefitsDialog.Refresh(parameter);
            }
            if (wasExpanded && !value && AddEditBenefitsDialog != null)
            {
                AddEditBenefitsDialog.Cleanup();
                AddEditBenefitsDialog = null;
            }
            _isExpanded = value;
            RaisePropertyChanged(() => IsExpanded);
        }

        /// <summary>
        /// The dialog shares this tab's navigation context, so its unsaved edits make IsDirty true
        /// and disable this tab's commands.
        /// </summary>
        private void EnsureAddEditBenefitsDetailsDialogInit()
        {
            if (AddEditBenefitsDialog == null)
            {
                AddEditBenefitsDialog = new AddEditBenefitsDialogViewModel(NavigationContext);
            }
        }

        /// <summary>
        /// Handed to BenefitsAttachmentDetailsViewModel as its callback. It acts only when a
        /// selected row carries both a benefit id and a crew id.
        /// </summary>
        private void RefreshSelectedBenefit()
        {
            if (CrewBenefitsDetailsList != null && CrewBenefitsDetailsList.Any() && CrewBenefitsDetailsListSelectedItem != null && !string.IsNullOrWhiteSpace(CrewBenefitsDetailsListSelectedItem.BenefitId) && !string.IsNullOrWhiteSpace(CrewBenefitsDetailsListSelectedItem.CrewId))
            {
                RefreshSelectedItem(CrewBenefitsDetailsListSelectedItem.BenefitId, CrewBenefitsDetailsListSelectedItem.CrewId);
            }
        }

        /// <summary>
        /// Re-fetches a single benefit by id and swaps it in at the selected row's index. This uses
        /// the crew id stored on the row, not _crewId.
        /// </summary>
        private async void RefreshSelectedItem(string benefitId, string crewId)
        {
            List<CrewBenefitsDetail> result = null;
            AddIsBusy();
            try
            {
                CrewBenefitsRequest request = new CrewBenefitsRequest()
                {
                    CrewId = crewId,
                    BenefitIds = new List<string>() { benefitId },
                };
                result = await VMService.DataService.SSCrewingAPI.GetBenifitsDetail(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // IndexOf uses the current selection, which may differ from the benefitId
                // requested if the selection changed while the call was awaited.
                var index = CrewBenefitsDetailsList.IndexOf(CrewBenefitsDetailsListSelectedItem);
                CrewBenefitsDetailsList[index] = result.FirstOrDefault();
                CrewBenefitsDetailsList.Select(x => x.UpdatedOn = x.UpdatedOn?.Date).ToList();
                CrewBenefitsDetailsListSelectedItem = CrewBenefitsDetailsList[index];
            }
        }

        /// <summary>
        /// Clears the list before loading, so a refresh replaces all rows rather than appending to
        /// them. The request carries only the crew id, with no benefit ids.
        /// </summary>
        private async Task FetchBenefitsDetails()
        {
            if (CrewBenefitsDetailsList != null && CrewBenefitsDetailsList.Any())
            {
                CrewBenefitsDetailsList.Reset();
            }
            List<CrewBenefitsDetail> result = null;

            AddIsBusy();
            try
            {
                CrewBenefitsRequest request = new CrewBenefitsRequest
                {
                    CrewId = _crewId
                };
                result = await VMService.DataService.SSCrewingAPI.GetBenifitsDetail(request, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException) { }

            // Called after the try block rather than in a finally, so the busy count is only
            // released when the call completes or is cancelled.
            RemoveIsBusy();

            if (result != null && result.Any() && CrewBenefitsDetailsList != null)
            {
                // UpdatedOn and StartDate both lose their time part on this full load.
                result.ForEach(x => {
                    x.UpdatedOn = x.UpdatedOn?.Date;
                    x.StartDate = x.StartDate?.Date;
                });
                CrewBenefitsDetailsList.AddRange(result);
            }

            // Selecting the first row also triggers the selection message; an empty result leaves
            // the previous selection value untouched.
            if (CrewBenefitsDetailsList != null && CrewBenefitsDetailsList.Any())
            {
                CrewBenefitsDetailsListSelectedItem = CrewBenefitsDetailsList.FirstOrDefault();
            }
        }

        /// <summary>
        /// Builds a new menu on each call and replaces the old one without cleaning it up. Each
        /// entry is added only when its module permission is granted. Reading the command
        /// properties here also creates the lazy commands. There is no Add entry.
        /// </summary>
        public void CreateBenefitsActions()
        {
            MenuItem benefitsContextMenu = new MenuItem();

            if (VMService.ModuleService.GetSecurityKey("Crew", "6C1EFA42-04D2-42EC-9E9E-87AE24CFA2F3").Permission)
            {
                benefitsContextMenu.Items.Add(new MenuItem { Label = "Edit", Command = EditBenefitsCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "283376A5-B4E4-4AA9-B6B5-ED8DFCB0B051").Permission)
            {
                benefitsContextMenu.Items.Add(new MenuItem { Label = "Delete", Command = DeleteBenefitsCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "18E27A7F-7617-4769-B834-59FA48146C3C").Permission)
            {
                benefitsContextMenu.Items.Add(new MenuItem { Label = "View", Command = ViewBenefitsCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 15 });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "711BA335-4A5A-41D0-9AD6-18FEAE9E5B6B").Permission)
            {
                // Uses ShowAttachmentCommand as assigned in Refresh; if it is still null the entry
                // has no command.
                benefitsContextMenu.Items.Add(new MenuItem { Label = "Show Attachment", Command = ShowAttachmentCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 15 });
            }
            BenefitsContextMenu = benefitsContextMenu;
        }
        #endregion

        #region Base methods

        /// <summary>
        /// Does nothing for a null parameter. The order matters: the URL and crew id are set first,
        /// then the details view is built so its menu can supply ShowAttachmentCommand. The list is
        /// awaited before the menu is built, and the final RaiseCommandChanges reaches the commands
        /// the menu just created.
        /// </summary>
        public override async void Refresh(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            if (parameter != null)
            {
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);
                _crewId = parameter.Entity.CrewId;
                DetailsView = new BenefitsAttachmentDetailsViewModel(NavigationContext, false, RefreshSelectedBenefit, _crewId);
                if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                {
                    // Takes the first entry of the details view's menu as the attachment command.
                    ShowAttachmentCommand = DetailsView.ShowDetailsMenu.First().Command;
                }
                await FetchBenefitsDetails();
                CreateBenefitsActions();
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// The collection must exist before the first Refresh; FetchBenefitsDetails and the merge
        /// paths skip their list updates when it is null.
        /// </summary>
        public override void Initialise()
        {
            CrewBenefitsDetailsList = new SpecialisedObservableCollection<CrewBenefitsDetail>();
            base.Initialise();
        }

        /// <summary>
        /// Re-publishes the page URL on re-selection, but only after a Refresh has stored an
        /// entity.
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
        /// The URL points at the crew module's bio-data view with the crew's id and names. It also
        /// carries a flag naming the benefits tab to select.
        /// </summary>
        private void SetUrlInternally(BaseScrollItem<DataServices.Shared.Contracts.Crew.CrewWorkingList> parameter)
        {
            if (parameter != null && parameter.Entity != null)
            {
                Dictionary<string, object> nd = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId},
                    { "CrewForeName", parameter.Entity.CrewForeName},
                    { "CrewLastName", parameter.Entity.CrewSurName},
                    { "NavigateSelectedTab", "SelectBenefitsTab"}
                };
                PageSourceParameters pageSourceParameters = new PageSourceParameters
                {
                    NavigationDetails = new PageSourceNavigationDetails
                    {
                        ModuleName = "Crew",
                        ViewName = "BioDataNavItem",
                        Param = nd
                    }
                };
                SetURL(pageSourceParameters);
            }
        }

        /// <summary>
        /// Disposes child objects and clears fields so that the lazy command getters would rebuild.
        /// </summary>
        public override void Cleanup()
        {
            if (AddEditBenefitsDialog != null)
            {
                AddEditBenefitsDialog.Cleanup();
                AddEditBenefitsDialog = null;
            }

            if (CrewBenefitsDetailsList != null)
            {
                CrewBenefitsDetailsList.Cleanup();
                CrewBenefitsDetailsList = null;
            }

            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }

            if (CrewBenefitsDetailsListSelectedItem != null)
            {
                // Assigning null through the property runs the setter, which sends an empty
                // selection message and resets IsExpanded.
                CrewBenefitsDetailsListSelectedItem = null;
            }

            if (BenefitsContextMenu != null)
            {
                BenefitsContextMenu.Cleanup();
                BenefitsContextMenu = null;
            }

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            _addBenefitsCommand = null;
            _editBenefitsCommand = null;
            _viewBenefitsCommand = null;
            _deleteBenefitsCommand = null;
            _showAttachmentCommand = null;
            _selectedItemChangedCommand = null;
            base.Cleanup();
        }

        #endregion Base methods
    }
}
