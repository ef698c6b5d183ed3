/*
 * Keeps the archived documents of one crew member as a grouped, sorted list loaded from the
 * crewing data service, and marks each document as a COVID vaccination type or not. Refresh first
 * loads the vaccination type list, then fetches the archived documents, sorts them, refills the
 * collection and selects the first item. The SelectedArchivedItem setter broadcasts each selection
 * through the default messenger and keeps an expanded details panel in step with it. Commands are
 * created lazily and drive a details panel, a vaccine dialog, un-archiving after a confirmation,
 * and an Excel export built from the current items. Selecting, opening details and opening the
 * vaccine dialog are blocked while the navigation context holds unsaved changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Data;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.DataServices.WebApiServices;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using MenuItem = EvraTo.Framework.Common.ViewModel.Menu.MenuItem;
namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// Each item is a CrewArchiveDocumentDetailsResponseViewModel. The View used for grouping, the
    /// busy state, the navigation context and the Refresh and RaiseCommandChanges hooks overridden
    /// here come from the base collection.
    /// </summary>
    public class ArchivedDocumentCollectionViewModel : BaseEntityCollection<CrewArchiveDocumentDetailsResponseViewModel>
    {
        /// <summary>
        /// Crew whose documents are loaded. An empty or whitespace value makes Refresh skip loading
        /// entirely and only clear the selection.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Starts as true, so the first Refresh groups the list by document type group.
        /// </summary>
        private bool _isViewByGroupSelected = true;
        /// <summary>
        /// Supplies the crew id, and the surname, forename, rank and company number used in the
        /// export file name and the sheet header.
        /// </summary>
        private CrewWorkingList _crewDetails;
        /// <summary>
        /// Details panel for the selected document. OpenDocumentDetails replaces it or reloads it,
        /// and Cleanup disposes it.
        /// </summary>
        private ArchivedDocumentDetailsViewModel _archivedDocumentDetails;
        private CrewArchiveDocumentDetailsResponseViewModel _selectedArchivedItem;
        #region Properties

        /// <summary>
        /// Vaccination document types read from master data. The list stays null until the first
        /// successful load and is then kept for later refreshes until Cleanup. A document counts as
        /// a vaccination type when an entry's AttributeName equals its DocId.
        /// </summary>
        public List<TableAttribute> _covidVaccineationDocumentTypeList { get; set; }

        /// <summary>
        /// Shows the doucment details.
        /// </summary>
        /// <value>The doucment details.</value>
        public ArchivedDocumentDetailsViewModel ArchivedDocumentDetails
        {
            get { return _archivedDocumentDetails; }
            set
            {
                Set(() => ArchivedDocumentDetails, ref _archivedDocumentDetails, value);
            }
        }

        /// <summary>
        /// Is view by group.
        /// </summary>
        /// <value>The is view by group.</value>
        public bool IsViewByGroupSelected
        {
            get { return _isViewByGroupSelected; }
            set
            {
                // Only stores the flag. The view's grouping changes through ViewByGroupUpdated,
                // either from the command or from the next Refresh.
                Set(() => IsViewByGroupSelected, ref _isViewByGroupSelected, value);
            }
        }

        /// <summary>
        /// On trasaction pending documents collection view, when any of the item is selected this property will be called.
        /// </summary>
        /// <value>The selected item.</value>
        public CrewArchiveDocumentDetailsResponseViewModel SelectedArchivedItem
        {
            get { return _selectedArchivedItem; }
            set
            {
                // While the context has unsaved changes, the new value is rejected: the warning is
                // shown and the field keeps its old item.
                if (NavigationContext != null && NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    // Set returns true only when the value actually changed, so choosing the same
                    // item again sends no message and refreshes no commands.
                    if (Set(() => SelectedArchivedItem, ref _selectedArchivedItem, value))
                    {
                        if (SelectedArchivedItem != null)
                        {
                            // Listeners get a new document entity carrying only the document id,
                            // the crew id and the type. The message is addressed with the
                            // navigation context ID, or with an empty string when there is no
                            // context.
                            Messenger.Default.Send(new SelectionMessage<CrewDocumentEntityResponseViewModel>(new CrewDocumentEntityResponseViewModel(NavigationContext)
                            {
                                CrdId = SelectedArchivedItem.CrdId,
                                CrwId = SelectedArchivedItem.CrwId,
                                CrewDocumentType = SelectedArchivedItem.CrewDocumentType
                            }, NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }
                        else
                        {
                            // Clearing the selection still sends a message, with an empty entity,
                            // so listeners can reset their state.
                            Messenger.Default.Send(new SelectionMessage<CrewDocumentEntityResponseViewModel>(new CrewDocumentEntityResponseViewModel(NavigationContext), NavigationContext != null ? NavigationContext.ID : string.Empty));
                        }

                        // The details panel follows the selection only while it is expanded: a
                        // null selection collapses it, and any other item is loaded into it.
                        if (ArchivedDocumentDetails != null && ArchivedDocumentDetails.IsDocumentDetailsExpanded)
                        {
                            if (value == null)
                            {
                                ArchivedDocumentDetails.IsDocumentDetailsExpanded = false;
                            }
                            else
                            {
                                OpenDocumentDetails();
                            }
                        }
                        // Every command's enabled state depends on the selection, so all of them
                        // are re-queried after a change.
                        RaiseCommandChanges();
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is active.
        /// </summary>
        /// <value><c>true</c> if this instance is active; otherwise, <c>false</c>.</value>
        public bool IsActive { get; set; }
        #endregion Properties

        #region Commands
        /// <summary>
        /// Covids the vaccine details navigate command.
        /// </summary>
        /// <value>The covid vaccine details command.</value>
        private RelayCommand _covidVaccineDetailsCommand;
        public RelayCommand CovidVaccineDetailsCommand
        {
            // Commands are created on first access. RaiseCommandChanges and Cleanup depend on the
            // backing field staying null until then.
            get { return this._covidVaccineDetailsCommand ?? (this._covidVaccineDetailsCommand = new RelayCommand(NavigateCovidVaccineDetails, CanNavigateCovidVaccineDetails)); }
        }

        /// <summary>
        /// Archives the document command.
        /// </summary>
        private RelayCommand _archiveDocumentCommand;
        public RelayCommand ArchiveDocumentCommand
        {
            get { return this._archiveDocumentCommand ?? (this._archiveDocumentCommand = new RelayCommand(ArchiveDocument, CanArchiveDocument)); }
        }

        /// <summary>
        /// Unarchives the document command.
        /// </summary>
        private RelayCommand _unarchiveDocumentCommand;
        public RelayCommand UnarchiveDocumentCommand
        {
            get { return this._unarchiveDocumentCommand ?? (this._unarchiveDocumentCommand = new RelayCommand(UnarchiveDocument, CanUnarchiveDocument)); }
        }

        /// <summary>
        /// Views the type of the by.
        /// </summary>
        private RelayCommand<bool> _viewByGroupUpdatedCommand;
        public RelayCommand<bool> ViewByGroupUpdatedCommand
        {
            // The bool comes from the view as the new grouping choice and is passed straight to
            // ViewByGroupUpdated.
            get { return this._viewByGroupUpdatedCommand ?? (this._viewByGroupUpdatedCommand = new RelayCommand<bool>(ViewByGroupUpdated)); }
        }

        /// <summary>
        /// Opens the doucment details command.
        /// </summary>
        private RelayCommand _openDocumentDetailsCommand;
        public RelayCommand OpenDocumentDetailsCommand
        {
            get { return this._openDocumentDetailsCommand ?? (this._openDocumentDetailsCommand = new RelayCommand(OpenDocumentDetails)); }
        }

        /// <summary>
        /// Selecteds the item changed command.
        /// </summary>
        private RelayCommand _selectedItemChangedCommand;
        public RelayCommand SelectedItemChangedCommand
        {
            get { return this._selectedItemChangedCommand ?? (this._selectedItemChangedCommand = new RelayCommand(SelectedItemChanged)); }
        }

        /// <summary>
        /// Views the document command.
        /// </summary>
        private RelayCommand _viewDocumentCommand;
        public RelayCommand ViewDocumentCommand
        {
            // Runs the same OpenDocumentDetails as OpenDocumentDetailsCommand, but this command is
            // the one gated by a CanExecute check, which only asks whether the list has items.
            get { return this._viewDocumentCommand ?? (this._viewDocumentCommand = new RelayCommand(OpenDocumentDetails, CanViewDocumentCammand)); }
        }

        /// <summary>
        /// Exports the document and certificate command.
        /// </summary>
        private RelayCommand _exportDocAndCertCommand;
        public RelayCommand ExportDocAndCertCommand
        {
            get { return this._exportDocAndCertCommand ?? (this._exportDocAndCertCommand = new RelayCommand(ExportDocAndCert, CanExportDocAndCert)); }
        }
        #endregion Commands

        public ArchivedDocumentCollectionViewModel(INavigationContext context, CrewWorkingList crewDetails) : base(context)
        {
            // crewDetails is dereferenced here, so it must not be null. Loading does not start in
            // the constructor.
            _crewDetails = crewDetails;
            _crewId = crewDetails.CrewId;
        }

        /// <summary>
        /// If the crew id is blank, nothing is fetched; the selection is cleared and the current
        /// items are left as they are.
        /// </summary>
        protected async override System.Threading.Tasks.Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                // The vaccination types must be loaded before the documents, so the flags below
                // can be set in the same pass.
                await GetCovidVaccineationDocumentTypeListAsync(token);
                // The panel is collapsed before the list changes, so the selection change below
                // does not reload it with an item that is about to go away.
                if (ArchivedDocumentDetails != null) { ArchivedDocumentDetails.IsDocumentDetailsExpanded = false; }
                List<CrewArchiveDocumentDetailsResponseViewModel> activeDocumentsList = new List<CrewArchiveDocumentDetailsResponseViewModel>();
                List<CrewArchiveDocumentDetailsResponse> data = null;
                try
                {
                    // A cancelled request is swallowed and leaves data null. That case is then
                    // handled the same as an empty result.
                    data = await VMService.DataService.CrewingDataserviceAPI.GetCrewArchivedDocsByCrewId(token, _crewId);
                }
                catch (OperationCanceledException) { }

                // Wraps each response and sorts by group sequence, then by document sequence
                // within the group. For example, items with (CdtSeq, DocSeq) of (2,1), (1,5) and
                // (1,2) come out as (1,2), (1,5), (2,1).
                if (data != null && data.Any())
                    activeDocumentsList = (from x in data
                                           select new CrewArchiveDocumentDetailsResponseViewModel(x, NavigationContext)
                                           into d
                                           orderby d.CrewDocumentType.CrewDocumentTypeGroup.CdtSeq, d.CrewDocumentType.DocSeq
                                           select d).ToList();
                else
                {
                    // With no documents, the current selection is broadcast as an archive-item
                    // SelectionMessage. This happens before the list is emptied and the selection
                    // is reset below.
                    Messenger.Default.Send(new SelectionMessage<CrewArchiveDocumentDetailsResponseViewModel>(SelectedArchivedItem, NavigationContext != null ? NavigationContext.ID : string.Empty));
                }
                // Empty the list before assigning activedocument to display.
                if (this.Any())
                {
                    // The old items are removed so that the collection holds only the latest
                    // fetch, in sorted order.
                    this.Clear();
                }

                // Flags are set only when both lists have entries. If no vaccination types were
                // loaded, each document keeps the flag value it was created with.
                if (activeDocumentsList != null && activeDocumentsList.Any() && _covidVaccineationDocumentTypeList != null && _covidVaccineationDocumentTypeList.Any())
                {
                    foreach (var document in activeDocumentsList)
                    {
                        if (document != null)
                        {
                            // Matching is an exact Equals on AttributeName against DocId, so case
                            // and spacing must agree.
                            if (_covidVaccineationDocumentTypeList.Any(x => x.AttributeName.Equals(document.DocId)))
                            {
                                document.IsCovidVaccineTypeDocument = true;
                            }
                            else
                            {
                                document.IsCovidVaccineTypeDocument = false;
                            }
                        }
                    }
                }
                AddRange(activeDocumentsList);

                // Assigning through the property runs the setter, which sends the selection
                // message and refreshes an expanded panel. An empty list gives null here.
                SelectedArchivedItem = this.FirstOrDefault();
                // Grouping is reapplied after the items are added. ViewByGroupUpdated will not add
                // the same group twice.
                ViewByGroupUpdated(IsViewByGroupSelected);
                RaiseCommandChanges();
            }
            else
            {
                SelectedArchivedItem = null;
            }
        }

        /// <summary>
        /// Only commands whose fields already exist are notified. The null checks avoid creating a
        /// command just to raise its change event.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (this._archiveDocumentCommand != null)
            {
                _archiveDocumentCommand.RaiseCanExecuteChanged();
            }
            if (this._unarchiveDocumentCommand != null)
            {
                _unarchiveDocumentCommand.RaiseCanExecuteChanged();
            }
            if (this._covidVaccineDetailsCommand != null)
            {
                _covidVaccineDetailsCommand.RaiseCanExecuteChanged();
            }
            if (this._exportDocAndCertCommand != null)
            {
                _exportDocAndCertCommand.RaiseCanExecuteChanged();
            }
            if (this._viewDocumentCommand != null)
            {
                _viewDocumentCommand.RaiseCanExecuteChanged();
            }
            
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Initialises the context menu.
        /// </summary>
        /// <returns>List&lt;MenuItem&gt;.</returns>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            var contextMenu = new List<MenuItem>();

            // Each of the first five items is added only when the user holds the matching Crew
            // security key. The COVID Vaccine and Export items are always added and depend on
            // their own CanExecute checks.
            if (VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission)
            {
                contextMenu.Add(new MenuItem { Label = "Edit", Command = this.EditCommand, Icon = new ResourceIcon("EditGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "1AA42371-B527-41C4-ADFC-4F1C98BE99CD").Permission)
            {
                contextMenu.Add(new MenuItem { Label = "View", Command = ViewDocumentCommand, Icon = new ResourceIcon("ViewGeometry"), EllipseSize = 15 });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "46288B11-0BFC-43D4-8B6C-B41C0334FBF0").Permission)
            {
                contextMenu.Add(new MenuItem { Label = "Delete", Command = this.DeleteCommand, Icon = new ResourceIcon("DeleteGeometry"), EllipseSize = 16 });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "819813CE-F544-4732-A5BE-F85C64CBEB5C").Permission)
            {
                contextMenu.Add(new MenuItem(NavigationContext, "Archive", "Archive", "ArchiveGeometry", ArchiveDocumentCommand));
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "8EC9C339-B058-493E-A890-2DEC025318DE").Permission)
            {
                contextMenu.Add(new MenuItem(NavigationContext, "Un-Archive", "Un-Archive", "UnArchiveGeometry", UnarchiveDocumentCommand));
            }

            contextMenu.Add(new MenuItem { Label = "COVID Vaccine", Command = CovidVaccineDetailsCommand, Icon = new ResourceIcon("CovidVaccineGeometry"), EllipseSize = 16 });
            contextMenu.Add(new MenuItem { Label = "Export", Command = ExportDocAndCertCommand, Icon = new ResourceIcon("ExcelExportGeometry"), EllipseSize = 16 });
            return contextMenu;
        }
        /// <summary>
        /// Method to check if the delete option in the context menu is enabled based on the conditions 
        /// </summary>
        /// <returns></returns>
        protected override bool CanDelete()
        {
            // Returns false for this list whatever the selection; CanAdd and CanEdit below do the
            // same.
            return false;
        }

        /// <summary>
        /// Method to check if the add option in the context menu is enabled based on the conditions 
        /// </summary>
        /// <returns></returns>
        protected override bool CanAdd()
        {
            return false;
        }
        /// <summary>
        /// Method to check if the edit option in the context menu is enabled based on the conditions 
        /// </summary>
        /// <returns></returns>
        protected override bool CanEdit()
        {
            return false;
        }

        private async void GetCovidVaccineationDocumentTypeList(CancellationToken token)
        {
            await GetCovidVaccineationDocumentTypeListAsync(token);
        }

        private bool CanNavigateCovidVaccineDetails()
        {
            // Every condition must hold: a context with no unsaved changes, a selected item, not
            // busy, a non-empty DocId, and a loaded vaccination type list with an entry whose
            // AttributeName equals that DocId.
            return NavigationContext != null && (!NavigationContext.IsDirty && SelectedArchivedItem != null && !IsBusy && !string.IsNullOrEmpty(SelectedArchivedItem.DocId) && _covidVaccineationDocumentTypeList != null && _covidVaccineationDocumentTypeList.Any(x => x.AttributeName.Equals((SelectedArchivedItem.DocId))));
        }

        private void NavigateCovidVaccineDetails()
        {
            // The check is repeated here because Execute can be called without CanExecute being
            // consulted first.
            if (CanNavigateCovidVaccineDetails())
            {
                // IsViewMode is always passed as true from this list. CrewDocumentName falls back
                // to an empty string when the type or its description is missing.
                Dictionary<string, object> parameters = new Dictionary<string, object>
                {
                    { "ParentId", ID },
                    { "CrdId", SelectedArchivedItem.CrdId },
                    { "CrewId", SelectedArchivedItem.CrwId },
                    { "IsViewMode", true },
                    { "CrewDocumentName", SelectedArchivedItem.CrewDocumentType != null && !string.IsNullOrEmpty(SelectedArchivedItem.CrewDocumentType.DocDesc) ? SelectedArchivedItem.CrewDocumentType.DocDesc : string.Empty },
                };
                VMService.ModuleNavigationService.Crew.NavigateAddEditDocumentVaccineDialogView(NavigationContext, parameters);
            }
        }

        private async Task GetCovidVaccineationDocumentTypeListAsync(CancellationToken token)
        {
            // The list is loaded only once per instance. A non-null list, even an empty one, is
            // never fetched again until Cleanup sets it back to null.
            if (_covidVaccineationDocumentTypeList == null)
            {
                AddIsBusy();
                try
                {
                    ISSSharedAPI api = VMService.DataService.SSSharedAPI;
                    // The request names a single master data table, whose key comes from the
                    // CrewDocumentCovidVaccinationTypes enumeration value.
                    List<string> tables = new List<string> { EnumsHelper.GetKeyValue(CrewMasterDataTables.CrewDocumentCovidVaccinationTypes) };
                    // On cancellation the assignment never happens and the list stays null, so the
                    // next Refresh tries the load again.
                    _covidVaccineationDocumentTypeList = await api.GetTableAttributesForTableList(tables, token);
                }
                catch (OperationCanceledException) { }
                finally
                {
                    // Released in finally, so the busy state is cleared on success, on
                    // cancellation or on any other exception, which still propagates to Refresh.
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Selecteds the item changed.
        /// </summary>
        private void SelectedItemChanged()
        {
            // Only warns about unsaved changes. The selection itself is handled by the
            // SelectedArchivedItem setter.
            if (NavigationContext != null && NavigationContext.IsDirty)
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// This method will be called on applying edit from doucument details toggle button.
        /// </summary>
        /// <param name="crewDetails"></param>
        public void RefreshForCrewDetails(CrewWorkingList crewDetails)
        {
            // A null argument is ignored and the current crew stays loaded.
            if (crewDetails != null)
            {
                _crewDetails = crewDetails;
                _crewId = crewDetails.CrewId;
                // Both fields are replaced before the base refresh, so the reload reads the new
                // crew id.
                base.Refresh();
            }
        }

        /// <summary>
        /// Check if the archive document command can be execute.
        /// </summary>
        /// <returns></returns>
        private bool CanArchiveDocument()
        {
            return false;
        }

        /// <summary>
        /// Archives the document.
        /// </summary>
        private void ArchiveDocument()
        {
        }

        /// <summary>
        /// Check if the can unarchive document command can be execute.
        /// </summary>
        /// <returns></returns>
        private bool CanUnarchiveDocument()
        {
            // The key is looked up each time CanExecute is queried. Either the item's own
            // CrdCanUnarchieve flag or this permission is enough, but the command is never enabled
            // while busy.
            bool archiveDocPermission = VMService.ModuleService.GetSecurityKey("Crew", "EB5B7197-8783-4657-A439-C9FC04832A12").Permission;
            return SelectedArchivedItem != null && (SelectedArchivedItem.CrdCanUnarchieve || archiveDocPermission) && !IsBusy;
        }

        /// <summary>
        /// Undoes the restrict active list document activity.
        /// </summary>
        private void UnarchiveDocument()
        {
            // Un-archiving runs only inside the confirmation callback, after the user has
            // answered.
            VMService.DialogService.Confirm("You are about to un-archive selected document(s). Do you want to continue?", async (confirmation) =>
            {
                // Only a confirmation equal to true proceeds. Any other answer closes the dialog
                // without action.
                if (confirmation.Equals(true))
                {
                    AddIsBusy();
                    // SelectedArchivedItem is read again inside the callback, so the item used is
                    // the one selected when the user answers.
                    await SelectedArchivedItem.UnArchiveDocument(SelectedArchivedItem.CrdId); // undo restict document from active list
                    RemoveIsBusy();
                }
            });
        }

        private void ViewByGroupUpdated(bool viewByGroupValue)
        {
            if (viewByGroupValue)
            {
                // The existing-description check stops repeated calls, such as the one made on
                // every Refresh, from adding the same grouping twice.
                if (!this.View.GroupDescriptions.OfType<PropertyGroupDescription>().Any(g => g.PropertyName == "CrewDocumentType.CrewDocumentTypeGroup.CdtDescription"))
                {
                    this.View.GroupDescriptions.Add(new PropertyGroupDescription("CrewDocumentType.CrewDocumentTypeGroup.CdtDescription"));
                }
            }
            else
            {
                // Clears every group description on the view, not only the one added above.
                this.View.GroupDescriptions.Clear();
            }
        }

        private void OpenDocumentDetails()
        {
            if (SelectedArchivedItem != null)
            {
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    // An expanded panel is reused and reloaded with the new item. Otherwise a new
                    // panel view model replaces the current one.
                    if (ArchivedDocumentDetails != null && ArchivedDocumentDetails.IsDocumentDetailsExpanded)
                    {
                        ArchivedDocumentDetails.InitialArchivedDocument(SelectedArchivedItem, _crewId);
                    }
                    else
                    {
                        ArchivedDocumentDetails = new ArchivedDocumentDetailsViewModel(SelectedArchivedItem, _crewId);
                    }
                }
                else
                {
                    // Opening is refused while the context has unsaved changes, and also when
                    // there is no context.
                    ShowSaveOrCancelMessage();
                }
            }
            else
            {
                // With nothing selected, the same warning is shown and no panel is created.
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Refreshes the selected document details.
        /// </summary>
        public async void RefreshSelectedDocumentDetails()
        {
            // Reloads only while this list is marked active. Otherwise the call does nothing.
            if (IsActive)
            {
                await this.Refresh(GetCurrentCancellationToken());
            }
        }

        private void ShowSaveOrCancelMessage()
        {
            // Only warns. It neither saves nor discards the pending changes.
            VMService.DialogService.AlertOnUI(MessageType.Warning, "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        private bool CanViewDocumentCammand()
        {
            // Enabled whenever the list has items, even with no selection. OpenDocumentDetails
            // then deals with a null selection.
            return this.Any();
        }


        /// <summary>
        /// Check if the export document and certificate command can be execute.
        /// </summary>
        /// <returns></returns>
        private bool CanExportDocAndCert()
        {
            // The export takes every current item, so the only requirement is at least one item.
            return this.Any();
        }

        /// <summary>
        /// Exports the document and certificate command execution.
        /// </summary>
        private void ExportDocAndCert()
        {
            IWorkbookFormatProvider provider = new XlsxFormatProvider();
            var customFilePath = string.Empty;
            StringBuilder crewName = new StringBuilder();

            // Builds "Surname, Forename". With only a surname, the trailing comma and space
            // remain. With only a forename, no comma is added because the builder is still empty
            // at that point.
            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewSurName))
            {
                crewName.Append(_crewDetails.CrewSurName);
            }
            if (!string.IsNullOrWhiteSpace(crewName.ToString()))
            {
                crewName.Append(", ");
            }
            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewForeName))
            {
                crewName.Append(_crewDetails.CrewForeName);
            }

            // The name joins the crew name, the report description and a timestamp to the
            // millisecond with underscores. The filter's null argument formats as an empty string,
            // giving " Excel Files|*" followed by the provider's first supported extension.
            FileDialogParameters docAndCertExportDialogParameters = new FileDialogParameters()
            {
                FileName = crewName.ToString() + "_" + EnumsHelper.GetDescription(CrewFunctions.DocumentAndCertificateArchivedReport) + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                Filter = string.Format(("{0} Excel Files|*{1}"), null, provider.SupportedExtensions.First())
            };

            // The path is read after this call returns. If the callback has not set it by then, or
            // the user cancelled, nothing is written.
            VMService.DialogService.SaveFileDialog(docAndCertExportDialogParameters, (res, param) =>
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
                    // File.Create overwrites an existing file with that name. The stream is
                    // disposed once the workbook has been exported into it.
                    using (var stream = System.IO.File.Create(customFilePath))
                    {
                        // this.ToList() takes the items in collection order, which is the sorted
                        // order from Refresh; the view's grouping does not affect it.
                        var workBook = CreateWorkbook(this.ToList());
                        provider.Export(workBook, stream);
                    }
                }
                catch (System.IO.IOException iex)
                {
                    // A file that cannot be created or written is logged, and the method returns
                    // before the success alert and before the file is opened.
                    ServiceLocator.Current.GetInstance<ILoggerService>().Error("The process cannot access the file because it is being used by another process.", iex.Message, iex, false, "");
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
                // Process.Start opens the saved file with whatever application the system
                // associates with its extension.
                System.Diagnostics.Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Creates the workbook.
        /// </summary>
        /// <returns></returns>
        private Workbook CreateWorkbook(List<CrewArchiveDocumentDetailsResponseViewModel> docAndCertList)
        {
            Workbook workbook = new Workbook();
            Worksheet worksheet = workbook.Worksheets.Add();

            // A null list yields a workbook with one empty worksheet.
            if (docAndCertList != null)
            {
                //Add normal header
                int headerRowIndex = 0;
                int headerColumnIndex = 0;

                ushort headerSpanRowIndex = 1;
                ushort headerSpanColumnIndex = 2;
                // headerRowIndex is passed by reference so the helper can move it on. Adding one
                // afterwards moves to the next row before the column header row is written.
                worksheet.AddExtraHeaderDetail(ref headerRowIndex, headerColumnIndex, headerSpanRowIndex, headerSpanColumnIndex, GetCrewHeaderDetail());
                headerRowIndex = headerRowIndex + 1;
                // AddHeaderRow also takes the index by reference, so the data rows begin at the
                // row index it leaves behind.
                workbook.AddHeaderRow(worksheet, ref headerRowIndex, headerColumnIndex, GetColumnWidthByHeaderName());
                //Add data rows
                AddDataRows(workbook, worksheet, headerRowIndex, headerColumnIndex, docAndCertList);
            }
            return workbook;
        }

        /// <summary>
        /// Gets the crew header detail.
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetCrewHeaderDetail()
        {
            // Builds the crew name with the same rules as the export file name.
            StringBuilder crewName = new StringBuilder();

            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewSurName))
            {
                crewName.Append(_crewDetails.CrewSurName);
            }
            if (!string.IsNullOrWhiteSpace(crewName.ToString()))
            {
                crewName.Append(", ");
            }
            if (!string.IsNullOrWhiteSpace(_crewDetails.CrewForeName))
            {
                crewName.Append(_crewDetails.CrewForeName);
            }

            // Rank and company number may be null values in the dictionary.
            Dictionary<string, string> headerDetails = new Dictionary<string, string>
            {
                {"Crew Name", crewName.ToString()},
                {"RANK", _crewDetails?.CrewRank},
                {"PCN", _crewDetails?.PersonalCompanyNumber }
            };
            return headerDetails;
        }

        /// <summary>
        /// Gets the column width by header name.
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, double> GetColumnWidthByHeaderName()
        {
            // These eleven keys name, in order, the eleven columns AddDataRows fills, from
            // document name to archived-on date. A new column needs an entry here and a matching
            // cell write there.
            Dictionary<string, double> columnWidths = new Dictionary<string, double>
            {
                {"NAME", 200 },
                {"REF", 160 },
                {"NUMBER", 120 },
                {"COUNTRY", 60 },
                {"ISSUED ON", 60 },
                {"EXPIRY", 60 },
                {"AUTHORITY", 160 },
                {"STATUS", 120 },
                {"FULL TERM STATUS", 120},
                {"ARCHIVED BY", 110},
                {"ARCHIVED ON",60}
            };
            return columnWidths;
        }

        /// <summary>
        /// Adds the data rows.
        /// </summary>
        /// <param name="workbook">The workbook.</param>
        /// <param name="worksheet">The worksheet.</param>
        /// <param name="startRowIndex">Start index of the row.</param>
        /// <param name="startColumnIndex">Start index of the column.</param>
        /// <param name="items">The items.</param>
        private void AddDataRows(Workbook workbook, Worksheet worksheet, int startRowIndex, int startColumnIndex, List<CrewArchiveDocumentDetailsResponseViewModel> items)
        {
            if (items != null)
            {
                // The named style is registered on the workbook once per call and then applied to
                // every data cell by its name.
                CellStyle rowStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom, isCustom: true);
                rowStyle = rowStyle.SetGridDataRowStyle();
                rowStyle.HorizontalAlignment = RadHorizontalAlignment.Left;
                rowStyle.VerticalAlignment = RadVerticalAlignment.Center;

                // Sixteen points, converted to pixels for the row height.
                double contentHeight = 16; // Points              
                // Item rowIndex goes to sheet row startRowIndex + rowIndex. For example, with
                // startRowIndex 3, items 0, 1 and 2 fill sheet rows 3, 4 and 5.
                for (int rowIndex = 0; rowIndex < items.Count; rowIndex++)
                {
                    // columnIndex starts at 0 and is pre-incremented before each later column,
                    // giving columns 0 to 10 on every row.
                    int columnIndex = 0;
                    worksheet.Rows[rowIndex].SetHeight(new RowHeight(contentHeight.PointToPixelConverter(), true));
                    var item = items[rowIndex];
                    int index = startRowIndex + rowIndex;
                    // Doucment Type
                    worksheet.Cells[index, columnIndex].SetStyleName("GridDataRowStyle");
                    // Each text cell falls back to an empty string when the source object or value
                    // is null.
                    worksheet.Cells[index, columnIndex].SetValue((item.CrewDocumentType != null && item.CrewDocumentType.DocDesc != null) ? item.CrewDocumentType.DocDesc.ToString() : string.Empty);

                    // Document Ref Number
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, columnIndex].SetValue((item.CrewDocumentType != null && item.CrewDocumentType.DocRef != null) ? item.CrewDocumentType.DocRef.ToString() : string.Empty);

                    // Number
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, columnIndex].SetValue((item.CrdNumber != null) ? item.CrdNumber.ToString() : string.Empty);

                    // Country
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, columnIndex].SetValue((item.CrdCountry != null) ? item.CrdCountry.ToString() : string.Empty);

                    // Document Issued date
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    // Date cells get the application date format and centred alignment even when
                    // empty. Only a present value is written, and only its date part.
                    worksheet.Cells[index, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    worksheet.Cells[index, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (item.CrdIssued.HasValue)
                    {
                        worksheet.Cells[index, columnIndex].SetValue(item.CrdIssued.Value.Date);
                    }

                    // Document Expiry date
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    worksheet.Cells[index, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (item.CrdExpiry.HasValue)
                    {
                        worksheet.Cells[index, columnIndex].SetValue(item.CrdExpiry.Value.Date);
                    }

                    // Authority
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, columnIndex].SetValue((item.CrdApprovedBy != null) ? item.CrdApprovedBy.ToString() : string.Empty);

                    // Stattus
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    // The status text comes from the document status object's description, with an
                    // empty string when either is missing.
                    worksheet.Cells[index, columnIndex].SetValue((item.CrewDocumentStatu != null && item.CrewDocumentStatu.DstDescription != null) ? item.CrewDocumentStatu.DstDescription.ToString() : string.Empty);

                    // Full TErm Status                   
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, columnIndex].SetValue((item.CRAStatusDescription != null) ? item.CRAStatusDescription.ToString() : string.Empty);
                    
                    // Archieved By
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[index, columnIndex].SetValue((item.ArchievedByUser != null) ? item.ArchievedByUser.ToString() : string.Empty);

                    // Archived On
                    worksheet.Cells[index, ++columnIndex].SetStyleName("GridDataRowStyle");
                    // An empty archived-on cell keeps the "dd MMM yyyy" format. When a date is
                    // present, that format is replaced by the application date format.
                    worksheet.Cells[index, columnIndex].SetFormat(new CellValueFormat("dd MMM yyyy"));
                    worksheet.Cells[index, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);
                    if (item.CrdArchivedOn.HasValue)
                    {
                        worksheet.Cells[index, columnIndex].SetValue(item.CrdArchivedOn.Value.Date);
                        worksheet.Cells[index, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                    }
                }
            }
        }
        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // The details panel is cleaned up before the reference is dropped.
            if (_archivedDocumentDetails != null)
            {
                _archivedDocumentDetails.Cleanup();
                _archivedDocumentDetails = null;
            }

            // Clearing and nulling the list means any later Refresh fetches it again.
            if (_covidVaccineationDocumentTypeList != null)
            {
                _covidVaccineationDocumentTypeList.Clear();
                _covidVaccineationDocumentTypeList = null;
            }

            // Command fields are nulled so that any later access recreates them through the lazy
            // getters.
            _selectedArchivedItem = null;
            _selectedItemChangedCommand = null;
            _archiveDocumentCommand = null;
            _unarchiveDocumentCommand = null;
            _viewByGroupUpdatedCommand = null;
            _openDocumentDetailsCommand = null;
            _covidVaccineDetailsCommand = null;
            _exportDocAndCertCommand = null;
            _viewDocumentCommand = null;


            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }

    }
}
