/*
 * Drives a dialog that records, or edits, the implementation of an office management-of-change
 * item. Refresh reads the navigation parameter, builds a blank implementation detail object and
 * one implementation tab over it. When the passed response is already in Implementation status, it
 * switches to Edit, loads the stored details from the service and rebuilds the tab. Save lets the
 * tabs prepare their data and then either saves the shared object or goes straight to attachments.
 * A successful save clears dirty flags, broadcasts "ModIdStatusUpdated" with the ModId and closes
 * the dialog.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.OfficeManagementOfChange;
using EvraTo.Framework.Common.Events;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.OfficeManagementOfChange;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start;

namespace EvraTo.Framework.OfficeManagementOfChange.ViewModel.Start
{
    public class ImplementOfficeChangeDialogViewModel : BaseNavigationViewModel
    {
        private OfficeManagementOfChangeParameter _parameter;
        /// <summary>
        /// Only read in Refresh, to decide whether to switch to Edit mode and load existing
        /// implementation details.
        /// </summary>
        private OfficeManagementOfChangeDetailResponseViewModel? _mocResponseDetail;

        private TabCollectionViewModel _tabItemCollection;
        public TabCollectionViewModel TabItemCollection
        {
            get => _tabItemCollection;
            set => Set(() => TabItemCollection, ref _tabItemCollection, value);
        }

        private OfficeMocImplementationDetailViewModel _sharedObject;
        public OfficeMocImplementationDetailViewModel SharedObject
        {
            get => _sharedObject;
            set => Set(() => SharedObject, ref _sharedObject, value);
        }

        #region Commands

        private RelayCommand _saveCommand;
        /// <summary>
        /// Created on first access. Its enabled state follows CanSave, so it only updates when
        /// RaiseCommandChanges runs.
        /// </summary>
        public RelayCommand SaveCommand => _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
        #endregion

        public ImplementOfficeChangeDialogViewModel()
            : base("Record Implementation", "Record Implementation", new ResourceIcon("ManagementOfChangeGeometry"))
        {
            // Sample data for the designer only; at runtime all state is built in Refresh.
            if (IsInDesignMode)
            {
                SharedObject = new OfficeMocImplementationDetailViewModel(new OfficeMocImplementationDetail(), NavigationContext);
                TabItemCollection = new TabCollectionViewModel(NavigationContext, new ChangeOfficeDetailsTabViewModel(),
                    new OfficeStaffDetailsTabViewModel()
                    {
                    
                    });
            }
        }

        protected override void Refresh(object parameter)
        {
            // A parameter of another type leaves _parameter null and builds nothing.
            _parameter = parameter as OfficeManagementOfChangeParameter;
            if (_parameter != null)
            {
                _mocResponseDetail = _parameter.SharedObject as OfficeManagementOfChangeDetailResponseViewModel;
                Title = "Record Implementation";
                SharedObject = new OfficeMocImplementationDetailViewModel(NavigationContext, false);
                SharedObject.ModId = _parameter.ModId;
                SharedObject.SetStartMarkDirty();
                // The handler continues to attachment saving or closing once the shared object
                // reports a save.
                SharedObject.SaveExecuted += SharedObject_SaveExecuted;
                // Tabs are built over the blank object first; in Edit mode they are rebuilt after
                // the fetched data replaces it.
                InitialiseTabs();
                if (_mocResponseDetail is not null && _mocResponseDetail.MocStatusEnum == DataServices.Shared.Enumerations.Vessel.MOCStatus.Implementation)
                {
                    Title = "Edit";
                    // Not awaited, so Refresh returns before the details arrive.
                    _ = FetchDataAsync();
                }
            }
        }

        private async Task FetchDataAsync()
        {
            await SetImplementationDetailsAsync();
            // Rebuilt because the tab was constructed with the previous SharedObject instance.
            InitialiseTabs();
        }

        private async Task SetImplementationDetailsAsync()
        {
            OfficeMocImplementationDetail response = null;
            // Releases the token of any earlier fetch before a new one is created for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            AddIsBusy();
            try
            {
                // A cancelled request is swallowed and leaves response null.
                response = await VMService.DataService.OfficeMOCServiceCoreAPI.GetOfficeMocImplementationDetail(_parameter.ModId, token);
            }
            catch (OperationCanceledException)
            {
                //swallow
            }
            finally
            {
                RemoveIsBusy();
            }
            // With no response, the blank object created in Refresh stays in place.
            if (response is not null)
            {
                SharedObject = new OfficeMocImplementationDetailViewModel(response, NavigationContext, false);
                SharedObject.ModId = _parameter.ModId;
                SharedObject.SetStartMarkDirty();
                SharedObject.SaveExecuted += SharedObject_SaveExecuted;
            }
        }

        public override void RaiseCommandChanges()
        {

            // Null-conditional because the command only exists once SaveCommand has been read.
            _saveCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// A false Data value does nothing, leaving the dialog open and dirty.
        /// </summary>
        private void SharedObject_SaveExecuted(object? sender, EventArgs<bool>? eventArgs)
        {
            var officeImplementationTab = TabItemCollection.OfType<OfficeImplementationTabViewModel>().FirstOrDefault();

            // With pending attachments, closing is left to SaveAttachments so it happens only
            // after they are stored.
            if (eventArgs.Data && officeImplementationTab != null && officeImplementationTab.CanSaveAttachments())
            {
                _ = SaveAttachments();
            }
            else if (eventArgs.Data)
            {
                ClearAllIsDirty();
                Messenger.Default.Send<string>(_parameter.ModId, "ModIdStatusUpdated");
                CloseAfterSave();
            }
        }

        /// <summary>
        /// Does nothing when there is no implementation tab or it has no attachments to save; the
        /// dialog then stays open.
        /// </summary>
        private async Task SaveAttachments()
        {
            var officeImplementationTab = TabItemCollection.OfType<OfficeImplementationTabViewModel>().FirstOrDefault();
            if (officeImplementationTab != null && officeImplementationTab.CanSaveAttachments())
            {
                AddIsBusy();
                var isSuccess = await officeImplementationTab.SaveAllAttachmentsAsync();
                RemoveIsBusy();
                if (isSuccess)
                {
                    ClearAllIsDirty();
                    // Clears the navigation context as well, which also turns off CanSave for the
                    // Save command.
                    NavigationContext?.ClearIsDirty();
                    Messenger.Default.Send<string>(_parameter.ModId, "ModIdStatusUpdated");
                    CloseAfterSave();
                }
                else
                {
                    // On failure the dirty flags stay set, so the user can retry Save.
                    VMService.DialogService.AlertOnUI(Framework.Common.Model.MessageType.Error, "Document save failure");
                }
            }
        }

        private bool CanSave()
        {
            // Save is enabled only while the navigation context reports unsaved changes.
            return (NavigationContext != null && NavigationContext.IsDirty);
        }

        private void Save()
        {
            // Each tab prepares its save data first. Types are matched exactly with GetType, so a
            // subclass of either tab type is skipped.
            if (SharedObject != null && SharedObject.Entity != null && TabItemCollection != null && TabItemCollection.Any())
            {
                foreach (var tabItem in TabItemCollection.ToList())
                {
                    if (tabItem != null && tabItem.GetType() == typeof(OfficeStaffDetailsTabViewModel))
                    {
                        OfficeStaffDetailsTabViewModel? vm = tabItem as OfficeStaffDetailsTabViewModel;
                        if (vm != null)
                        {
                            vm.SetSaveData();
                        }
                    }
                    if (tabItem != null && tabItem.GetType() == typeof(OfficeImplementationTabViewModel))
                    {
                        OfficeImplementationTabViewModel? vm = tabItem as OfficeImplementationTabViewModel;
                        if (vm != null)
                        {
                            vm.SetSaveData();
                        }
                    }
                }
            }
            // Runs even when the preparation loop was skipped, for example when no tabs exist.
            if (SharedObject != null)
            {
                _ = SaveAsync();
            }
        }

        private async Task SaveAsync()
        {
            var officeImplementationTab = TabItemCollection.OfType<OfficeImplementationTabViewModel>().FirstOrDefault();
            // The shared object is saved only when a checklist entry is dirty, and its
            // SaveExecuted event handles what follows. Otherwise only attachments are saved.
            if (SharedObject != null && officeImplementationTab != null && officeImplementationTab.CheckList.Any(obj => obj.IsDirty))
            {
                AddIsBusy();
                await SharedObject.Save();
                RemoveIsBusy();
            }
            else
            {
                await SaveAttachments();
            }
        }

        private void InitialiseTabs()
        {
            // Always exactly one tab, selected. It receives RaiseCommandChanges so its edits can
            // refresh Save's enabled state.
            TabItemCollection = new TabCollectionViewModel(NavigationContext,
                new OfficeImplementationTabViewModel(NavigationContext, SharedObject, RaiseCommandChanges) { IsSelected = true });
            // Tabs get the same navigation parameter as this view model.
            TabItemCollection.Refresh(_parameter);
        }

        /// <summary>
        /// Resets dirty state in the tabs, the shared object and this view model, in that order,
        /// after a successful save.
        /// </summary>
        private void ClearAllIsDirty()
        {
            if (TabItemCollection is not null)
            {
                foreach (var tabItem in TabItemCollection)
                {
                    if (tabItem != null && tabItem.GetType() == typeof(OfficeStaffDetailsTabViewModel))
                    {
                        OfficeStaffDetailsTabViewModel? vm = tabItem as OfficeStaffDetailsTabViewModel;
                        if (vm != null)
                        {
                            vm.ClearAllIsDirty();
                        }
                    }

                    if (tabItem != null && tabItem.GetType() == typeof(OfficeImplementationTabViewModel))
                    {
                        OfficeImplementationTabViewModel? vm = tabItem as OfficeImplementationTabViewModel;
                        if (vm != null)
                        {
                            vm.ClearAllIsDirty();
                        }
                    }
                }
            }
            SharedObject?.ClearIsDirty();
            ClearIsDirty();
        }

        /// <summary>
        /// Releases the tabs and shared object and drops every reference before the base cleanup
        /// runs.
        /// </summary>
        public override void Cleanup()
        {
            if (TabItemCollection is not null)
            {
                TabItemCollection.Cleanup();
                TabItemCollection = null;
            }
            if (SharedObject is not null)
            {
                SharedObject.Cleanup();
                SharedObject = null;
            }
            _parameter = null;
            _mocResponseDetail = null;
            base.Cleanup();
        }
    }
}
