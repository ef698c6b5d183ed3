/*
 * Drives a contacts tab for an accounting company. Refresh loads the company's vessel managements,
 * wraps them as drop-down items sorted by vessel name and selects the first one. Each selection
 * change fetches that management's responsibilities, picks out the key contacts and rebuilds the
 * contacts collection shown in the grid. Change handlers hooked on the selected management
 * re-query the Save and Cancel commands as contacts are edited. Save validates non-deleted
 * responsibilities from every listed management plus each contact row, sends dirty entities to the
 * accounts service and reloads. Cancel clears the dirty state, asking first when there are unsaved
 * changes, and reloads as well.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Contracts.Custom.Document;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Module.Helper.Data;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyContacts
{
    /// <summary>
    /// Implements the account company contact tab
    /// </summary>
    internal class AccountCompanyContactsTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        /// <summary>
        /// Display text taken from the last Refresh parameter; it is read only when building the
        /// export header.
        /// </summary>
        private string _coyIdAndName { get; set; }
        private bool _isMultiVesselOrManagementType;
        private AccountCompanyContactsCollection _accContactsCollection;
        private List<VesselManagementDropDownViewModel> _vesselManagementDetails;
        /// <summary>
        /// Subset of the selected management's responsibilities whose type is flagged as a key
        /// contact.
        /// </summary>
        private List<AccountVesselResponsibilityServiceDetailViewModel> _keyContacts;
        private VesselManagementDropDownViewModel _vesselManagementSelected;
        private bool _keyContactExists;

        private bool _isReadOnlyMode;
        private bool _viewButtonVisibility;

        /// <summary>
        /// Exposes a flag indicating whether more than one vessel management exists
        /// </summary>
        public bool IsMultiVesselOrManagementType
        {
            get { return _isMultiVesselOrManagementType; }
            private set { Set(ref _isMultiVesselOrManagementType, value); }
        }

        /// <summary>
        /// Exposes the contacts of the selected vessel management
        /// </summary>
        public AccountCompanyContactsCollection AccContactsCollection
        {
            get { return _accContactsCollection; }
            set
            {
                Set(() => AccContactsCollection, ref _accContactsCollection, value);
            }
        }
        
        /// <summary>
        /// Exposes the vessel management details of an accounting company
        /// </summary>
        public List<VesselManagementDropDownViewModel> VesselManagementDetails
        {
            get { return _vesselManagementDetails; }
            private set { Set(ref _vesselManagementDetails, value); }
        }
        
        /// <summary>
        /// Exposes the key contacts
        /// </summary>
        public List<AccountVesselResponsibilityServiceDetailViewModel> KeyContacts
        {
            get { return _keyContacts; }
            private set
            {
                // Set returns true only when the reference changes, so the flag is recomputed only
                // then. CleanupContacts clears the backing field directly, so the flag keeps its
                // last value until the next assignment here.
                if (Set(ref _keyContacts, value))
                {
                    KeyContactExists = value.Any();
                }
            }
        }

        /// <summary>
        /// Exposes the current selected value of the vessel management combobox
        /// </summary>
        public VesselManagementDropDownViewModel VesselManagementSelected
        {
            get { return _vesselManagementSelected; }
            set
            {
                // A new selection starts a contact fetch whose task is not awaited, so the setter
                // returns before the contacts arrive. GetNewVesselManagementContacts later checks
                // whether this item is still the selection.
                if (Set(ref _vesselManagementSelected, value))
                {
                    // In design mode the sample constructor fills the key contacts and the
                    // contacts collection itself, so no fetch is started.
                    if (!IsInDesignMode)
                    {
                        GetNewVesselManagementContacts(value);
                    }
                }
            }
        }

        /// <summary>
        /// Exposes a flag to determine if a key contact is defined
        /// </summary>
        public bool KeyContactExists
        {
            get { return _keyContactExists; }
            private set { Set(ref _keyContactExists, value); }
        }

        /// <summary>
        /// Exposes if readonly flag 
        /// </summary>
        public bool IsReadOnlyMode
        {
            get { return _isReadOnlyMode; }
            set { Set(() => IsReadOnlyMode, ref _isReadOnlyMode, value); }

        }

        /// <summary>
        /// Exposes if view button 
        /// </summary>
        public bool ViewButtonVisibility
        {
            get { return _viewButtonVisibility; }
            set { Set(() => ViewButtonVisibility, ref _viewButtonVisibility, value); }

        }

        #region commands
        private RelayCommand<VGridView> _exportCommand;
        private RelayCommand<VGridView> _clearFilterCommand;
        private RelayCommand _cancelCommand;
        private RelayCommand _saveCommand;
        
        public RelayCommand<VGridView> ExportCommand
        {
            // Commands are created lazily on first access. Cleanup nulls the export and
            // clear-filter fields, so later access creates fresh instances.
            get { return _exportCommand ?? (_exportCommand = new RelayCommand<VGridView>(Export)); }
        }
        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters)); }
        }
        public RelayCommand CancelCommand
        {
            get { return _cancelCommand ?? (_cancelCommand = new RelayCommand(Cancel)); }
        }
        public RelayCommand SaveCommand
        {
            // CanSave is re-queried only when RaiseCommandChanges runs, which happens after each
            // Refresh and on every hooked contact change.
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }

        
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="AccountCompanyContactsTabViewModel"/> class.
        /// </summary>
        /// <param name="NavigationContext">The navigation context.</param>
        public AccountCompanyContactsTabViewModel(INavigationContext NavigationContext)
            : base(NavigationContext, "CONTACTS")
        {
            // The tab is read-only unless at least one of the three module security keys grants
            // permission. If none does, both IsReadOnlyMode and ViewButtonVisibility become true.
            IsReadOnlyMode = !(VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission
                               || VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                                       "AD5528DC-BC28-492C-A1B0-ED8B64875F7A")
                                   .Permission
                               || VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                                       "99696063-F3AA-4AE9-AC2F-049053FB0177")
                                   .Permission);

            // Visibility mirrors the read-only state only here; Refresh recomputes IsReadOnlyMode
            // but leaves this flag as set at construction.
            ViewButtonVisibility = IsReadOnlyMode;
        }

        /// <summary>
        /// Design-Mode only constructor
        /// </summary>
        public AccountCompanyContactsTabViewModel()
            : this(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            // Sample data for the designer: one management with four responsibilities, two of
            // which are flagged as key contacts.
            if (IsInDesignMode)
            {
                var vManagement = new AccountMaintenanceVesselManagementDetailEntityViewModel(NavigationContext, null, null)
                {
                    VesselManagementOfficeType = new AccountVesselManagementOfficeTypeDetail()
                    {
                        VmoDesc = "Crew Management",
                        VmoId = "VMO7868766"
                    }
                };

                VesselManagementDetails = new List<VesselManagementDropDownViewModel>()
                {
                    new VesselManagementDropDownViewModel(vManagement, NavigationContext)
                };

                // The setter runs, but its fetch is skipped in design mode.
                VesselManagementSelected = VesselManagementDetails.FirstOrDefault();
                // Set directly here and set again through the KeyContacts setter below.
                KeyContactExists = true;

                var tempVesResponsibility = new[]
                {
                    new AccountVesselResponsibilityServiceDetail()
                    {
                        VrsId = "VRS876876",
                        UserDetail = new UserDetail()
                        {
                            UsrId = "USR6876",
                            UsrDisplayName = "Alex Morgan"
                        },
                        VesselResponsibilityType = new AccountVesselResponsibilityTypeDetail()
                        {
                            VrtId = EnumsHelper.GetKeyValue(VesselResponsibilityType.KeyDirector),
                            VrtDesc = "Officer",
                            VrtKeyContact = true
                        }
                    },

                    new AccountVesselResponsibilityServiceDetail()
                    {
                        VrsId = "VRS8756469",
                        UserDetail = new UserDetail()
                        {
                            UsrId = "USR7657",
                            UsrDisplayName = "Sam Taylor"
                        },
                        VesselResponsibilityType = new AccountVesselResponsibilityTypeDetail()
                        {
                            VrtId = EnumsHelper.GetKeyValue(VesselResponsibilityType.KeyDirector),
                            VrtDesc = "Fleet Manager",
                            VrtKeyContact = true
                        }
                    },

                    new AccountVesselResponsibilityServiceDetail()
                    {
                        VrsId = "VRS7675476",
                        UserDetail = new UserDetail()
                        {
                            UsrId = "USR786587",
                            UsrDisplayName = "Chris Walker",
                            SitLocCode = "LON",
                            UsrEmail = "chris.walker@mail.example",
                            UsrMobileNo1 = "5550100001"
                        },
                        VesselResponsibilityType = new AccountVesselResponsibilityTypeDetail()
                        {
                            VrtId = EnumsHelper.GetKeyValue(VesselResponsibilityType.OffSignerOutsideCrewingAgent),
                            VrtDesc = "Secondary Account Contact",
                            VrtKeyContact = false
                        }
                    },
                    new AccountVesselResponsibilityServiceDetail()
                    {
                        VrsId = "VRS987986",
                        UserDetail = new UserDetail()
                        {
                            UsrId = "USR7868756",
                            UsrDisplayName = "Pat Ellis",
                            SitLocCode = "GLAS",
                            UsrEmail = "pat.ellis@mail.example",
                            UsrMobileNo1 = "5550100002"
                        },
                        VesselResponsibilityType = new AccountVesselResponsibilityTypeDetail()
                        {
                            VrtId = EnumsHelper.GetKeyValue(VesselResponsibilityType.OffSignerOutsideCrewingAgent),
                            VrtDesc = "Secondary Account Contact",
                            VrtKeyContact = false
                        }
                    }
                };

                // All four responsibilities are attached to the management, so the contacts
                // collection built from it sees every one of them.
                vManagement.VesselManagementResponsibilities.AddRange(tempVesResponsibility
                    .Select(
                        vrs =>
                            new AccountMaintenanceVesselResponsibilityServiceEntityViewModel(vrs, NavigationContext))
                    .ToList());

                // Uses the same filter as SetAllContacts; only the two entries with VrtKeyContact
                // true become key contacts.
                KeyContacts =
                    tempVesResponsibility
                        .Where(
                            (AccountVesselResponsibilityServiceDetail rs) =>
                                rs.VesselResponsibilityType != null &&
                                rs.VesselResponsibilityType.VrtKeyContact == true)
                        .Select((AccountVesselResponsibilityServiceDetail rs) =>
                                new AccountVesselResponsibilityServiceDetailViewModel(rs, NavigationContext))
                        .ToList();

                // An empty id array is passed here, whereas SetAllContacts passes the key
                // contacts' user ids.
                AccContactsCollection = new AccountCompanyContactsCollection(NavigationContext, vManagement, new string[0]);
            }
        }

        #region commands methods

        #region Export

        /// <summary>
        /// Executed when the export button is clicked
        /// </summary>
        /// <param name="gridView">The grid that contains the data to export.</param>
        private async void Export(VGridView gridView)
        {
            // Ignored before any contacts are loaded and while the view model is busy. The busy
            // flag raised around the download therefore blocks a second export from starting.
            if (AccContactsCollection != null && !IsBusy)
            {
                await ExportAsync(gridView);
            }
        }

        /// <summary>
        /// Executes the export. Asynchronous method required to make sure process document is awaited
        /// </summary>
        /// <param name="dataGrid">The datagrid.</param>
        private async Task ExportAsync(VGridView dataGrid)
        {

            // The download identifier is this name plus the first extension the xlsx provider
            // supports, giving for example "...export.xlsx".
            string fileName = "Vessel accounting company contact export";
            // The header places the company display text on a second line below the title.
            string header = $"Vessel accounting company contact export \n {_coyIdAndName}";

            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();
            Stream stream = new MemoryStream();

            // The workbook is built from the grid view with the header text, and with the
            // includeHeaders and includeFooters options turned off.
            var workbook = ExportGridHelper.CreateWorkbook(dataGrid, header, includeHeaders: false, includeFooters: false);
            formatProvider.Export(workbook, stream);
            // Exporting leaves the memory stream positioned at its end. Rewinding it lets the
            // download read the content from the start.
            stream.Seek(0, SeekOrigin.Begin);

            ShipSureDocumentDownloadResponse response = new ShipSureDocumentDownloadResponse();
            response.ByteStream = stream;
            response.Identifier = fileName + formatProvider.SupportedExtensions.First();

            ProgressIndicator indicator = new ProgressIndicator();
            CustomQueueRequest request = new CustomQueueRequest
            {
                HideDownloadedDocumentOnUI = false
            };

            AddIsBusy();
            //Download response
            string downloadedPath = await VMService.DataService.DocumentService.ProcessDocumentDownload(response, indicator, request);
            RemoveIsBusy();

            // Only a non-blank returned path counts as success; in that case an alert is shown and
            // the file is opened with the shell's default handler.
            if (!string.IsNullOrWhiteSpace(downloadedPath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data Exported successfully.");
                Process.Start(downloadedPath);
            }
        }
        #endregion

        /// <summary>
        /// Clears the filters of the grid.
        /// </summary>
        /// <param name="dataGrid">The grid which is used to check the filters and reset them.</param>
        private void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null)
            {
                if (dataGrid.FilterDescriptors != null)
                {
                    // Notifications stay suspended while every column clears its filters, so the
                    // descriptor collection does not report each column's change one at a time.
                    dataGrid.FilterDescriptors.SuspendNotifications();
                    foreach (var column in dataGrid.Columns)
                    {
                        column.ClearFilters();
                    }
                    dataGrid.FilterDescriptors.ResumeNotifications();
                }
            }
        }

        /// <summary>
        /// Sets the key contacts for the all the contact responsibilities.
        /// </summary>
        /// <param name="vesselResponsibilities">All the vessel responsibilities.</param>
        private void SetAllContacts(List<AccountMaintenanceVesselResponsibilityServiceEntityViewModel> vesselResponsibilities)
        {
            // A responsibility is a key contact only when its type is present and VrtKeyContact is
            // true; a null flag counts as false. For example, four responsibilities with two
            // flagged yield two key contacts.
            KeyContacts =
                vesselResponsibilities.Where(rs => rs.VesselResponsibilityType != null && rs.VesselResponsibilityType.VrtKeyContact == true)
                                      .Select(rs => new AccountVesselResponsibilityServiceDetailViewModel(rs.Entity, NavigationContext)).ToList();

            // Needs a non-null selection. GetNewVesselManagementContacts guarantees this by
            // calling here only for a non-null item that is still the current selection.
            AccContactsCollection = new AccountCompanyContactsCollection(NavigationContext, VesselManagementSelected.Entity, KeyContacts.Select(kc => kc.UsrId).ToArray());
        }

        /// <summary>
        /// determines if the save command can be executed
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Saving is possible only with unsaved changes in the navigation context and a user
            // who is not read-only.
            return NavigationContext.IsDirty && !IsReadOnlyMode;
        }

        private async void Save()
        {
            // Responsibilities are gathered from every management in the drop-down, not just the
            // selected one.
            var changedVesselResponsibilities =
                VesselManagementDetails.SelectMany(vm => vm.Entity.VesselManagementResponsibilities).ToList();

            // Responsibilities marked deleted are left out of validation. Validate is run on each
            // of the rest before any result is checked, so every item computes its own errors.
            var validatedItem = changedVesselResponsibilities.Where(vm => vm.Entity.VrsDeleted == null || !vm.Entity.VrsDeleted.Value).ToList();

            validatedItem.ForEach(x => x.Validate());
            bool isValidItem = true;
            if (AccContactsCollection != null && AccContactsCollection.Any())
            {
                AccContactsCollection.ToList().ForEach(r =>
                {
                    // Validate is evaluated before the && so that every row is validated even
                    // after an earlier row has failed.
                    isValidItem = r.Validate() && isValidItem;
                });
            }

            // Both conditions must hold: every non-deleted responsibility is valid and every
            // contact row passed.
            bool isValid = validatedItem.All(vresp => vresp.IsValid) && isValidItem;

            if (isValid)
            {
                // An entity is sent if it is dirty and either already has an id or is not marked
                // deleted. A new item with a null id that was then deleted is dropped; an existing
                // item marked deleted is still sent.
                var entitiesToSave =
                    changedVesselResponsibilities.Where(vresp => vresp.IsDirty && (vresp.VrsId != null || vresp.VrsDeleted != true))
                                         .Select(ets => ets.Entity)
                                         .ToList();

                // Replaces the current cancellation token, the same one Refresh uses, before the
                // service call.
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                AddIsBusy();
                try
                {
                    // When nothing is dirty, no call is made; the alert, change message and reload
                    // still follow.
                    if (entitiesToSave != null && entitiesToSave.Any())
                    {
                         await VMService.DataService.AccountsServiceCoreAPI.SaveVesResponsibilityService(entitiesToSave, token);
                    }
                }
                catch (OperationCanceledException)
                { }
                RemoveIsBusy();

                VMService.DialogService.AlertOnUI(MessageType.Success, "Contacts saved successfully.");

                //Send message to tell app that account master is saved so it does not prompt user with canceling the edit
                Messenger.Default.Send(new EntityChangedMessage<string>(null, ChangeTypes.Modified, this.NavigationContext.ID));

                // refreshes the tab
                RefreshCurrent();
            }
        }

        /// <summary>
        /// Cancels the all pending changes made on the pages and reverts it to the db
        /// </summary>
        private void Cancel()
        {
            // Confirmation is asked only when there are unsaved changes. A null result, from the
            // dialog being closed, leaves the edits in place just as false does.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                VMService.DialogService.Confirm("Are you sure you want to cancel the current operation? Unsaved data will be lost.",
                    (Action<bool?>)(obj =>
                    {
                        if (obj.HasValue && obj.Value)
                        {
                            ClearDirtyNavigationContext();
                        }
                    }));
            }
            else
            {
                ClearDirtyNavigationContext();
            }
        }

        /// <summary>
        /// Clears the dirty flag on both the navigation context and this view model, then reloads
        /// from the service, discarding in-memory edits.
        /// </summary>
        private void ClearDirtyNavigationContext()
        {
            AddIsBusy();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }

            // refreshes
            RemoveIsBusy();
            ClearIsDirty();

            RefreshCurrent();
        }
        #endregion
        /// <summary>
        /// The dirty state is cleared first, then the tab is reloaded with its current Parameter.
        /// </summary>
        public void RefreshCurrent()
        {
            NavigationContext.ClearIsDirty();
            Refresh(Parameter);
        }
        #region parameter members

        /// <summary>
        /// A null parameter does nothing. Otherwise old contacts are torn down, the managements are
        /// loaded under a fresh token, the management dates are copied onto them, and the read-only
        /// state is recomputed.
        /// </summary>
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
            {
                _coyIdAndName = parameter.AccountingCompanyDisplay;
                // Handlers are detached and collections dropped before the new load, so
                // managements from the previous load stop triggering command updates.
                CleanupContacts();

                AddIsBusy();
                ReleaseCurrentCancelationToken();
                var token = CreateCurrentCancelationToken();

                List<AccountVesselManagementDetail> vesselManagements = null;
                try
                {
                    vesselManagements = await VMService.DataService.AccountsServiceCoreAPI.GetVesselManagementByAccId(parameter.AccountingCompanyId, token);

                    if (vesselManagements != null)
                    {
                        foreach (AccountVesselManagementDetail vessel in vesselManagements)
                        {
                            // Each detail receives the accounting company's management start and
                            // end dates before it is wrapped into a view model.
                            vessel.WelnerenManageStart = parameter.ManagementStartDate;
                            vessel.WelnerenManageEnd = parameter.ManagementEndDate;
                        }
                    }

                    IsReadOnlyMode = !(VMService.ModuleService.GetSecurityKey("AccountMaintenance", "E2046338-8476-486E-90B0-6EB685BCF250").Permission
                                       || VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                                               "AD5528DC-BC28-492C-A1B0-ED8B64875F7A")
                                           .Permission
                                       || VMService.ModuleService.GetSecurityKey("AccountMaintenance",
                                               "99696063-F3AA-4AE9-AC2F-049053FB0177")
                                           .Permission);
                }
                catch (OperationCanceledException)
                { }

                RemoveIsBusy();

                // If the load was cancelled, vesselManagements stays null and the lists remain as
                // cleared above.
                if (vesselManagements != null)
                {
                    // True only for two or more managements; a single management gives false.
                    IsMultiVesselOrManagementType = vesselManagements.Count > 1;

                    // Each detail is wrapped twice, once as an entity view model and once as a
                    // drop-down item, then sorted ascending by vessel name.
                    VesselManagementDetails = vesselManagements.Select(vm => new VesselManagementDropDownViewModel(new AccountMaintenanceVesselManagementDetailEntityViewModel(vm, NavigationContext, null, null), NavigationContext)).OrderBy(vm => vm.Entity.Vessel.VesName).ToList();

                    // CleanupContacts already nulled the selection field, so an empty list leaves
                    // the selection null and starts no fetch. Any non-null first item counts as a
                    // change and starts one.
                    VesselManagementSelected = VesselManagementDetails.FirstOrDefault();
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// One handler serves both the collection-changed and the property-changed events, since
        /// both delegate types accept an (object, EventArgs-derived) pair.
        /// </summary>
        private void OnAccountCompanyDetailEntityContentsChanged(object sender, EventArgs e)
        {
            RaiseCommandChanges();
        }

        private void RaiseCommandChanges()
        {
            // Commands that were never created have nothing to notify.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
            if (_cancelCommand != null)
            {
                _cancelCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// unhooks the contacts from the parameter
        /// </summary>
        private void UnHookParameter()
        {
            // Walks every listed management, including those never hooked. Removing a handler that
            // was never added to a standard event has no effect.
            if (this.VesselManagementDetails != null)
            {
                foreach (var vManagement in this.VesselManagementDetails)
                {

                    // The new delegate equals the one added earlier because both share the same
                    // target and method, so the removal matches it.
                    vManagement.Entity.Entity.VesselResponsibilityServices.CollectionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(OnAccountCompanyDetailEntityContentsChanged);
                    vManagement.Entity.VesselManagementResponsibilities.ToList().ForEach(vrs => vrs.PropertyChanged -= new System.ComponentModel.PropertyChangedEventHandler(OnAccountCompanyDetailEntityContentsChanged));
                }
            }
        }

        /// <summary>
        /// Loads contacts for the given drop-down item, rebuilds the key contacts and grid
        /// collection from them, and hooks change handlers when fresh data arrived.
        /// </summary>
        private async
            Task GetNewVesselManagementContacts(VesselManagementDropDownViewModel currentDropdown)
        {
            if (currentDropdown != null)
            {
                var contacts = await currentDropdown.GetNewVesselManagementContacts();
                // If the selection changed while the fetch was running, the result is discarded so
                // older data cannot overwrite the newer choice.
                if (!ReferenceEquals(currentDropdown, VesselManagementSelected))
                {
                    return;
                }
                // With fresh data, the contacts are built from the returned records and handlers
                // are attached. A null result falls back to the responsibilities already held by
                // the entity, and no handlers are attached.
                if (contacts != null)
                {
                    SetAllContacts(
                        contacts.Select(
                            vres => new AccountMaintenanceVesselResponsibilityServiceEntityViewModel(vres, NavigationContext))
                            .ToList());

                    currentDropdown.Entity.Entity.VesselResponsibilityServices.CollectionChanged += new System.Collections.Specialized.NotifyCollectionChangedEventHandler(OnAccountCompanyDetailEntityContentsChanged);
                    // Only the responsibilities present at this moment get a property handler;
                    // items added later are covered through the collection-changed handler.
                    currentDropdown.Entity.VesselManagementResponsibilities.ToList().ForEach(vrs => vrs.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnAccountCompanyDetailEntityContentsChanged));
                }
                else
                {
                    SetAllContacts(currentDropdown.Entity.VesselManagementResponsibilities.ToList());
                }
            }
        }

        #region Cleanup

        /// <summary>
        /// Clean up logic for this tab.
        /// </summary>
        public override void Cleanup()
        {
            // Only the export and clear-filter commands are dropped here; Save and Cancel keep
            // their instances.
            _clearFilterCommand = null;
            _exportCommand = null;

            CleanupContacts();
            base.Cleanup();
        }

        /// <summary>
        /// Writes backing fields directly, so no contact fetch, no KeyContactExists update and no
        /// change notifications occur for those members. VesselManagementDetails is cleared through
        /// its property.
        /// </summary>
        private void CleanupContacts()
        {
            // Unhooking must run first because it walks VesselManagementDetails, which is nulled
            // further down.
            UnHookParameter();
            //CLeanup collections
            if (_accContactsCollection != null)
            {
                _accContactsCollection.Cleanup();
                _accContactsCollection = null;
            }

            // Only the selected drop-down item gets Cleanup; the other items are simply released
            // with the list.
            if (_vesselManagementSelected != null)
            {
                _vesselManagementSelected.Cleanup();
                _vesselManagementSelected = null;
            }

            if (this.VesselManagementDetails != null)
            {
                this.VesselManagementDetails = null;
            }

            if (_keyContacts != null)
            {
                // The list is emptied before being released, so any other holder of this list
                // instance also sees it empty.
                _keyContacts.Clear();
                _keyContacts = null;
            }
        }
        #endregion
        #endregion
    }
}
