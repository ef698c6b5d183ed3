/*
 * Keeps one crew member's active documents and certificates as a filterable, groupable list and
 * drives the detail panel, delete, archive, vaccine-details and spreadsheet export actions around
 * it. Refresh loads every document for the current crew id from the crewing data service. It flags
 * vaccine-type documents using a type list that the constructor starts fetching, then restores the
 * selection or opens the detail panel for a pending document id set through SetDocumentId. Filter
 * decides which rows are visible by comparing each document's expiry date and warning days against
 * the valid, expiring, expired and flag-state toggles. Most actions are refused while the
 * navigation context is dirty, and a save-or-cancel notice is shown instead. Successful deletes
 * and archives broadcast the affected ids on a token built from the navigation context id, and
 * each instance registered on that token removes the matching rows.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.DataServices.Shared.Enumerations.Document;
using EvraTo.DataServices.ShipSure.DAL.EntityClasses;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using Action = System.Action;
using Workbook = Telerik.Windows.Documents.Spreadsheet.Model.Workbook;

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    public class ActiveDocumentCollectionViewModel : BaseEntityCollection<CrewDocumentEntityResponseViewModel>
    {
        #region fields

        /// <summary>
        /// True only while RefreshSelectedDocumentDetails awaits OnAttachmentChangedAsync. When an
        /// existing row is updated in place during that window, the selection message is resent
        /// through UpdateAttachmentDetails.
        /// </summary>
        private bool _isUpdateAttahmentDetailsRequested =
            false; //_isUpdateAttahmentDetailsRequested added becuase of selcted document details are not updating from messages because of skip through self message.

        /// <summary>
        /// Passed to every ActiveDocumentDetailsViewModel built in add mode, both from ExecuteAdd
        /// and from Refresh for a pending document. It is null when the two-argument constructor is
        /// used, and Cleanup clears it.
        /// </summary>
        private Action<bool> _onOpenAddNewDocument;

        /// <summary>
        /// _documentId, _documentDesc and _isValidPrimary are set together by SetDocumentId and
        /// read by the next Refresh. Only _documentId is reset to null afterwards, and that reset
        /// is what stops later refreshes from acting on the same pending id.
        /// </summary>
        private string _documentId;
        private string _documentDesc;
        private bool _isValidPrimary;

        /// <summary>
        /// When this is blank, Refresh loads nothing and only clears the selection.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// CrdId of the last non-null selection. Refresh uses it to select the same document again
        /// after a reload, falling back to the first row when that document is gone.
        /// </summary>
        private string _crewDocumentId;
        /// <summary>
        /// The three status toggles start on and flag state starts off, so Filter takes its
        /// show-everything shortcut until a toggle changes.
        /// </summary>
        private bool _isValidSelected = true;
        private bool _isExpiringSelected = true;
        private bool _isExpiredSelected = true;
        private bool _isFlagStateSelected = false;
        /// <summary>
        /// Grouping starts on and is applied to the view at the end of each Refresh through
        /// ViewByGroupUpdated.
        /// </summary>
        private bool _isViewByGroupSelected = true;
        /// <summary>
        /// Static, so one value is shared by every instance. While DeleteCrewDocumentInBulkAsync
        /// holds it true, RefreshSelectedDocumentDetails returns early on all of them.
        /// </summary>
        private static bool _skipUpdateThroughMessengerForSelf;
        /// <summary>
        /// Table attributes whose AttributeName is compared with a document's DocId to mark
        /// vaccine-type documents. The list arrives asynchronously after construction, so it can
        /// still be null during the first Refresh, and in that case no row is flagged.
        /// </summary>
        private List<TableAttribute> _covidVaccineationDocumentTypeList;
        /// <summary>
        /// Source of the crew name, rank and company number used in the export file name and the
        /// sheet header. RefreshForCrew replaces it.
        /// </summary>
        private CrewWorkingList _crewDetails;
        /// <summary>
        /// Invoked near the end of each Refresh that had a non-blank crew id, after the selection
        /// and grouping have been restored.
        /// </summary>
        public Action OnActiveDocumentCollectionLoaded;
        #endregion fields

        #region ctor

        /// <summary>
        /// crewDetails must be non-null because CrewId is read from it directly. The filter
        /// predicate is attached to the view before any data arrives. Every change of the context's
        /// dirty state re-evaluates the commands. The vaccine type fetch is started without being
        /// awaited. The bulk-delete handler is registered under a token that Cleanup rebuilds the
        /// same way in order to unregister it.
        /// </summary>
        public ActiveDocumentCollectionViewModel(INavigationContext context, CrewWorkingList crewDetails, Action<bool> onOpenAddNewDocument) :
            base(context)
        {
            _onOpenAddNewDocument = onOpenAddNewDocument;
            _crewDetails = crewDetails;
            _crewId = crewDetails.CrewId;
            View.Filter = Filter;
            NavigationContext.IsDirtyChanged += (sender, e) => RaiseCommandChanges();
            // The token is the fixed prefix followed by the context ID. A context whose ID is "A1"
            // gives "CrewDocumentBulkDeleteA1", and a null context gives the bare prefix.
            var bulkDeleteTolken = "CrewDocumentBulkDelete" + (context != null ? context.ID : string.Empty);
            GetCovidVaccineationDocumentTypeList();
            Messenger.Default.Register<List<string>>(this, bulkDeleteTolken, OnCrewDocumentBulkDelete);
        }
        /// <summary>
        /// Variant without an add-new callback, so detail panels opened in add mode receive null
        /// for it.
        /// </summary>
        public ActiveDocumentCollectionViewModel(INavigationContext context, CrewWorkingList crewDetails) :
            this(context, crewDetails, null)
        {
         
        }

        #endregion ctor

        #region Commands

        private ActiveDocumentDetailsViewModel _activeDocumentDetails;
        /// <summary>
        /// The detail panel for the selected or new document. Callers replace it with a new
        /// instance each time rather than reusing it, and the previous instance is cleaned up
        /// first.
        /// </summary>
        public ActiveDocumentDetailsViewModel ActiveDocumentDetails
        {
            get => _activeDocumentDetails;
            set => Set(() => ActiveDocumentDetails, ref _activeDocumentDetails, value);
        }

        public bool IsValidSelected
        {
            get => _isValidSelected;
            set
            {
                // Of the four toggles, only this one is guarded against unsaved changes. While the
                // context is dirty the new value is dropped, the field keeps its old value, and
                // only the notice is shown.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    // Set returns true only when the value actually changed, so re-assigning the
                    // same value does not refresh the view.
                    if(Set(() => IsValidSelected, ref _isValidSelected, value ))//separated from another else block to not call messenger on load
                        DocumentsFilterChanged();
                }
            }
        }
        public bool IsExpiringSelected
        {
            get => _isExpiringSelected;
            // There is no dirty check here, so this toggle refilters even while edits are pending.
            set
            {
                if (Set(() => IsExpiringSelected, ref _isExpiringSelected, value))
                    DocumentsFilterChanged();
            }
        }
        public bool IsExpiredSelected
        {
            get => _isExpiredSelected;
            set
            {
                if (Set(() => IsExpiredSelected, ref _isExpiredSelected, value))
                    DocumentsFilterChanged();
            }
        }
        public bool IsFlagStateSelected
        {
            get => _isFlagStateSelected;
            set
            {
                if (Set(() => IsFlagStateSelected, ref _isFlagStateSelected, value))
                    DocumentsFilterChanged();
            }
        }
        public bool IsViewByGroupSelected
        {
            get => _isViewByGroupSelected;
            // Only stores the flag. Grouping changes through ViewByGroupUpdatedCommand or at the
            // end of Refresh.
            set => Set(() => IsViewByGroupSelected, ref _isViewByGroupSelected, value);
        }

        private CrewDocumentEntityResponseViewModel _selectedActiveItem;
        public CrewDocumentEntityResponseViewModel SelectedActiveItem
        {
            get => _selectedActiveItem;
            set
            {
                // While edits are pending the selection cannot move: the field is left unchanged
                // and the notice is shown.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    Set(() => SelectedActiveItem, ref _selectedActiveItem, value);
                    // A null selection leaves _crewDocumentId as it was, so the next Refresh can
                    // still select the previously chosen document again.
                    if (value != null)
                    {
                        _crewDocumentId = value.CrdId;
                    }
                }
            }
        }

        /// <summary>
        /// Set from outside this class. RefreshSelectedDocumentDetails does nothing unless it is
        /// true.
        /// </summary>
        public bool IsActive { get; set; }

        private RelayCommand _covidVaccineDetailsCommand;
        public RelayCommand CovidVaccineDetailsCommand
        {
            get
            {
                // Built lazily on first access. RaiseCommandChanges only notifies commands whose
                // backing field is already set, and Cleanup nulls the fields so that a later
                // access builds them again.
                return _covidVaccineDetailsCommand ??
                       (_covidVaccineDetailsCommand = new RelayCommand(NavigateCovidVaccineDetails, CanNavigateCovidVaccineDetails));
            }
        }

        private RelayCommand _archiveDocumentCommand;        
        public RelayCommand ArchiveDocumentCommand
        {
            get
            {
                return _archiveDocumentCommand ?? (_archiveDocumentCommand = new RelayCommand(ArchiveDocument, CanArchiveDocument));
            }
        }

        private RelayCommand _unarchiveDocumentCommand;
        public RelayCommand UnarchiveDocumentCommand
        {
            get
            {
                return _unarchiveDocumentCommand ?? (_unarchiveDocumentCommand = new RelayCommand(UnarchiveDocument, CanUnarchiveDocument));
            }
        }

        private RelayCommand<bool> _viewByGroupUpdatedCommand;
        public RelayCommand<bool> ViewByGroupUpdatedCommand
        {
            get
            {
                // Has no can-execute predicate, so it is always enabled and RaiseCommandChanges
                // does not need to notify it.
                return _viewByGroupUpdatedCommand ?? (_viewByGroupUpdatedCommand = new RelayCommand<bool>(ViewByGroupUpdated));
            }
        }

        private RelayCommand _selectedItemChangedCommand;
        public RelayCommand SelectedItemChangedCommand
        {
            get
            {
                // Its handler only shows the unsaved-changes notice when the context is dirty. It
                // does not change the selection.
                return _selectedItemChangedCommand ?? (_selectedItemChangedCommand = new RelayCommand(SelectedItemChanged));
            }
        }

        private RelayCommand _viewDocumentCommand;
        public RelayCommand ViewDocumentCommand
        {
            get
            {
                return _viewDocumentCommand ?? (_viewDocumentCommand = new RelayCommand(ViewDocument, CanViewDocument));
            }
        }
        private RelayCommand _exportDocAndCertCommand;
        public RelayCommand ExportDocAndCertCommand
        {
            get
            {
                // Enabled whenever the collection has any rows. This command is behind the Export
                // context menu item.
                return _exportDocAndCertCommand ?? (_exportDocAndCertCommand = new RelayCommand
                                                    (ExportDocAndCert, CanExportDocAndCert));
            }
        }
        private RelayCommand _exportAndMergeDocumentsCommand;
        public RelayCommand ExportAndMergeDocumentsCommand
        {
            get
            {
                // Enabled whenever rows exist. ExportAndMergeDocuments still needs at least one
                // selected row before it does anything.
                return _exportAndMergeDocumentsCommand ?? (_exportAndMergeDocumentsCommand = new RelayCommand
                                                    (ExportAndMergeDocuments, CanExportAndMergeDocuments));
            }
        }
        #region Command Methods

        /// <summary>
        /// Reloads the whole list for _crewId. The detail panel is collapsed and Reset is called
        /// before the fetch, and the rows are rebuilt from the service result. Selection is then
        /// restored either from a pending document id or from the last selected CrdId. After that,
        /// grouping is reapplied, the loaded callback fires, and the commands are re-evaluated.
        /// </summary>
        protected override async Task Refresh(System.Threading.CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                if (ActiveDocumentDetails != null)
                {
                    ActiveDocumentDetails.IsDocumentDetailsExpanded = false;
                }
                Reset();

                var activeDocumentsList = new List<CrewDocumentEntityResponseViewModel>();

                List<CrewDocumentEntityResponse> data = null;
                try
                {
                    // A null document id asks for every document of the crew.
                    // OnAttachmentChangedAsync passes an id to fetch a single document. If the
                    // request is cancelled, data stays null and is treated as an empty result.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocsAndCertsByCrewId(token, _crewId, null);
                }
                catch (OperationCanceledException)
                {
                    //No Action!! , Other request completed .
                }

                // Documents without a type are dropped because the ordering reads the type's group
                // and document sequences. Example: documents with sequence pairs (group 2, doc 1),
                // (group 1, doc 3) and (group 1, doc 1) come out as (1,1), (1,3), (2,1).
                if (data != null && data.Any())
                    activeDocumentsList = data.Where(x => x.CrewDocumentType != null).Select(x => new CrewDocumentEntityResponseViewModel(x, NavigationContext)).OrderBy(x => x.CrewDocumentType.CrewDocumentTypeGroup.CdtSeq).ThenBy(x => x.CrewDocumentType.DocSeq).ToList();
                else
                {
                    // this else added because mode some time skipped in de-serialization, action is not required always.
                    if (NavigationContext != null && SelectedActiveItem != null)
                        Messenger.Default.Send(new SelectionMessage<CrewDocumentEntityResponseViewModel>(SelectedActiveItem, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }

                // Vaccine flags are applied only when both lists are non-empty. If the type list
                // is missing, every loaded row keeps its default flag values.
                if (activeDocumentsList != null && activeDocumentsList.Any() && _covidVaccineationDocumentTypeList != null && _covidVaccineationDocumentTypeList.Any())
                {
                    foreach (CrewDocumentEntityResponseViewModel document in activeDocumentsList)
                    {
                        if (document != null && _covidVaccineationDocumentTypeList.Any(x =>x.AttributeName.Equals(document.DocId)))
                        {
                            document.IsCovidVaccineTypeDocument = true;
                            // The checks are made in order. If any vaccine record has a date but
                            // no completion date, the document is partially vaccinated. Otherwise,
                            // if any record has both dates, it is not. If no record has a date,
                            // IsPartiallyVaccinated is left unchanged.
                            if(document.Entity.CRWCovidVaccines.Any(x => x.CcvVaccineDate.HasValue && !x.CcvVaccineCompletedOn.HasValue))
                            {
                                document.IsPartiallyVaccinated = true;
                            }
                            else if(document.Entity.CRWCovidVaccines.Any(x => x.CcvVaccineDate.HasValue && x.CcvVaccineCompletedOn.HasValue))
                            {
                                document.IsPartiallyVaccinated = false;
                            }
                        }
                        else
                        {
                            document.IsCovidVaccineTypeDocument = false;
                        }
                    }
                }

                AddRange(activeDocumentsList);

                // A pending document id takes priority over the remembered CrdId. If a row with
                // that DocId exists, the first such row is selected and opened for editing, unless
                // the panel is already expanded. If no such row exists, an add panel is opened,
                // prefilled with the pending id, description and primary flag.
                if (!string.IsNullOrWhiteSpace(_documentId))
                {
                    if (this.Any(document => Equals(document.DocId, _documentId)))
                    {

                        // This goes through the SelectedActiveItem setter, so it is skipped while
                        // the context is dirty, and it also records the row's CrdId for the next
                        // reload.
                        SelectedActiveItem = this.FirstOrDefault(document => Equals(document.DocId, _documentId));

                        if (ActiveDocumentDetails == null || (ActiveDocumentDetails != null && !ActiveDocumentDetails.IsDocumentDetailsExpanded))
                        {
                            InitialiseAddEditView(isInViewMode: false);
                        }
                    }
                    else
                    {
                        ActiveDocumentDetails?.Cleanup();

                        // The add panel receives a snapshot of the current rows through
                        // Items.ToList(). It also receives
                        // ValidateForMultipleDocAndMultipleCountry, which enforces the duplicate
                        // rules before saving.
                        ActiveDocumentDetails = new ActiveDocumentDetailsViewModel(NavigationContext,
                            new CrewDocAddDetails()
                            {
                                CrewId = _crewId /*Here i passed crewid as privilage can be granted from same page OR theere will be a seperate tab*/,
                                DocumentId = _documentId,
                                DocumentDescription = _documentDesc,
                                IsValidPrimary = _isValidPrimary,
                            }, ValidateForMultipleDocAndMultipleCountry, Items.ToList(), _onOpenAddNewDocument);
                    }
                    _documentId = null;
                }
                else
                {
                    // With no remembered CrdId, or when that document is no longer loaded, the
                    // first row is selected. An empty list yields null.
                    SelectedActiveItem = this.FirstOrDefault(crewDoc =>
                                             Equals(crewDoc.CrdId, _crewDocumentId)) ?? this.FirstOrDefault();
                }
                // Reapplies the stored grouping choice. ViewByGroupUpdated ignores the call while
                // the context is dirty.
                ViewByGroupUpdated(IsViewByGroupSelected);
                OnActiveDocumentCollectionLoaded?.Invoke();
                RaiseCommandChanges();
            }
            else
            {
                SelectedActiveItem = null;
            }
        }

        /// <summary>
        /// Clears the selection and opens an empty add panel for the current crew. A null
        /// navigation context also leads to the unsaved-changes notice rather than the add panel.
        /// </summary>
        protected override void ExecuteAdd()
        {
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                SelectedActiveItem = null;
                ActiveDocumentDetails?.Cleanup();
                ActiveDocumentDetails = new ActiveDocumentDetailsViewModel(NavigationContext,
                new CrewDocAddDetails()
                {
                    CrewId = _crewId /*Here i passed crewid as privilage can be granted from same page OR theere will be a seperate tab*/
                }, ValidateForMultipleDocAndMultipleCountry, Items.ToList(), _onOpenAddNewDocument);
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// The item argument is not used. Editing always acts on SelectedActiveItem.
        /// </summary>
        protected override void ExecuteEdit(CrewDocumentEntityResponseViewModel item)
        {
            ExcecuteViewOrEdit(isInViewMode: false);
        }
        /// <summary>
        /// Delete only opens the confirmation dialog and starts the deletion without awaiting it.
        /// The returned task is already complete before the user answers.
        /// </summary>
        protected override Task ExecuteDelete(CrewDocumentEntityResponseViewModel item)
        {
            Delete();
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Every command that has a can-execute predicate is refreshed here. The base class then
        /// refreshes the inherited add, edit and delete commands.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_archiveDocumentCommand != null)
            {
                _archiveDocumentCommand.RaiseCanExecuteChanged();
            }
            if (_unarchiveDocumentCommand != null)
            {
                _unarchiveDocumentCommand.RaiseCanExecuteChanged();
            }
            if (_viewDocumentCommand != null)
            {
                _viewDocumentCommand.RaiseCanExecuteChanged();
            }
            if (_covidVaccineDetailsCommand != null)
            {
                _covidVaccineDetailsCommand.RaiseCanExecuteChanged();
            }
            if (_exportDocAndCertCommand != null)
            {
                _exportDocAndCertCommand.RaiseCanExecuteChanged();
            }
            if (_exportAndMergeDocumentsCommand != null)
            {
                _exportAndMergeDocumentsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }
        #endregion Actions
        #endregion Commands

        #region Overrides

        /// <summary>
        /// Edit, View, Delete, Archive and Un-Archive are each added only when their module
        /// security key grants permission. COVID Vaccine Details and Export are always added, and
        /// their commands' can-execute predicates decide whether they are enabled.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> menuCollection = new List<MenuItem>();

            {
                // Edit is gated by the same key that CanEdit checks and that decides view mode for
                // the vaccine dialog and the detail panel.
                if (VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission)
                {
                    menuCollection.Add(new MenuItem()
                    {
                        Label = "Edit",
                        Command = EditCommand,
                        Icon = new ResourceIcon("EditGeometry"),
                        EllipseSize = 15,
                    });
                }

                // View is gated by the same key that CanViewDocument checks.
                if (VMService.ModuleService.GetSecurityKey("Crew", "1AA42371-B527-41C4-ADFC-4F1C98BE99CD").Permission)
                {
                    menuCollection.Add(new MenuItem()
                    {
                        Label = "View",
                        Command = ViewDocumentCommand,
                        Icon = new ResourceIcon("ViewGeometry"),
                        EllipseSize = 15,
                    });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "46288B11-0BFC-43D4-8B6C-B41C0334FBF0").Permission)
                {
                    menuCollection.Add(new MenuItem()
                    {
                        Label = "Delete",
                        Command = DeleteCommand,
                        Icon = new ResourceIcon("DeleteGeometry"),
                        EllipseSize = 16,
                    });
                }

                if (VMService.ModuleService.GetSecurityKey("Crew", "819813CE-F544-4732-A5BE-F85C64CBEB5C").Permission)
                {
                    menuCollection.Add(new MenuItem(NavigationContext, "Archive", "Archive", "ArchiveGeometry", ArchiveDocumentCommand));
                }
                if (VMService.ModuleService.GetSecurityKey("Crew", "8EC9C339-B058-493E-A890-2DEC025318DE").Permission)
                {
                    menuCollection.Add(new MenuItem(NavigationContext, "Un-Archive", "Un-Archive", "UnArchiveGeometry", UnarchiveDocumentCommand));
                }
            }

            menuCollection.Add(new MenuItem()
            {
                Label = "COVID Vaccine Details",
                Command = CovidVaccineDetailsCommand,
                Icon = new ResourceIcon("CovidVaccineGeometry"),
                EllipseSize = 15,
            });

            menuCollection.Add(new MenuItem()
            {
                Label = "Export",
                Command = ExportDocAndCertCommand,
                Icon = new ResourceIcon("ExcelExportGeometry"),
                EllipseSize = 15,
            });    

            return menuCollection;
        }
        protected override bool CanAdd()
        {
            // Adding is blocked while busy or while edits are pending. A null context also
            // disables it.
            return NavigationContext != null && !IsBusy && !NavigationContext.IsDirty;
        }

        protected override bool CanEdit()
        {
            // Editing needs the permission key and exactly one selected row. At least one status
            // toggle must also be on, because with all three off and flag state off Filter hides
            // every row.
            return VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission
                && SelectedActiveItem != null
                && NavigationContext != null
                && !IsBusy
                && !NavigationContext.IsDirty
                && (IsValidSelected || IsExpiringSelected || IsExpiredSelected)
                && SelectedItems != null && SelectedItems.Count == 1;
        }

        protected override bool CanDelete()
        {
            // Unlike editing, deletion accepts any number of selected rows, and it needs no
            // security key here.
            return SelectedActiveItem != null && NavigationContext != null
                   && !IsBusy && !NavigationContext.IsDirty && (IsValidSelected || IsExpiringSelected || IsExpiredSelected)
                   && SelectedItems != null && SelectedItems.Any();
        }

        /// <summary>
        /// The selection message is sent first, so that listeners see the new row before the detail
        /// panel is collapsed or rebuilt for it. The base class is notified last.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            UpdateAttachmentDetails();
            UpdateActiveDocumentDetails();
            base.OnSelectedItemsChanged(items);
        }

        #endregion Overrides

        #region VertificationOfCovidVaccineDocument

        /// <summary>
        /// An async void wrapper, so the constructor can start the fetch without awaiting it.
        /// </summary>
        private async void GetCovidVaccineationDocumentTypeList()
        {
            await GetCovidVaccineationDocumentTypeListAsync();
        }

        /// <summary>
        /// The busy count is raised before the request and released in finally, so it drops again
        /// even when the request fails or is cancelled. A cancelled request leaves the list null.
        /// </summary>
        private async Task GetCovidVaccineationDocumentTypeListAsync()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();

            try
            {
                _covidVaccineationDocumentTypeList = await VMService.DataService.SSSharedAPI.GetTableAttributesForTableList(new List<string>() { EnumsHelper.GetKeyValue(CrewMasterDataTables.CertificationCovidVac) }, token);
            }
            catch (OperationCanceledException)
            {
                //No Action!! , Other request completed .
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        #endregion VertificationOfCovidVaccineDocument

        #region Command Methods

        /// <summary>
        /// The confirmation wording depends on the count. Three selected rows read "delete selected
        /// documents", and one reads "delete this document". After confirmation a fresh
        /// cancellation token is created and the bulk delete is started without being awaited, and
        /// that method reports the outcome.
        /// </summary>
        public void Delete()
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                List<string> crewDocumentIds = GetSelectedCrewDocumentIds();
                var firstParam = crewDocumentIds.Count > 1 ? "selected" : "this";
                var secondParam = crewDocumentIds.Count > 1 ? "s" : "";

                VMService.DialogService.Confirm(string.Format("You are about to delete {0} document{1}. Would you like to continue?." , firstParam, secondParam), isConfirm =>
                {
                    if (isConfirm == true)
                    {
                        if (crewDocumentIds != null && crewDocumentIds.Any())
                        {
                            ReleaseCurrentCancelationToken();
                            var task = DeleteCrewDocumentInBulkAsync(crewDocumentIds, CreateCurrentCancelationToken());
                        }
                    }
                });
            }
        }
        private List<string> GetSelectedCrewDocumentIds()
        {
            // Returns null rather than an empty list when nothing is selected. Otherwise it
            // returns the CrdId of each selected row, in selection order.
            return SelectedItems == null || !SelectedItems.Any() ? null
                   : (SelectedItems.Select(doc => doc.CrdId)).ToList();
        }

        /// <summary>
        /// Takes effect only on the next Refresh, which consumes the id and then clears it.
        /// </summary>
        public void SetDocumentId(string documentId, string documentDesc, bool isValidPrimary)
        {
            _documentId = documentId;
            _documentDesc = documentDesc;
            _isValidPrimary = isValidPrimary;
        }

        private void ExcecuteViewOrEdit(bool isInViewMode)
        {
            // A missing selection or context shows the same unsaved-changes notice as pending
            // edits do.
            if (SelectedActiveItem == null || NavigationContext == null || NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
            else
            {
                // CleanupAddEditView nulls the field directly. As a result, the Cleanup call
                // inside InitialiseAddEditView finds nothing to clean, and the old panel is not
                // cleaned twice.
                CleanupAddEditView();
                InitialiseAddEditView(isInViewMode);
            }
        }

        private void InitialiseAddEditView(bool isInViewMode)
        {
            ActiveDocumentDetails?.Cleanup();
            // The panel is built around the selected row, with the duplicate-rule validator and a
            // snapshot of the current rows. In edit mode it is given no add-new callback.
            ActiveDocumentDetails = new ActiveDocumentDetailsViewModel(NavigationContext, SelectedActiveItem, ValidateForMultipleDocAndMultipleCountry, isInViewMode, Items.ToList());
        }

        private void CleanupAddEditView()
        {
            // Clears the backing field without raising property change. The new panel assigned
            // right after it raises the change.
            if (_activeDocumentDetails != null)
            {
                _activeDocumentDetails.Cleanup();
                _activeDocumentDetails = null;
            }
        }

        private bool CanViewDocument()
        {
            // GetValidSelecteItem is null whenever more than one row is selected, so viewing needs
            // exactly one selected row.
            return VMService.ModuleService.GetSecurityKey("Crew", "1AA42371-B527-41C4-ADFC-4F1C98BE99CD").Permission
                && GetValidSelecteItem() != null && NavigationContext != null
                   && !IsBusy && !NavigationContext.IsDirty && (IsValidSelected || IsExpiringSelected || IsExpiredSelected);
        }

        private void ViewDocument()
        {
            ExcecuteViewOrEdit(isInViewMode: true);
        }

        private void SelectedItemChanged()
        {
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
        }
        public void RefreshForCrew(CrewWorkingList crewDetails)
        {
            // A null argument is ignored and the current crew and list are kept. Otherwise the
            // crew is switched and the list is reloaded through the base Refresh overload that
            // takes no arguments.
            if (crewDetails != null)
            {
                _crewDetails = crewDetails;
                _crewId = crewDetails.CrewId;
                Refresh();
            }
        }
        private bool CanArchiveDocument()
        {            
            // Multiple selected rows are allowed. No security key is checked here, since the
            // Archive menu item is only added when its key grants permission.
            return SelectedActiveItem != null && !IsBusy && NavigationContext != null && !NavigationContext.IsDirty && (IsValidSelected || IsExpiringSelected || IsExpiredSelected)
                && SelectedItems != null && SelectedItems.Any();
        }

        private void ArchiveDocument()
        {
            // The conditions are checked again on execution, so a stale enabled state cannot open
            // the confirmation.
            if (CanArchiveDocument())
            {
                VMService.DialogService.Confirm("You are about to archive selected document(s). Do you want to continue?", async isConfirm =>
                {
                    if (Equals(isConfirm, true))
                    {
                        // This busy count wraps the call, and ArchiveDocumentAsync adds and
                        // removes its own count inside it.
                        AddIsBusy();
                        await ArchiveDocumentAsync(GetSelectedCrewDocumentIds());
                        RemoveIsBusy();
                    }
                });
            }
        }

        private bool CanNavigateCovidVaccineDetails()
        {
            // Enabled only when exactly the selected row's DocId matches an attribute name in the
            // vaccine type list. The list must therefore have arrived from the service.
            return NavigationContext != null && !NavigationContext.IsDirty && SelectedActiveItem != null
                && !string.IsNullOrEmpty(SelectedActiveItem.DocId) && _covidVaccineationDocumentTypeList != null && _covidVaccineationDocumentTypeList.Any(x => x.AttributeName.Equals(SelectedActiveItem.DocId));
        }

        private void NavigateCovidVaccineDetails()
        {
            if (CanNavigateCovidVaccineDetails())
            {
                // The dialog receives this collection's ID as ParentId, together with the selected
                // row's document and crew ids and the view-mode flag. The document name falls back
                // to an empty string when the type or its description is missing.
                var parameters = new Dictionary<string, object>
                    {
                        { "ParentId", ID },
                        { "CrdId", SelectedActiveItem.CrdId },
                        { "CrewId", SelectedActiveItem.CrwId },
                        { "IsViewMode", GetAddEditOrViewModeForDocumentVaccineDialogView() },
                        { "CrewDocumentName", ((SelectedActiveItem.CrewDocumentType != null && !string.IsNullOrEmpty(SelectedActiveItem.CrewDocumentType.DocDesc)) ? SelectedActiveItem.CrewDocumentType.DocDesc : string.Empty) },
                    };

                VMService.ModuleNavigationService.Crew.NavigateAddEditDocumentVaccineDialogView(NavigationContext, parameters);
            }
        }

        private bool GetAddEditOrViewModeForDocumentVaccineDialogView()
        {
            // Returns true, meaning view mode, when the user lacks the edit permission key.
            // UpdateActiveDocumentDetails reuses it to choose between edit and view mode for the
            // detail panel.
            return  !VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission;
        }

        private bool CanUnarchiveDocument()
        {
            return false;
        }

        private void UnarchiveDocument()
        {
        }

        private void ViewByGroupUpdated(bool viewByGroupValue)
        {
            // While edits are pending the call is ignored. The view's grouping can then differ
            // from IsViewByGroupSelected until a later call goes through.
            if (NavigationContext != null && !NavigationContext.IsDirty)
            {
                if (viewByGroupValue)
                {
                    View.GroupDescriptions.Clear();
                    // Groups by the property path to the document type group's description, so
                    // rows whose document type is null are grouped without a value.
                    View.GroupDescriptions.Add(new PropertyGroupDescription("CrewDocumentType.CrewDocumentTypeGroup.CdtDescription"));
                }
                else
                {
                    View.GroupDescriptions.Clear();
                }
            }
        }

        #region Validations

        /// <summary>
        /// The candidate is compared with every loaded row, ignoring the filter, that has the same
        /// DocId but a different CrdId. Editing a document therefore never conflicts with itself.
        /// The rules come from the first matching row's type. Multiple documents must be allowed,
        /// and when multiple countries are not allowed the candidate's country must not already
        /// appear. Example: an existing "IN" row blocks a new "IN" row, but a new "GB" row is
        /// accepted.
        /// </summary>
        private bool ValidateForMultipleDocAndMultipleCountry(CrewDocumentEntityResponseViewModel CrewDocumentEntityResponse)
        {
            bool valid = false;
            var message = string.Empty;
            var itemsRelatedToTheSelectedDoc = this.ItemsUnFiltered.Where(item => item.DocId.Equals(CrewDocumentEntityResponse.DocId) && item.CrdId != CrewDocumentEntityResponse.CrdId);

            if (itemsRelatedToTheSelectedDoc.Any())
            {
                var itemRelatedToTheSelectedDoc = itemsRelatedToTheSelectedDoc.First();
                var isMultipleAllowed = itemRelatedToTheSelectedDoc.CrewDocumentType.DocMultipleAllowed;
                var isMultipleCountry = itemRelatedToTheSelectedDoc.CrewDocumentType.DocMultipleCountry;
                var docDescription = itemRelatedToTheSelectedDoc.CrewDocumentType.DocDesc;

                // If the type forbids multiple documents, any other row with the same DocId
                // rejects the candidate.
                if (!isMultipleAllowed)
                {
                    message = string.Format("Sorry! Multiple '{0}' cannot be added for one crew.", docDescription);
                }
                else if (!isMultipleCountry)
                {
                    if (!itemsRelatedToTheSelectedDoc.Any(doc => doc.CrdCountry.Equals(CrewDocumentEntityResponse.CrdCountry)))
                    {
                        valid = true;
                    }
                    else
                    {
                        message = string.Format("'Sorry! '{0}' for this country already exists. Multiple '{0}' cannot be added for the same country.", docDescription);
                    }
                }
                else
                {
                    valid = true;
                }
            }
            else
            {
                valid = true;
            }
            if (!valid)
            {
                // On rejection the error is shown here, and the caller only receives false.
                VMService.DialogService.AlertOnUI(MessageType.Error, message);
            }
            return valid;
        }

        private void DocumentsFilterChanged()
        {
            // Refresh re-runs Filter over every row. Moving to the first row resets the view's
            // current item, and the commands are re-evaluated because several can-execute checks
            // read the toggles.
            View.Refresh();
            View.MoveCurrentToFirst();

            RaiseCommandChanges();
        }

        /// <summary>
        /// Classifies each row by expiry. Expired means before today. Expiring means from today up
        /// to today plus the type's warning days, or 90 days when the type has none. Valid means
        /// later than that, or no expiry at all. Example: with 30 warning days, an expiry 20 days
        /// ahead is expiring and one 45 days ahead is valid. With no warning days, 60 days ahead
        /// counts as expiring.
        /// </summary>
        private bool Filter(object objectToFilter)
        {
            var item = objectToFilter as CrewDocumentEntityResponseViewModel;
            if (item != null)
            {
                // A row without a document type does not require a flag-state match. Refresh drops
                // documents without a type, but the attachment-changed path can add one.
                bool flagStateMatchRequired = item.CrewDocumentType?.DocFlagStateMatchRequired == true;

                var DocWarningDaysInNumber = item.CrewDocumentType?.DocWarningDaysInNumber;

                DateTime? expiryDate = item.CrdExpiry;

                // In flag-state mode only rows whose type requires a flag-state match can be
                // shown. Among those rows, the status toggles apply. If all three status toggles
                // are off, every such row is shown.
                if (IsFlagStateSelected)
                {
                    if (item != null && flagStateMatchRequired)
                    {
                        if (
                            (IsExpiredSelected && expiryDate < DateTime.Today) ||
                            (IsExpiringSelected
                             && expiryDate >= DateTime.Today
                             && ((DocWarningDaysInNumber != null && expiryDate <= DateTime.Today.AddDays(DocWarningDaysInNumber.Value))
                                 || (DocWarningDaysInNumber == null && expiryDate <= DateTime.Today.AddDays(90)))
                            ) ||
                            (IsValidSelected &&
                             ((DocWarningDaysInNumber != null && (expiryDate > DateTime.Today.AddDays(DocWarningDaysInNumber.Value) || expiryDate == null))
                              || (DocWarningDaysInNumber == null && (expiryDate > DateTime.Today.AddDays(90) || expiryDate == null))))

                        )
                            return true;


                        if (IsValidSelected || IsExpiringSelected || IsExpiredSelected)
                            return false;

                        return flagStateMatchRequired;
                    }

                    return flagStateMatchRequired;
                }

                // With every status toggle on and flag state off, all rows are shown without any
                // date checks.
                if (IsValidSelected && IsExpiringSelected && IsExpiredSelected)
                {
                    return true;
                }

                if (item != null)
                {
                    DateTime? expiryDateInDateTime = item.CrdExpiry;

                    // The same expiry classification as in flag-state mode. A row shows when it
                    // falls into any status whose toggle is on.
                    if (
                        (IsExpiredSelected && expiryDateInDateTime < DateTime.Today) ||
                        (IsExpiringSelected
                         && expiryDateInDateTime >= DateTime.Today
                         && ((DocWarningDaysInNumber != null && expiryDateInDateTime <= DateTime.Today.AddDays(DocWarningDaysInNumber.Value))
                             || (DocWarningDaysInNumber == null && expiryDateInDateTime <= DateTime.Today.AddDays(90)))
                        ) ||
                        (IsValidSelected &&
                         ((DocWarningDaysInNumber != null && (expiryDateInDateTime > DateTime.Today.AddDays(DocWarningDaysInNumber.Value) || expiryDateInDateTime == null))
                          || (DocWarningDaysInNumber == null && (expiryDateInDateTime > DateTime.Today.AddDays(90) || expiryDateInDateTime == null))))

                    )
                        return true;
                }
            }

            // Reached by objects that are not document rows and by rows that fail every enabled
            // status.
            return false;
        }
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Info, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }
        #endregion

        #region Mesenger Handling
        /// <summary>
        /// Handles three cases from attachment changes. A blank id reloads the whole list. A
        /// non-blank id that is not deleted fetches that single document and either updates its row
        /// in place or appends it. A deleted id only removes the local row, without contacting the
        /// service.
        /// </summary>
        public async Task OnAttachmentChangedAsync(string crewDocumentId, bool isDeleted, bool archievePreviousExpiredDocument = false)
        {
            if (string.IsNullOrWhiteSpace(crewDocumentId)) //Deleted scenario from ablum
            {
                await Refresh(GetCurrentCancellationToken());
            }
            else if (!string.IsNullOrWhiteSpace(crewDocumentId) && !isDeleted) //add and update scenario like from ablum
            {
                List<CrewDocumentEntityResponse> data = null;
                AddIsBusy();
                try
                {
                    // Passing the id makes the service return only that document. A cancelled
                    // request leaves data null, and nothing changes.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewDocsAndCertsByCrewId(GetCurrentCancellationToken(), _crewId, crewDocumentId);
                }
                catch (OperationCanceledException)
                {
                    //No Action!! , Other request completed .
                }

                finally
                {
                    RemoveIsBusy();
                }

                if (data != null && data.Any())
                {
                    CrewDocumentEntityResponseViewModel newItem = null;
                    var oldItem = this.FirstOrDefault(crewDoc =>
                                            Equals(crewDoc.CrdId, crewDocumentId));
                    // An index of -1 means the document is not loaded yet, so a new row is created
                    // for it. Otherwise the existing instance is updated, which keeps its place in
                    // the list.
                    var index = -1;
                    if (oldItem != null)
                        index = IndexOf(oldItem);

                    // Executions Which is not Covered - 1) Record is moved into archived folder , 2) Record is restored from archived folder

                    if (index == -1)
                    {
                        newItem = (new CrewDocumentEntityResponseViewModel(data.First(), NavigationContext));

                        // With archievePreviousExpiredDocument set, the other rows with the same
                        // DocId and country whose expiry date is before today are removed from the
                        // list before the new row is added. Example: adding a renewed document
                        // removes an older expired row of the same type and country.
                        if (archievePreviousExpiredDocument == true && (Items != null && Items.Any(document => document.CrdId != newItem.CrdId && document.DocId == newItem.DocId
                            && document.CrdCountry == newItem.CrdCountry && document.CrdExpiry.HasValue && document.CrdExpiry.Value.Date < DateTime.Today.Date)))
                        {
                            var items = Items.Where(document => document.CrdId != newItem.CrdId && document.DocId == newItem.DocId
                             && document.CrdCountry == newItem.CrdCountry && document.CrdExpiry.HasValue && document.CrdExpiry.Value.Date < DateTime.Today.Date).ToList();
                            RemoveRange(Items.Where(document => document.CrdId != newItem.CrdId && document.DocId == newItem.DocId
                             && document.CrdCountry == newItem.CrdCountry && document.CrdExpiry.HasValue && document.CrdExpiry.Value.Date < DateTime.Today.Date));
                        }
                        // Add appends to the end. The group and sequence ordering applied by
                        // Refresh is not reapplied for this row.
                        this.Add(newItem);
                    }
                    else
                    {
                        newItem = this[index];
                        newItem.UpdateEntity(data.First());

                        // Resends the selection message only during
                        // RefreshSelectedDocumentDetails, so that listeners pick up the changed
                        // details of the selected row.
                        if (_isUpdateAttahmentDetailsRequested)
                        {
                            UpdateAttachmentDetails();
                        }
                    }

                    // Only sets the vaccine flag to true for a matching type. Partial vaccination
                    // is not recalculated on this path.
                    if (newItem != null && _covidVaccineationDocumentTypeList != null && _covidVaccineationDocumentTypeList.Any())
                    {
                        foreach (TableAttribute item in _covidVaccineationDocumentTypeList)
                        {
                            if (item.AttributeName.Equals(newItem.DocId))
                            {
                                newItem.IsCovidVaccineTypeDocument = true;
                            }
                        }
                    }
                    // The new or updated row is selected after a 500 ms pause. The
                    // SelectedActiveItem setter still refuses the change if the context is dirty
                    // by then.
                    await Task.Delay(500);
                    SelectedActiveItem = newItem;
                }
            }
            else if (!string.IsNullOrWhiteSpace(crewDocumentId) & isDeleted) //delete scenario like form ablum
            {
                var oldItem = this.FirstOrDefault(crewDoc =>
                    Equals(crewDoc.CrdId, crewDocumentId));
                if (oldItem != null)
                {
                    Remove(oldItem);
                }
            }
        }
        /// <summary>
        /// Runs only on the active instance, when this flag is not raised by a bulk delete. If
        /// several rows are selected, crewDocumentId is null, so OnAttachmentChangedAsync takes the
        /// blank-id branch and reloads the whole list.
        /// </summary>
        public async void RefreshSelectedDocumentDetails()
        {
            if (!_skipUpdateThroughMessengerForSelf && NavigationContext != null && IsActive)
            {
                var crewDocumentId = GetValidSelecteItem() != null ? GetValidSelecteItem().CrdId : null;
                _isUpdateAttahmentDetailsRequested = true;
                await OnAttachmentChangedAsync(crewDocumentId, isDeleted: false);
                _isUpdateAttahmentDetailsRequested = false;
            }
        }
        /// <summary>
        /// Deletes on the service and reports the outcome with count-aware wording. Three ids give
        /// "Success! 3 documents has been deleted.", and one id gives "This document". A cancelled
        /// request counts as a failure.
        /// </summary>
        private async Task DeleteCrewDocumentInBulkAsync(List<string> crewDocumentIds, System.Threading.CancellationToken token)
        {
            var successful = false;

            AddIsBusy();
            try
            {
                successful = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewDocumentInBulk(crewDocumentIds, token);
            }
            catch (OperationCanceledException)
            {
                //No Action!! , Other request completed .
            }
            finally
            {
                RemoveIsBusy();
            }

            var firstParam = crewDocumentIds.Count > 1 ? crewDocumentIds.Count.ToString() : "This";
            var secondParam = crewDocumentIds.Count > 1 ? "s" : "";
            if (successful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Success! {0} document{1} has been deleted.", firstParam, secondParam));
                // The changed entity carries a document id only when a single document was
                // deleted. For several documents it is sent without one.
                var changedEntity = new CrewScannedDocDetails();

                if (crewDocumentIds != null && crewDocumentIds.Count == 1)
                {
                    changedEntity.CrewDocumentId = crewDocumentIds.First();
                }
                // Raised around the send, so that RefreshSelectedDocumentDetails on every instance
                // skips the change announced here. Removal then happens through the bulk-delete
                // token below.
                _skipUpdateThroughMessengerForSelf = true;
                Messenger.Default.Send(new EntityChangedMessage<CrewScannedDocDetails>(changedEntity, ChangeTypes.Deleted, NavigationContext != null ? NavigationContext.ID : null));
                _skipUpdateThroughMessengerForSelf = false;
                var messengerToken = "CrewDocumentBulkDelete" + (NavigationContext != null ? NavigationContext.ID : string.Empty);
                // Handlers registered on this context's bulk-delete token remove the deleted rows,
                // this instance included.
                Messenger.Default.Send(crewDocumentIds, messengerToken);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Sorry! {0} document{1} has not been deleted.", firstParam, secondParam));
            }
        }
        /// <summary>
        /// Removes each listed id that is loaded and ignores the rest. ArchiveDocumentAsync sends
        /// on the same token, so archived rows leave the list this way too.
        /// </summary>
        private void OnCrewDocumentBulkDelete(List<string> crewDocIds)
        {
            if (crewDocIds != null && crewDocIds.Any())
            {
                foreach (string crewDocId in crewDocIds)
                {
                    var oldItem = this.FirstOrDefault(crewDoc =>
                        Equals(crewDoc.CrdId, crewDocId));
                    if (oldItem != null)
                    {
                        Remove(oldItem);
                    }
                }
            }
        }
        #endregion Mesenger Handling
        #region Attachment Handling
        /// <summary>
        /// The selection is published on the context ID. With several rows selected the message
        /// carries null.
        /// </summary>
        private void UpdateAttachmentDetails()
        {
            var navigationContextId = NavigationContext != null ? NavigationContext.ID : string.Empty;

            Messenger.Default.Send(new SelectionMessage<CrewDocumentEntityResponseViewModel>(GetValidSelecteItem(), navigationContextId));
        }
        private CrewDocumentEntityResponseViewModel GetValidSelecteItem()
        {
            // Returns null when several rows are selected, and otherwise SelectedActiveItem, which
            // may itself be null.
            return SelectedItems != null && SelectedItems.Count > 1 ? null
                                                                   : SelectedActiveItem;
        }
        /// <summary>
        /// With several rows selected the expanded panel collapses; with one, it is rebuilt for
        /// that row in edit mode, or in view mode without the edit permission.
        /// </summary>
        private void UpdateActiveDocumentDetails()
        {
            if (ActiveDocumentDetails != null && ActiveDocumentDetails.IsDocumentDetailsExpanded)
            {
                var activeDocItem = SelectedItems != null && SelectedItems.Count > 1 ? null
                                                                   : SelectedActiveItem;
                if (activeDocItem == null)
                {
                    ActiveDocumentDetails.IsDocumentDetailsExpanded = false;
                }
                else if (activeDocItem != null)
                {
                    // Rebuilds the panel for the single selected row, in view mode when the user
                    // lacks the edit key. If edits are pending, the notice is shown instead.
                    ExcecuteViewOrEdit(isInViewMode: GetAddEditOrViewModeForDocumentVaccineDialogView());
                }
            }

        }
        #endregion

        #endregion

        #region DocumentArchiving
        /// <summary>
        /// Archives the given documents on the service. The request allows them to be unarchived
        /// later. On success the ids are broadcast on the bulk-delete token so that their rows
        /// leave the list, and an edited change message with no entity is sent on the context ID.
        /// </summary>
        public async Task ArchiveDocumentAsync(List<string> crewDocumentIds)
        {
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            var success = false;

            AddIsBusy();

            try
            {
                success = await VMService.DataService.CrewingDataserviceAPI.ArchiveCrewDocument(new ArchiveCrewDocumentRequest() { CrewDocumentIds = crewDocumentIds, CanUnarchive = true }, token);
            }
            catch (OperationCanceledException)
            {
                //No Action!! , Other request completed .
            }
            finally
            {
                RemoveIsBusy();
            }

            // Uses the same count-aware wording as the delete result. A cancelled request counts
            // as a failure.
            var firstParam = crewDocumentIds.Count > 1 ? crewDocumentIds.Count.ToString() : "This";
            var secondParam = crewDocumentIds.Count > 1 ? "s" : "";
            if (success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, string.Format("Success! {0} document{1} has been archived.", firstParam, secondParam));

                var messengerToken = "CrewDocumentBulkDelete" + (NavigationContext != null ? NavigationContext.ID : string.Empty);
                Messenger.Default.Send(crewDocumentIds, messengerToken);
                Messenger.Default.Send(new EntityChangedMessage<CrewDocumentEntityResponse>(null, ChangeTypes.Edited, NavigationContext != null ? NavigationContext.ID : string.Empty));
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, string.Format("Sorry! {0} document{1} has not been archived.", firstParam, secondParam));
            }
        }


        #endregion DocumentArchiving

        #region Crew Document Archive

        private bool CanExportAndMergeDocuments()
        {
            // Enabled whenever rows exist. Without a selection the command runs but does nothing.
            return this.Any();
        }
        /// <summary>
        /// Fetches all crew-category scanned files for this crew, keeps those attached to a
        /// selected row's CrdId, and opens the export-and-merge view with view models built from
        /// them. Nothing opens when the fetch is cancelled or returns nothing, when no row is
        /// selected, or when no file matches.
        /// </summary>
        private async void ExportAndMergeDocuments()
        {
            List<CrewScannedDocDetails> result = null;
            AddIsBusy();
            try
            {
                result = await VMService.DataService.CrewingDataserviceAPI.GetCrewScannedDocsByCrewId(
                    new GetCrewScannedDocsByCrewIdRequest() { CrewId = _crewId, MatchedIds = null, DocumentCategoryType = DocumentCategory.Crew, ClouduploadStatus = null }, GetCurrentCancellationToken());
            }
            catch (OperationCanceledException)
            {
                //No Action!! , Other request completed .
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                if (SelectedItems != null && SelectedItems.Any())
                {
                    List<CrewScannedDocDetailsViewModel> selectedItem = new List<CrewScannedDocDetailsViewModel>();

                    foreach (var item in result)
                    {
                        if (SelectedItems.Select(x => x.CrdId).ToList().Contains(item.CrewDocumentId))
                        {
                            // A new details object is filled from the listed fields of each
                            // matching file. CrewDocumentId is not among them.
                            var scannedDocument = new CrewScannedDocDetails()
                            {
                                ScannedDocumentId = item.ScannedDocumentId,
                                EntityTableId = item.EntityTableId,
                                FileName = item.FileName,
                                Description = item.Description,
                                ScannedDate = item.ScannedDate,
                                ScannedBy = item.ScannedBy,
                                FileType = item.FileType,
                                FileSize = item.FileSize,
                                CloudStatus = item.CloudStatus,
                                AttachmentSource = item.AttachmentSource
                            };

                            selectedItem.Add(new CrewScannedDocDetailsViewModel(scannedDocument, NavigationContext, false));
                        }
                    }
                    if (selectedItem != null && selectedItem.Any())
                    {
                        VMService.ModuleNavigationService.Crew.CrewExportAndMergeDocumentsView(NavigationContext, true, selectedItem);
                    }
                }
            }

        }

        #endregion Crew Document Archive

        #region Export Document and Certificate
        private bool CanExportDocAndCert()
        {
            return this.Any();
        }
        /// <summary>
        /// The file name combines the crew name, the report description and a timestamp to the
        /// millisecond. A crew with both names gives "Surname, Forename_…". A crew with only one
        /// name gives that name without the comma.
        /// </summary>
        private void ExportDocAndCert()
        {
            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            string customFilePath = String.Empty;

            var crewFullNameBuilder = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewSurName))
            {
                crewFullNameBuilder.Append(_crewDetails.CrewSurName);
            }
            if (!string.IsNullOrWhiteSpace(crewFullNameBuilder.ToString()))
            {
                crewFullNameBuilder.Append(", ");
            }
            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewForeName))
            {
                crewFullNameBuilder.Append(_crewDetails.CrewForeName);
            }

            FileDialogParameters parameters = new FileDialogParameters(false)
            {
                FileName = crewFullNameBuilder.ToString() + "_" + Data.Enumerations.CrewFunctions.DocumentAndCertificateReport.GetDescription() + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = $"{null} Excel Files|*{provider.SupportedExtensions.First()}"
            };

            // The path stays empty unless the dialog reports a positive result, and an empty path
            // skips both the export and the success alert.
            VMService.DialogService.SaveFileDialog(parameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });

            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    using (var fileStream = System.IO.File.Create(customFilePath))
                    {
                        // The rows are read from the view, so the sheet holds only rows that pass
                        // the current filter, in the view's order.
                        var docAndCertList = this.View.Cast<CrewDocumentEntityResponseViewModel>().ToList();
                        var workbook = CreateWorkbook(docAndCertList);
                        provider.Export(workbook, fileStream);
                    }
                }
                catch (System.IO.IOException ex)
                {
                    // If the file cannot be created or written, the error is logged and the method
                    // returns without the success alert and without opening the file.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            if (customFilePath != null && !string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                // After the success alert, the saved file is handed to the operating system to
                // open.
                System.Diagnostics.Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// The sheet layout is the crew header block, then one spacer row, then the column header
        /// row, then one row per document. An empty list still produces the header rows.
        /// </summary>
        private Workbook CreateWorkbook(List<CrewDocumentEntityResponseViewModel> docAndCertList)
        {
            Workbook workbook = new Workbook();

            Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet = workbook.Worksheets.Add();

            if (docAndCertList != null)
            {

                int startRowIndex = 0;
                ushort startColumnIndex = 1;

                // The helper advances startRowIndex past the header block it writes. The data rows
                // therefore start below the column header row.
                SpreadSheetExtension.AddExtraHeaderDetail(worksheet, ref startRowIndex, 0, startColumnIndex, 2, GetCrewHeaderDetail());
                startRowIndex += 1;
                SpreadSheetExtension.AddHeaderRow(workbook, worksheet, ref startRowIndex, 0, GetColumnWidthByHeaderName());
                AddDataRows(workbook, worksheet, startRowIndex, 0, docAndCertList);
            }
            return workbook;
        }
        private Dictionary<string, string> GetCrewHeaderDetail()
        {
            var crewFullNameBuilder = new StringBuilder();
            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewSurName))
            {
                crewFullNameBuilder.Append(_crewDetails.CrewSurName);
            }
            if (!string.IsNullOrWhiteSpace(crewFullNameBuilder.ToString()))
            {
                crewFullNameBuilder.Append(", ");
            }
            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewForeName))
            {
                crewFullNameBuilder.Append(_crewDetails.CrewForeName);
            }

            // The crew name uses the same surname-then-forename format as the export file name.
            Dictionary<string, string> headerDetail = new Dictionary<string, string>();
            headerDetail["Crew Name"] = crewFullNameBuilder.ToString();
            headerDetail["RANK"] = _crewDetails?.CrewRank;
            headerDetail["PCN"] = _crewDetails?.PersonalCompanyNumber;

            return headerDetail;
        }
        private Dictionary<string, double> GetColumnWidthByHeaderName()
        {
            // The insertion order sets the column order, and it matches the ten cells AddDataRows
            // writes per row. AUTHORITY holds CrdApprovedBy, STATUS the document status
            // description, and FULL TERM STATUS the CRAStatusDescription.
            return new Dictionary<string, double>
            {
                {"PRIMARY", 50},
                {"NAME", 200},
                {"REF", 160},
                {"NUMBER", 120},
                {"COUNTRY", 60},
                {"ISSUED ON", 60},
                {"EXPIRY", 60},
                {"AUTHORITY", 160},
                {"STATUS", 120},
                {"FULL TERM STATUS", 120},
            };
        }

        private void AddDataRows(Workbook workbook, Telerik.Windows.Documents.Spreadsheet.Model.Worksheet worksheet, int startRowIndex, int startColumnIndex, List<CrewDocumentEntityResponseViewModel> items)
        {
            if (items != null)
            {
                // One named data style is registered per workbook and applied to each cell by
                // name. The horizontal alignment is then overridden per cell for the centred
                // columns.
                CellStyle dataRowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, true);
                dataRowStyle = SpreadsheetHelper.SetGridDataRowStyle(dataRowStyle);
                dataRowStyle.HorizontalAlignment = Telerik.Windows.Documents.Spreadsheet.Model.RadHorizontalAlignment.Left;
                dataRowStyle.VerticalAlignment = Telerik.Windows.Documents.Spreadsheet.Model.RadVerticalAlignment.Center;

                //// Convert rows height from point to pixel
                double contentRowHeight = 16;

                for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
                {
                    int columnIndex = 0;

                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(SpreadSheetExtension.PointToPixelConverter(contentRowHeight), isCustom: true));

                    var crewDocument = items[rowIndex];

                    // Document i is written to sheet row startRowIndex + i. The pre-incremented
                    // columnIndex walks columns 0 through 9 in header order.
                    var currentRow = startRowIndex + rowIndex;

                    worksheet.Cells[currentRow, columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    // The primary column shows a check mark only for primary documents and stays
                    // empty otherwise.
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrdIsPrimaryDocument ? "✓" : string.Empty);        //Using the checkcode to display Icon

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrewDocumentType != null && crewDocument.CrewDocumentType.DocDesc != null ? crewDocument.CrewDocumentType.DocDesc.ToString() : string.Empty);

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrewDocumentType != null && crewDocument.CrewDocumentType.DocRef != null ? crewDocument.CrewDocumentType.DocRef.ToString() : string.Empty);

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrdNumber != null ? crewDocument.CrdNumber.ToString() : string.Empty);

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrdCountry != null ? crewDocument.CrdCountry.ToString() : string.Empty);

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    // Date columns get the application date format and hold only the date part. A
                    // missing date leaves the cell empty but still formatted.
                    worksheet.Cells[currentRow, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    worksheet.Cells[currentRow, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (crewDocument.CrdIssued.HasValue)
                    {
                        worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrdIssued.Value.Date);
                    }

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    worksheet.Cells[currentRow, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (crewDocument.CrdExpiry.HasValue)
                    {
                        worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrdExpiry.Value.Date);
                    }

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrdApprovedBy != null ? crewDocument.CrdApprovedBy.ToString() : string.Empty);

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CrewDocumentStatu != null && crewDocument.CrewDocumentStatu.DstDescription != null ? crewDocument.CrewDocumentStatu.DstDescription.ToString() : string.Empty);

                    worksheet.Cells[currentRow, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[currentRow, columnIndex].SetValue(crewDocument.CRAStatusDescription != null ? crewDocument.CRAStatusDescription.ToString() : string.Empty);

                }
            }
        }
        #endregion Export Documents and Certs
        #region Cleanup
        /// <summary>
        /// Cleans up the detail panel and drops the callbacks, commands and selection. The
        /// bulk-delete handler is unregistered with a token rebuilt the same way as in the
        /// constructor, so it matches as long as the context ID has not changed. The base class
        /// cleans up last.
        /// </summary>
        public override void Cleanup()
        {
            if (_activeDocumentDetails != null)
            {
                _activeDocumentDetails.Cleanup();
                _activeDocumentDetails = null;
            }
            _onOpenAddNewDocument = null;
            // Nulling the command fields makes their getters build fresh commands if they are
            // accessed again.
            _viewDocumentCommand = null;
            _selectedActiveItem = null;
            _selectedItemChangedCommand = null;
            _archiveDocumentCommand = null;
            _unarchiveDocumentCommand = null;
            _viewByGroupUpdatedCommand = null;
            _covidVaccineDetailsCommand = null;
            _exportAndMergeDocumentsCommand = null;
            var bulkDeleteTolken = "CrewDocumentBulkDelete" + (NavigationContext != null ? NavigationContext.ID : string.Empty);
            Messenger.Default.Unregister<List<string>>(this, bulkDeleteTolken, OnCrewDocumentBulkDelete);
            OnActiveDocumentCollectionLoaded = null;
            if (_covidVaccineationDocumentTypeList != null)
            {
                _covidVaccineationDocumentTypeList.Clear();
                _covidVaccineationDocumentTypeList = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
