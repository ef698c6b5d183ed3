/*
 * Backs the access-rights tab of an accounting company. It loads the users linked to the company
 * into a contact collection and lets them be edited. Added, changed and removed links are then
 * saved in one service call. Refresh rebuilds the collection from the tab's Parameter and
 * recomputes read-only mode from three security keys. It passes RaiseCommandChanges into the
 * collection so that edits re-evaluate Save and Cancel. Save always ends with RefreshCurrent, and
 * Cancel ends there once confirmed or when nothing is dirty, so the tab reloads and its dirty
 * flags are cleared. Export writes the grid to an in-memory xlsx workbook for the document
 * service, and ClearFilters resets the grid's column filters.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using System.Diagnostics;
using System.Linq;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.DataServiceContracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;
using EvraTo.Contracts.Custom.Document;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Data;
using System.IO;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Accounts;


namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityAccountMaster
{
    public class EntityAccountMasterAccessRightsTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        #region Fields

        /// <summary>
        /// Set from the parameter in Refresh and used only as the second line of the export header.
        /// </summary>
        private string _coyIdAndName { get; set; }

        /// <summary>
        /// Replaced on every Refresh and released by CleanupContacts, so it is null before the
        /// first Refresh and after Cleanup.
        /// </summary>
        private EntityUserDetailCollectionViewModel _accContactsCollection;

        /// <summary>
        /// Set in Refresh from the security keys; when true, CanSave returns false.
        /// </summary>
        private bool _isInReadOnlyMode;

        /// <summary>
        /// Always set to the same value as IsInReadOnlyMode in Refresh.
        /// </summary>
        private bool _viewButtonVisibility;

        #endregion

        #region Properties

        public EntityUserDetailCollectionViewModel AccContactsCollection
        {
            get { return _accContactsCollection; }
            set
            {
                Set(() => AccContactsCollection, ref _accContactsCollection, value);
            }
        }

        public bool IsInReadOnlyMode
        {
            get { return _isInReadOnlyMode; }
            set
            {
                Set(() => IsInReadOnlyMode, ref _isInReadOnlyMode, value);
            }
        }

        public bool ViewButtonVisibility
        {
            get { return _viewButtonVisibility; }
            set
            {
                Set(() => ViewButtonVisibility, ref _viewButtonVisibility, value);
            }
        }

        #endregion

        #region Command

        /// <summary>
        /// Each command is created on first get and cached; Cleanup nulls the export and filter
        /// commands, so a later get builds new ones.
        /// </summary>
        private RelayCommand<VGridView> _exportCommand;
        public RelayCommand<VGridView> ExportCommand
        {
            get
            {
                return _exportCommand ??
                    (_exportCommand = new RelayCommand<VGridView>(Export));
            }
        }

        private RelayCommand<VGridView> _clearFilterCommand;
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get
            {
                return _clearFilterCommand ??
                    (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters));
            }
        }

        private RelayCommand _cancelCommand;
        public RelayCommand CancelCommand
        {
            get
            {
                return _cancelCommand ??
                    (_cancelCommand = new RelayCommand(Cancel));
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // CanSave is the command's CanExecute and is re-evaluated whenever
                // RaiseCommandChanges runs.
                return _saveCommand ??
                    (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #endregion

        #region Constructor

        public EntityAccountMasterAccessRightsTabViewModel(INavigationContext NavigationContext)
            : base(NavigationContext, "ACCESS RIGHTS")
        {
        }

        /// <summary>
        /// Used with the design-time navigation context; only in design mode does it create a
        /// contact collection for a fixed company id, so the designer has something to bind to.
        /// </summary>
        public EntityAccountMasterAccessRightsTabViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                AccContactsCollection = new EntityUserDetailCollectionViewModel(NavigationContext, "VGPO", RaiseCommandChanges);
            }
        }
        #endregion

        #region Custom Methods

        /// <summary>
        /// Skips the export when no collection is loaded or the tab is already busy.
        /// </summary>
        private async void Export(VGridView gridView)
        {
            if (AccContactsCollection != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        /// <summary>
        /// Builds a workbook from the grid's columns and rows through ExportGridHelper, headed by a
        /// title line and the company line. It serialises the workbook as xlsx into a memory stream
        /// and hands the stream to the document service under the base file name plus the
        /// provider's first supported extension.
        /// </summary>
        private async Task ExportAsync(VGridView dataGrid)
        {
            var fileName = "Entity accounting company access rights export";

            string header = string.Format("Entity Accounting Company - Access Rights \n {0} ", _coyIdAndName);

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            System.IO.Stream stream = new MemoryStream();

            Workbook workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, false, true);

            formatProvider.Export(workbook, stream);
            // Export leaves the position at the end of the written data, so the stream is rewound
            // for the download to read it from the start.
            stream.Seek(0, System.IO.SeekOrigin.Begin);

            var downloadResultFile = formatProvider.SupportedExtensions.First();

            var data = new ShipSureDocumentDownloadResponse();
            data.ByteStream = stream;
            data.Identifier = fileName + downloadResultFile;

            // The busy state covers only the download call, not the workbook building above.
            AddIsBusy();
            var path = await VMService.DataService.DocumentService.ProcessDocumentDownload(data, new ProgressIndicator(), new CustomQueueRequest() { HideDownloadedDocumentOnUI = false });
            RemoveIsBusy();

            // Only a non-blank path counts as success; the user is told, and the file is then
            // opened through the shell with Process.Start.
            if (!string.IsNullOrWhiteSpace(path))
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Data Exported successfully.");
                Process.Start(path);
            }
        }

        /// <summary>
        /// While notifications are suspended, each column drops its filters; the grid then
        /// re-filters once on resume instead of once per column. Nothing happens when the grid or
        /// its filter descriptors are null.
        /// </summary>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                dataGrid.FilterDescriptors.SuspendNotifications();

                foreach (Telerik.Windows.Controls.GridViewColumn c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }

                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Validation runs first; a valid tab is saveable only when the navigation context exists
        /// and is dirty and the tab is not read-only.
        /// </summary>
        private bool CanSave()
        {
            if (this.Validate())
            {
                return NavigationContext != null && NavigationContext.IsDirty && !IsInReadOnlyMode;
            }
            return false;
        }

        private async void Save()
        {
            // Stays "saved" unless the update holds deletions only.
            var displayMessage = "saved";

            if (AccContactsCollection != null)
            {
                // A call is needed when any row is dirty or the user ids differ from OldUserIds in
                // either direction. Example: OldUserIds {A, B} and current rows {A, C} give C in
                // the first Except, so a call is made even with no dirty rows.
                var isServiceCallRequired = AccContactsCollection.ToList().Any(x => x.IsDirty) ||
                    AccContactsCollection.ToList().Select(x => x.UserId).Except(AccContactsCollection.OldUserIds).Any() ||
                    AccContactsCollection.OldUserIds.Except(AccContactsCollection.ToList().Select(x => x.UserId)).Any();

                bool result = false;

                if (isServiceCallRequired)
                {
                    // Collects dirty rows as records for this company, followed by deleted links
                    // marked with IsActiveUser false.
                    List<UserAccountingCompanyMain> listToBeUpdated = new List<UserAccountingCompanyMain>();

                    if (AccContactsCollection.Any())
                    {
                        List<UserAccountingCompanyMain> listToBeSaved = AccContactsCollection.Where(user => user.IsDirty)
                                                                              .Select(x => new UserAccountingCompanyMain
                                                                              {
                                                                                  UacId = x.UserAccCompanyId,
                                                                                  UsrId = x.UserId,
                                                                                  CoyId = Parameter.AccountingCompanyId,
                                                                                  IsActiveUser = x.IsActiveUser,
                                                                                  UserAccCompanyValidFrom = x.UserAccCompanyValidFrom,
                                                                                  UserAccCompanyValidTo = x.UserAccCompanyValidTo
                                                                              }).ToList();

                        listToBeUpdated.AddRange(listToBeSaved);
                    }

                    // Each deleted entry carries the link id in Identifier and the user id in
                    // Description.
                    if (_accContactsCollection.DeletedUserAccCompanyIds != null && _accContactsCollection.DeletedUserAccCompanyIds.Any())
                    {
                        // Example: one deleted link and no dirty rows produce "Users removed
                        // successfully."
                        if (!listToBeUpdated.Any())
                        {
                            displayMessage = "removed";
                        }

                        var removeList = _accContactsCollection.DeletedUserAccCompanyIds.Select(deleteId => new UserAccountingCompanyMain
                        {
                            UacId = deleteId.Identifier,
                            UsrId = deleteId.Description,
                            CoyId = Parameter.AccountingCompanyId,
                            IsActiveUser = false
                        }).ToList();
                        listToBeUpdated.AddRange(removeList);
                    }

                    // Create Cancellation Token
                    // Release any previous cancellation token
                    ReleaseCurrentCancelationToken();
                    // Any previous token is released before a new one is made; if the call is
                    // cancelled, the catch leaves result false and the failure message is shown.
                    var token = CreateCurrentCancelationToken();

                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveAcccompanyUsers(listToBeUpdated, token);

                    }
                    catch (OperationCanceledException)
                    {
                        //User wants to stop
                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                }
                else
                {
                    // Nothing changed, so the call is skipped, but the success message and refresh
                    // broadcast still follow.
                    result = true;
                }

                if (result)
                {
                    // Show successful update message
                    VMService.DialogService.AlertOnUI(MessageType.Information, string.Format("Users {0} successfully.", displayMessage));
                    // Broadcasts a refresh tagged with this navigation context's ID so listeners
                    // for it can reload.
                    Messenger.Default.Send(new EntityChangedMessage<string>(null, ChangeTypes.Refresh, NavigationContext.ID));

                }
                else
                {
                    // Show failure message
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to update users.");
                }

            }
            // Runs on every path, including failure or no collection, so the tab is reloaded and
            // the context's dirty flag cleared either way.
            RefreshCurrent();
        }

        /// <summary>
        /// If the context is dirty, the user must confirm first, and declining keeps the edits. If
        /// it is clean, the tab simply reloads.
        /// </summary>
        private void Cancel()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                // Ask for confirmation
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.", (obj) =>
                {
                    if (obj.HasValue && obj.Value)
                    {
                        // If confirmed then clear dirty flag
                        ClearDirtyNavigationContext();
                    }
                });
            }
            else
            {
                // Clear dirty flag
                ClearDirtyNavigationContext();
            }
        }

        /// <summary>
        /// Clears the dirty flag on both the navigation context and this tab, then reloads so that
        /// edits are discarded.
        /// </summary>
        void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
            RemoveIsBusy();
            ClearIsDirty();

            // Refresh this tab based on the parameter
            RefreshCurrent();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Clears the navigation context's dirty flag and then reloads from Parameter;
        /// NavigationContext is dereferenced here without a null check.
        /// </summary>
        public void RefreshCurrent()
        {
            NavigationContext.ClearIsDirty();
            Refresh(Parameter);
        }

        /// <summary>
        /// A null parameter leaves the tab as it is. Otherwise the old collection is cleaned up
        /// before a new one is built and loaded.
        /// </summary>
        public override void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
            {
                CleanupContacts();

                // The tab is writable only when the user holds both of the first two keys and also
                // the third; lacking any one of them makes it read-only.
                IsInReadOnlyMode = !(VMService.ModuleService.GetSecurityKey("AccountMaintenance", "D3A85A06-7D5A-49E8-A525-C89FE20C436C").Permission &&
                            VMService.ModuleService.GetSecurityKey("AccountMaintenance", "0DFFF6DC-11D4-4A88-817E-CE8EFBD0DA1E").Permission) ||
                            !(VMService.ModuleService.GetSecurityKey("AccountMaintenance", "A142E4FD-2121-4923-AF25-55F84CCFE2E7").Permission);

                ViewButtonVisibility = IsInReadOnlyMode;

                _coyIdAndName = parameter.AccountingCompanyIdAndName;

                // Keyed on Parameter's company id; RaiseCommandChanges is passed in so that edits
                // in the collection re-evaluate Save and Cancel.
                AccContactsCollection = new EntityUserDetailCollectionViewModel(NavigationContext, Parameter.AccountingCompanyId, RaiseCommandChanges);
                AccContactsCollection.Refresh();

                // Re-evaluates Save and Cancel so they reflect the new read-only mode.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Commands not yet created are skipped.
        /// </summary>
        private void RaiseCommandChanges()
        {
            if (_saveCommand != null)
                _saveCommand.RaiseCanExecuteChanged();
            if (_cancelCommand != null)
                _cancelCommand.RaiseCanExecuteChanged();
        }
        #endregion

        #region Cleanup

        /// <summary>
        ///     Cleanup.
        /// </summary>
        public override void Cleanup()
        {
            // Drops the cached export and filter commands and releases the contact collection
            // before the base cleanup runs.
            _exportCommand = null;
            _clearFilterCommand = null;

            CleanupContacts();

            base.Cleanup();
        }

        /// <summary>
        /// Cleans up the collection and clears the field directly, so no property-change
        /// notification is raised for it.
        /// </summary>
        private void CleanupContacts()
        {
            if (_accContactsCollection != null)
            {
                _accContactsCollection.Cleanup();
                _accContactsCollection = null;
            }
        }
        #endregion
    }
}
