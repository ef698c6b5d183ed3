/*
 * Lists the formal warnings of one crew member and manages the add, edit, view and delete flows
 * around them. Refresh starts an unawaited load that fetches the warnings by crew id, fills Items
 * and restores the selection from a remembered formal warning id. Refresh also creates the
 * attachment details panel once, handing it a callback that reloads the list. The remembered id is
 * set when the selection changes or through SetSelectedFormalWarning. It is cleared when a delete
 * message for this navigation context arrives, so the reload that follows selects the first item.
 * Module security keys gate edit, view and the context menu entries. Edit and view clean up the
 * current dialog before replacing it.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Framework.Common.Extensions;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.Module;
using EvraTo.Framework.Crew.View;
namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    public class FormalWarningsCollectionViewModel : BaseEntityCollection<FormalWarningSummaryViewModel>
    {
        #region Fields

        /// <summary>
        /// The current add, edit or view dialog; only one is held at a time.
        /// </summary>
        private AddEditFormalWarningsDialogViewModel _addEditFormalWarningsDialog;
        private FormalWarningsAttachmentViewModel _detailsView;
        private string _crewId;
        /// <summary>
        /// Id of the warning to select after the next load. It outlives reloads because the load
        /// builds new item view models each time.
        /// </summary>
        private string _selectedItemFormalWarningId;
        private RelayCommand _viewFormalWarningsCommand;
        #endregion
        #region Properties
        public AddEditFormalWarningsDialogViewModel AddEditFormalWarningsDialog
        {
            get => _addEditFormalWarningsDialog;
            set => Set(() => AddEditFormalWarningsDialog, ref _addEditFormalWarningsDialog, value);
        }
        public FormalWarningsAttachmentViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }
        public RelayCommand ViewFormalWarningsCommand
        {
            get
            {
                // Created on first access; CanViewFormalWarnings decides whether it can run.
                return _viewFormalWarningsCommand ?? (_viewFormalWarningsCommand = new RelayCommand(ViewFormalWarnings, CanViewFormalWarnings));
            }
        }
        #endregion
        #region Constructor & Destructor

        public FormalWarningsCollectionViewModel(INavigationContext navigationContext, string crewId) : base(navigationContext)
        {
            _crewId = crewId;
            // Subscribes to change messages for formal warning summaries; EntityDeleted handles
            // only deletes in this navigation context.
            Messenger.Default.Register<EntityChangedMessage<FormalWarningSummary>>(this, EntityDeleted);
        }

        #endregion

        #region Helper Methods
        /// <summary>
        /// Declared async void, so callers such as Refresh cannot await it and carry on while the
        /// fetch runs.
        /// </summary>
        private async void GetFormalWarningDetails()
        {
            ////This is to cancel any async calls that is currently prior
            ReleaseCurrentCancelationToken();

            ////Create new token and let other class aware of it
            var token = CreateCurrentCancelationToken();

            // Starts as an empty list, so a cancelled fetch leaves it empty and the else branch
            // clears Items and the selection.
            var data = new System.Collections.Generic.List<EvraTo.Contracts.Custom.Crew.FormalWarningSummary>();
            // The busy state is raised before the fetch and lowered after it, whether the fetch
            // completed or was cancelled.
            AddIsBusy();
            try
            {
                data = await VMService.DataService.CrewingDataserviceAPI.GetFormalWarningsByCrewId(_crewId, token);
            }
            catch (OperationCanceledException)
            {
                ////Cancellation is expected and ignored
            }
            RemoveIsBusy();
            if (data != null && data.Any())
            {
                AddRange(data.Select(x => new FormalWarningSummaryViewModel(x, NavigationContext, false)).ToList());
                // With no remembered id the first item is selected. With one, the item whose
                // FormalWarningId matches it is selected, or null when no item matches.
                SelectedItem = string.IsNullOrWhiteSpace(_selectedItemFormalWarningId) ? Items.FirstOrDefault() : Items.Where(item => string.Equals(item.FormalWarningId, _selectedItemFormalWarningId)).FirstOrDefault();
            }
            else
            {
                Items.Clear();
                SelectedItem = null;
            }
        }

        private void EntityDeleted(EntityChangedMessage<FormalWarningSummary> message)
        {
            // Handles only deletions whose ContextId equals this navigation context's ID; other
            // change types and other contexts are ignored.
            if (NavigationContext != null && message != null && message.ChangeType == ChangeTypes.Delete && message.ContextId == NavigationContext.ID)
            {
                // Forgetting the id makes the reload select the first item.
                _selectedItemFormalWarningId = null;
                Refresh();
                // The open dialog is collapsed but kept; it is only cleaned up when it is replaced
                // or in Cleanup.
                if (AddEditFormalWarningsDialog != null)
                {
                    AddEditFormalWarningsDialog.IsExpanded = false;
                }
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Reload callback for the attachment panel. It reloads only when a warning id is
        /// remembered, so the reload selects that same warning again.
        /// </summary>
        private void RefreshSelectedFormalWarning()
        {
            if (!string.IsNullOrWhiteSpace(_selectedItemFormalWarningId))
            {
                Refresh();
            }
        }

        private bool CanViewFormalWarnings()
        {
            // Requires both the base edit rule and the same security key that gates the View
            // context menu entry.
            return base.CanEdit() && VMService.ModuleService.GetSecurityKey("Crew", "8BCC5B92-998D-4D8E-B1BF-5CF5C0790738").Permission;
        }
        private void ViewFormalWarnings()
        {
            if (AddEditFormalWarningsDialog != null)
            {
                AddEditFormalWarningsDialog.Cleanup();
            }
            // Passes true here and false in ExecuteEdit; otherwise the two dialog set-ups are the
            // same. A null selection passes null ids.
            AddEditFormalWarningsDialog = new AddEditFormalWarningsDialogViewModel(SelectedItem?.FormalWarningId, SelectedItem?.VesselId, _crewId, true, NavigationContext);
            AddEditFormalWarningsDialog.IsExpanded = true;
        }
        public void SetSelectedFormalWarning(string formalWarningId)
        {
            // Blank ids are ignored, so this method can set the remembered id but never clear it.
            if (!string.IsNullOrWhiteSpace(formalWarningId))
            {
                _selectedItemFormalWarningId = formalWarningId;
            }
        }
        protected override Task Refresh(CancellationToken token)
        {
            // Not awaited, so the details panel is created and base.Refresh runs while the fetch
            // may still be in progress.
            GetFormalWarningDetails();
            // The details panel is created once and reused on later refreshes;
            // RefreshSelectedFormalWarning is its reload callback.
            if (DetailsView == null)
            {
                DetailsView = new FormalWarningsAttachmentViewModel(NavigationContext, false, _crewId, RefreshSelectedFormalWarning);
            }
            return base.Refresh(token);
        }

        protected override void ExecuteAdd()
        {
            // Add uses the constructor overload that takes no warning id or vessel id.
            AddEditFormalWarningsDialog = new AddEditFormalWarningsDialogViewModel(_crewId, NavigationContext);
            AddEditFormalWarningsDialog.IsExpanded = true;

        }

        protected override bool CanEdit()
        {
            // Edit requires the base rule plus the same key that gates the Edit context menu
            // entry.
            return base.CanEdit() && VMService.ModuleService.GetSecurityKey("Crew", "204BBC97-8ACE-4B93-B6F1-BDB22B4D3107").Permission;
        }

        protected override void ExecuteEdit(FormalWarningSummaryViewModel item)
        {
            if (AddEditFormalWarningsDialog != null)
            {
                AddEditFormalWarningsDialog.Cleanup();
            }
            // The item argument is not used; the dialog opens for SelectedItem instead.
            AddEditFormalWarningsDialog = new AddEditFormalWarningsDialogViewModel(SelectedItem?.FormalWarningId, SelectedItem?.VesselId, _crewId, false, NavigationContext);
            AddEditFormalWarningsDialog.IsExpanded = true;
        }
        protected override System.Collections.Generic.List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem> InitialiseContextMenu()
        {
            var list = new System.Collections.Generic.List<EvraTo.Framework.Common.ViewModel.Menu.MenuItem>();
            // Each entry is added only when its own security key grants permission, so the menu
            // holds between zero and three of these entries plus the details entry.
            if (VMService.ModuleService.GetSecurityKey("Crew", "204BBC97-8ACE-4B93-B6F1-BDB22B4D3107").Permission)
            {
                list.Add(new EvraTo.Framework.Common.ViewModel.Menu.MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "0A41F1D3-A6BB-43FA-9024-840631CAF4C7").Permission)
            {
                list.Add(new EvraTo.Framework.Common.ViewModel.Menu.MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8BCC5B92-998D-4D8E-B1BF-5CF5C0790738").Permission)
            {
                list.Add(new EvraTo.Framework.Common.ViewModel.Menu.MenuItem
                {
                    Label = "View",
                    Command = ViewFormalWarningsCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }
            // Only the first entry of the details panel's menu is appended.
            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
            {
                list.Add(DetailsView.ShowDetailsMenu.ToList().FirstOrDefault());
            }

            return list;
        }

        protected override bool CanDelete()
        {
            // Delete is possible whenever a row is selected. Unlike the Delete menu entry, no
            // security key is checked here.
            return SelectedItem != null;
        }

        protected override async Task ExecuteDelete(FormalWarningSummaryViewModel item)
        {
            //User need to select row in grid to be able to delete before the page will proceed
            if (SelectedItem != null)
            {
                // Deletes SelectedItem, not the item argument.
                await SelectedItem.Delete();
            }
        }

        protected override void RaiseCommandChanges()
        {
            // Keeps the View command's enabled state in step with the other commands whenever the
            // base class raises command changes.
            if (ViewFormalWarningsCommand != null)
            {
                ViewFormalWarningsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        protected override void OnSelectedItemChanged()
        {
            // A null selection, or a selection without an id, keeps the id already remembered.
            if (SelectedItem != null && !string.IsNullOrWhiteSpace(SelectedItem.FormalWarningId))
            {
                _selectedItemFormalWarningId = SelectedItem.FormalWarningId;
            }
            base.OnSelectedItemChanged();
        }

        public override void Cleanup()
        {
            // Unregisters before releasing the child view models, so no delete message can trigger
            // a Refresh during teardown.
            Messenger.Default.Unregister<EntityChangedMessage<FormalWarningSummary>>(this, EntityDeleted);
            // Backing fields are used, so no property-change notifications are raised during
            // teardown.
            if (_addEditFormalWarningsDialog != null)
            {
                _addEditFormalWarningsDialog.Cleanup();
                _addEditFormalWarningsDialog = null;
            }
            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            _viewFormalWarningsCommand = null;
            base.Cleanup();
        }

        #endregion
    }
}
