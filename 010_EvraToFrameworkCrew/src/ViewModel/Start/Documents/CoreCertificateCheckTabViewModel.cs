/*
 * Drives a crew member's certificate-compliance grid. Data is loaded through one of two service
 * paths, chosen by an asynchronous router flag: a baseline-compliance API that returns template
 * names, or a legacy path that needs a recruitment template first. Grid selection decides which
 * commands are enabled, which side panel opens, and which selection message is broadcast. Add,
 * edit and view open an ActiveDocumentDetailsViewModel, whose save callback reloads only the
 * affected document types. Delete and archive call the crewing service and then notify listeners
 * through the messenger. The same rows can be exported to an xlsx workbook.
 */
#region Namespace

using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Data;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders;
using Telerik.Windows.Documents.Spreadsheet.FormatProviders.OpenXml.Xlsx;
using Telerik.Windows.Documents.Spreadsheet.Model;
using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts.Crew;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Crew;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Module.ViewModelBase.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data.Helper;
using EvraTo.Framework.Resource.Helpers;
using static EvraTo.Framework.Crew.ViewModel.Data.Enumerations;
#endregion

namespace EvraTo.Framework.Crew.ViewModel.Start.Documents
{
    /// <summary>
    /// View model for Core Certificate Check tab in start page for Crew
    /// </summary>
    public class CoreCertificateCheckTabViewModel : TabItemViewModel<BaseScrollItem<CrewWorkingList>>
    {
        #region Fields
        /// <summary>
        /// Holds the last parameter that Refresh accepted with a non-null entity.
        /// GetCrewHeaderDetail reads the crew from it for the export header, and OnSelected uses it
        /// to set the page URL again. Cleanup calls its Cleanup and drops it.
        /// </summary>
        private BaseScrollItem<CrewWorkingList> _refreshParameter;
        /// <summary>
        /// Set from the Refresh entity and used in every service request and in the entities built
        /// for add, edit, view and selection messages. If a later Refresh is passed a null
        /// parameter or entity, the previous value stays.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Filled in by Refresh from ComplianceApiRouter. It chooses the load path, the sort order,
        /// template grouping, and whether the TEMPLATE NAME column appears on screen and in the
        /// export.
        /// </summary>
        private bool _canUseNewCoreCertificateCheck;
        /// <summary>
        /// Starts true, so when the new path loads, Refresh groups the grid by TemplateName unless
        /// the user has turned grouping off.
        /// </summary>
        private bool _isGroupByTemplateSelected = true; // Default to true
        #endregion

        #region Properties

        public bool CanUseNewCoreCertificateCheck
        {
            get => _canUseNewCoreCertificateCheck;
            set
            {
                // Set returns true only when the value really changes. IsTemplateNameColumnVisible
                // is computed from this flag, so bindings are told about that property in the same
                // step.
                if (Set(() => CanUseNewCoreCertificateCheck, ref _canUseNewCoreCertificateCheck, value))
                {
                    RaisePropertyChanged(() => IsTemplateNameColumnVisible);
                }
            }
        }

        /// <summary>
        /// Side panel created once in Initialise with RefreshAfterDocumentChange as its callback.
        /// Refresh hides it, and OnOpenAddNewDocument shows or hides it.
        /// </summary>
        private DocumentDetailsViewModel _detailsView;
        /// <summary>
        /// Setup the Document Details for External
        /// </summary>
        public DocumentDetailsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }
            set
            {
                Set(() => DetailsView, ref _detailsView, value);
            }
        }

        /// <summary>
        /// The context menu built by InitialiseContextMenu, holding only the actions the user's
        /// security keys allow.
        /// </summary>
        private List<MenuItem> _coreCertificateAction;
        /// <summary>
        /// List of actions available for Core Certificate Check
        /// </summary>
        public List<MenuItem> CoreCertificateAction
        {
            get
            {
                return _coreCertificateAction;
            }
            set
            {
                Set(() => CoreCertificateAction, ref _coreCertificateAction, value);
            }
        }

        /// <summary>
        /// Written by GetCrewRecruitmentTemplateDetailsAsync on the legacy path. Refresh stops
        /// loading when it ends up blank.
        /// </summary>
        private string _recruitmentTemplateName;
        /// <summary>
        /// Holds the name of the recruitment template.
        /// </summary>
        public string RecruitmentTemplateName
        {
            get
            {
                return _recruitmentTemplateName;
            }
            set
            {
                Set(() => RecruitmentTemplateName, ref _recruitmentTemplateName, value);
            }
        }

        /// <summary>
        /// Created once in Initialise and emptied with Reset on each Refresh rather than replaced,
        /// so the OnSelectedItemsChanged handler stays attached. Every CanExecute check reads its
        /// SelectedItems.
        /// </summary>
        private SpecialisedObservableCollection<CrewRecruitmentComplianceDocumentDetailViewModel>
            _crewRecruitmentComplianceDocumentList;
        /// <summary>
        /// Holds the collection of crew recruitment compliance document detail.
        /// </summary>
        public SpecialisedObservableCollection<CrewRecruitmentComplianceDocumentDetailViewModel>
                    CrewRecruitmentComplianceDocumentList
        {
            get
            {
                return _crewRecruitmentComplianceDocumentList;
            }
            set
            {
                Set(() => CrewRecruitmentComplianceDocumentList, ref _crewRecruitmentComplianceDocumentList, value);
            }
        }

        public bool IsGroupByTemplateSelected
        {
            get => _isGroupByTemplateSelected;
            set
            {
                // Only a real change rebuilds the grouping on the collection view and re-notifies
                // the column visibility. For example, turning grouping off while the new API flag
                // is on makes IsTemplateNameColumnVisible true, so the template column then takes
                // the place of the group headers.
                if (Set(() => IsGroupByTemplateSelected, ref _isGroupByTemplateSelected, value))
                {
                    UpdateGroupByTemplate(value);
                    RaisePropertyChanged(() => IsTemplateNameColumnVisible);
                }
            }
        }

        /// <summary>
        /// Gets whether the TEMPLATE NAME column should be displayed.
        /// True when the API flag is on AND GroupByTemplate is off.
        /// </summary>
        public bool IsTemplateNameColumnVisible => CanUseNewCoreCertificateCheck && !IsGroupByTemplateSelected;

        /// <summary>
        /// The add/edit/view panel currently open. It is cleaned up before each replacement, so
        /// only one instance holds resources at a time.
        /// </summary>
        private ActiveDocumentDetailsViewModel _activeDocumentDetails;
        /// <summary>
        /// Holds the crew document details view.
        /// </summary>
        public ActiveDocumentDetailsViewModel ActiveDocumentDetails
        {
            get
            {
                return _activeDocumentDetails;
            }
            set
            {
                Set(() => ActiveDocumentDetails, ref _activeDocumentDetails, value);
            }
        }

        private RelayCommand _addRecruitmentDocumentCommand;
        /// <summary>
        /// Command to Add the recruitment against crew, this will start adding the document based on recruitment requirement.
        /// </summary>
        public RelayCommand AddRecruitmentDocumentCommand
        {
            get
            {
                // Commands are created lazily on first access. RaiseCommandChanges skips fields
                // that are still null, because no binding has asked for those commands yet.
                return _addRecruitmentDocumentCommand ?? (_addRecruitmentDocumentCommand
                    = new RelayCommand(AddRecruitment, CanAddRecruitment));
            }
        }

        private RelayCommand _editRecruitmentDocumentCommand;
        /// <summary>
        /// Command to Edit the selected recruitment document of the crew.
        /// </summary>
        public RelayCommand EditRecruitmentDocumentCommand
        {
            get
            {
                return _editRecruitmentDocumentCommand ?? (_editRecruitmentDocumentCommand
                    = new RelayCommand(EditRecruitment, CanEditRecruitment));
            }
        }

        private RelayCommand _viewRecruitmentDocumentCommand;
        /// <summary>
        /// Command to View the recruitment against crew
        /// </summary>
        public RelayCommand ViewRecruitmentDocumentCommand
        {
            get
            {
                return _viewRecruitmentDocumentCommand ?? (_viewRecruitmentDocumentCommand
                    = new RelayCommand(ViewRecruitment, CanViewRecruitment));
            }
        }

        private RelayCommand _deleteRecruitmentDocumentCommand;
        /// <summary>
        /// Command to Delete the selected recruitment documents of the crew.
        /// </summary>
        public RelayCommand DeleteRecruitmentDocumentCommand
        {
            get
            {
                return _deleteRecruitmentDocumentCommand ?? (_deleteRecruitmentDocumentCommand
                    = new RelayCommand(DeleteRecruitment, CanDeleteRecruitment));
            }
        }

        private RelayCommand _archiveRecruitmentDocumentCommand;
        /// <summary>
        /// Command to Archive the selected recruitment documents of the crew.
        /// </summary>
        public RelayCommand ArchiveRecruitmentDocumentCommand
        {
            get
            {
                return _archiveRecruitmentDocumentCommand ?? (_archiveRecruitmentDocumentCommand
                    = new RelayCommand(ArchiveRecruitment, CanArchiveRecruitment));
            }
        }

        private RelayCommand _exportCoreCertificateCommand;
        /// <summary>
        /// Command to export the recruitment documents
        /// </summary>
        public RelayCommand ExportCoreCertificateCommand
        {
            get
            {
                return _exportCoreCertificateCommand ?? (_exportCoreCertificateCommand
                    = new RelayCommand(ExportCoreCertificate, CanExportCoreCertificate));
            }
        }
        #endregion

        #region Constructor
        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="context"></param>
        public CoreCertificateCheckTabViewModel(INavigationContext context)
                    : base(context, "CORE CERTIFICATE CHECK")
        {
        }
        #endregion

        #region Operational Methods
        private bool CanDeleteRecruitment()
        {
            // Delete is allowed for one or more selected rows, provided none has DocumentStatus
            // "Missing". A placeholder row for a required but absent document has no crew document
            // to delete.
            return CheckSelectedItems() &&
                    !CrewRecruitmentComplianceDocumentList.SelectedItems.Any(x => x.DocumentStatus == "Missing");
        }

        /// <summary>
        /// If deletable, command executes to delete the document
        /// </summary>
        private void DeleteRecruitment()
        {
            // Every mutating action is blocked while the navigation context has unsaved changes.
            // The user is warned instead of losing the edit.
            if (this.NavigationContext != null &&
                !this.NavigationContext.IsDirty)
            {
                // The ids are read before the dialog opens. CanDeleteRecruitment guarantees a
                // selection, so the list is not null. Distinct means two rows that share a crew
                // document id are deleted and counted once.
                var crewDocumentIds = GetSelectedCrewDocumentIds();

                // Builds the wording of the prompt: one id gives "delete this document", three
                // give "delete selected documents".
                var selectedLabel = crewDocumentIds.Count > 1 ? "selected" : "this";
                var pluralS = crewDocumentIds.Count > 1 ? "s" : "";

                VMService.DialogService.Confirm($"You are about to delete {selectedLabel} document{pluralS}. Would you like to continue?.", async isConfirm =>
                {
                    if (isConfirm == true)
                    {
                        if (crewDocumentIds != null &&
                            crewDocumentIds.Any())
                        {
                            // The delete runs only after the user confirms, and it uses a fresh
                            // cancellation token. The grid refresh and messages happen inside
                            // DeleteCrewDocumentInBulkAsync.
                            await DeleteCrewDocumentInBulkAsync(crewDocumentIds, CreateCurrentCancelationToken());
                        }
                    }
                });
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        private bool CanArchiveRecruitment()
        {
            // Archive is allowed only when no selected row is "Valid" or "Missing". For example, a
            // selection of two rows where one is Valid disables the command.
            return CheckSelectedItems() &&
                    !CrewRecruitmentComplianceDocumentList.SelectedItems.Any(x => x.DocumentStatus == "Valid" || x.DocumentStatus == "Missing");
        }


        /// <summary>
        /// If archivable, command executes to archive the selected documents
        /// </summary>
        private void ArchiveRecruitment()
        {
            if (this.NavigationContext != null &&
                !this.NavigationContext.IsDirty)
            {
                // Unlike delete, the selected ids are read inside the confirmation callback, so
                // they reflect the selection at the moment the user answers.
                VMService.DialogService.Confirm("You are about to archive selected document(s). Do you want to continue?", async isConfirm =>
                {
                    if (Equals(isConfirm, true))
                    {
                        // Busy is raised around the whole archive call. ArchiveDocumentAsync also
                        // raises it around its own service call.
                        AddIsBusy();

                        await ArchiveDocumentAsync(GetSelectedCrewDocumentIds());

                        RemoveIsBusy();
                    }
                });
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        private bool CanViewRecruitment()
        {
            // View needs exactly one selected row that is not "Missing". CheckSingleSelectedItem
            // runs only after CheckSelectedItems has returned true, because of &&
            // short-circuiting.
            return CheckSelectedItems() && CheckSingleSelectedItem() &&
                    !CrewRecruitmentComplianceDocumentList.SelectedItems.Any(x => x.DocumentStatus == "Missing");
        }

        /// <summary>
        /// Open the view document edit document, with detail to prevent editing of any
        /// </summary>
        private void ViewRecruitment()
        {
            // Passes true so the details panel opens in view mode. Edit passes false.
            InitialiseAddEditView(true);
        }

        private bool CanEditRecruitment()
        {
            // Same rule as view: exactly one non-missing row, because the edit panel loads one
            // existing crew document by its id.
            return CheckSelectedItems() && CheckSingleSelectedItem() &&
                    !CrewRecruitmentComplianceDocumentList.SelectedItems.Any(x => x.DocumentStatus == "Missing");
        }

        /// <summary>
        /// Open the Edit Document as Enabled with update permissions
        /// </summary>
        private void EditRecruitment()
        {
            InitialiseAddEditView(false);
        }

        /// <summary>
        /// Determines if add from can be initiated from the document
        /// </summary>
        /// <returns></returns>
        private bool CanAddRecruitment()
        {
            // Add is the reverse of edit: exactly one selected row, and it must be "Missing". A
            // new document is created only for a required type that has none yet.
            return CheckSelectedItems() && CheckSingleSelectedItem() &&
                       CrewRecruitmentComplianceDocumentList.SelectedItems.Any(x => x.DocumentStatus == "Missing");
        }

        /// <summary>
        /// Adding recruitment, this will start adding from the selectedList based on first one.
        /// </summary>
        private void AddRecruitment()
        {
            if (this.NavigationContext != null &&
                !this.NavigationContext.IsDirty)
            {
                // CanAddRecruitment guarantees exactly one selected item, so First takes that row.
                var crewRecruitmentComplianceDocumentDetailViewModel =
                            CrewRecruitmentComplianceDocumentList.SelectedItems.First();

                if (ActiveDocumentDetails != null)
                {
                    // The previous panel is cleaned up before being replaced, so its resources are
                    // released first.
                    ActiveDocumentDetails.Cleanup();
                }

                // Add mode is seeded by document type rather than crew document id. It carries the
                // type id, its name and IsValidPrimary, along with the duplicate validator and the
                // current grid rows.
                ActiveDocumentDetails =
                    new ActiveDocumentDetailsViewModel(this.NavigationContext,
                                                       new CrewDocAddDetails()
                                                       {
                                                           CrewId = _crewId,
                                                           DocumentId = crewRecruitmentComplianceDocumentDetailViewModel.DocumentTypeId,
                                                           DocumentDescription = crewRecruitmentComplianceDocumentDetailViewModel.DocumentName,
                                                           IsValidPrimary = crewRecruitmentComplianceDocumentDetailViewModel.IsValidPrimary
                                                       },
                                                       ValidateForMultipleDocAndMultipleCountry,
                                                       SetCrewDocumentEntity(), OnOpenAddNewDocument)
                    {
                        // Opens the panel expanded. After each save, RefreshAfterSave reloads the
                        // grid rows for the saved document type.
                        IsDocumentDetailsExpanded = true,
                        RefreshDocumentAfterSave = RefreshAfterSave,
                        IsDocmentReadOnly = true // Keeping this only for recruitment time
                    };
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Pass list of available document details to side document details
        /// </summary>
        /// <returns></returns>
        private List<CrewDocumentEntityResponseViewModel> SetCrewDocumentEntity()
        {
            // Passes a snapshot of every grid row, not only the selection, as crew document
            // entities with id, type, expiry and country. The details view sees the crew's
            // existing documents when it opens, and later grid changes do not update this list.
            return CrewRecruitmentComplianceDocumentList.Select(item => new CrewDocumentEntityResponseViewModel(new CrewDocumentEntityResponse
                                                                             { CrdId = item.CrewDocumentId, DocId = item.DocumentTypeId, CrdExpiry = item.ExpiryDate, CrdCountry = item.CountryId}, this.NavigationContext, false)).ToList();
        }

        /// <summary>
        /// Open the add new document fields on side, Also if side details not available open it that
        /// </summary>
        /// <param name="canShowSideDetails"></param>
        private void OnOpenAddNewDocument(bool canShowSideDetails)
        {
            // Callback from ActiveDocumentDetailsViewModel. The side panel is enabled and shown
            // together, or disabled and hidden together. Nothing happens before Initialise has
            // created it.
            if (_detailsView != null)
            {
                _detailsView.IsEnabled = canShowSideDetails;
                _detailsView.IsVisible = canShowSideDetails;
            }
        }

        /// <summary>
        /// Refresh the grid document list based on selected item show pop up information
        /// </summary>
        /// <param name="documentTypeId">Document Type ID</param>
        private async void RefreshAfterSave(string documentTypeId)
        {
            //If the document type Id is empty refresh all document based on current details
            var documentIds = new List<string>();

            // A blank id means "refresh the current selection". For example, after deleting rows
            // of types T1, T1 and T2, documentIds becomes [T1, T2]. If the id is blank and nothing
            // is selected, that blank value is itself added as the single id.
            if (string.IsNullOrWhiteSpace(documentTypeId) && CheckSelectedItems())
            {
                documentIds.AddRange(CrewRecruitmentComplianceDocumentList.SelectedItems.Select(x => x.DocumentTypeId).Distinct());
            }
            else
            {
                documentIds.Add(documentTypeId);
            }

            List<CrewRecruitmentComplianceDocumentDetail> response;
            // The new path reads the current token rather than creating one, so a reload started
            // by Refresh and one started by a save share cancellation.
            if (CanUseNewCoreCertificateCheck)
            {
                var token = GetCurrentCancellationToken();
                // Groups the matching grid rows by template id and name. Here the result only
                // decides whether to continue: if no current row has one of the requested types,
                // the method stops before calling the service.
                var affectedTemplates = CrewRecruitmentComplianceDocumentList
                    .Where(x => documentIds.Contains(x.DocumentTypeId))
                    .GroupBy(x => new { x.Entity.TemplateId, x.Entity.TemplateName })
                    .Select(g => new TemplateDocumentsByCrewResponse
                    {
                        TemplateId = g.Key.TemplateId,
                        TemplateName = g.Key.TemplateName,
                        DocumentIds = g.Select(x => x.DocumentTypeId).Distinct().ToList()
                    })
                    .ToList();

                if (!affectedTemplates.Any()) return;

                // Only the affected document types are requested. A null or empty reply leaves the
                // grid exactly as it was.
                var documentDetails = await GetCrewBaselineComplianceAsync(documentIds, token);
                if (documentDetails == null || !documentDetails.Any()) return;
                response = BuildTemplateDocumentDetails(documentDetails);
            }
            else
            {
                // The legacy path sends the crew id with the same type list. An empty or null
                // reply is handled in ApplyRefreshedDocuments.
                response = await GetCrewRecruitmentComplianceDocumentDetailsAsync(_crewId,
                                                    documentIds, GetCurrentCancellationToken());
            }

            // Async void method: any awaited failure that is not caught in the helpers surfaces on
            // the calling context rather than to the caller.
            ApplyRefreshedDocuments(documentIds, response);
        }

        /// <summary>
        /// Maps API baseline compliance responses into the legacy document-detail model
        /// used by the grid and export code.
        /// </summary>
        private static List<CrewRecruitmentComplianceDocumentDetail> BuildTemplateDocumentDetails(
            List<BaselineComplianceDocumentResponse> documentDetails)
        {
            // Copies each baseline response field by field into the detail model used by the grid
            // and export. The template header detail id becomes TemplateId through an explicit int
            // cast, and TemplateName is carried over for grouping and sorting.
            var result = new List<CrewRecruitmentComplianceDocumentDetail>();
            foreach (var item in documentDetails)
            {
                result.Add(new CrewRecruitmentComplianceDocumentDetail
                {
                    DocumentTypeId = item.DocumentTypeId,
                    DocumentName = item.DocumentName,
                    NoOfAttachments = item.NoOfAttachments,
                    CrewDocumentId = item.CrewDocumentId,
                    DocumentNumber = item.DocumentNumber,
                    CountryId = item.CountryId,
                    CountryDescription = item.CountryDescription,
                    IssuedDate = item.IssuedDate,
                    ExpiryDate = item.ExpiryDate,
                    UpdatedBy = item.UpdatedBy,
                    UpdatedOn = item.UpdatedOn,
                    IsValidPrimary = item.IsValidPrimary,
                    DocMultipleAllowed = item.DocMultipleAllowed,
                    DocMultipleCountry = item.DocMultipleCountry,
                    DocWarningDaysInNumbers = item.DocWarningDaysInNumbers,
                    CrewDocCraStatus = item.CrewDocCraStatus,
                    DstId = item.DstId,
                    TemplateId = (int)item.TemplateHeaderDetailId,
                    TemplateName = item.TemplateName
                });
            }
            return result;
        }

        /// <summary>
        /// Replaces the rows for the given document types with freshly returned
        /// ones and restores the previous selection.
        /// </summary>
        private void ApplyRefreshedDocuments(List<string> documentIds,
            List<CrewRecruitmentComplianceDocumentDetail> response)
        {
            // If the service returned nothing, the old rows for those types are kept. The grid is
            // only rebuilt when replacement rows exist.
            if (response == null || !response.Any()) return;

            // The selection is captured before the collection is rebuilt, because Reset and
            // AddRange discard it.
            var selectedItem = CrewRecruitmentComplianceDocumentList?.SelectedItem;
            var crewDocId = selectedItem?.CrewDocumentId;
            var docTypeId = selectedItem?.DocumentTypeId;

            // Removes every row whose type is being refreshed. Rows of other types survive and are
            // copied below.
            Telerik.Windows.Controls.CollectionExtensions
                .RemoveAll(CrewRecruitmentComplianceDocumentList, x => documentIds.Contains(x.DocumentTypeId));

            // The surviving rows are copied out before Reset clears the collection. The fresh rows
            // are then appended to that copy.
            var updatedList = new List<CrewRecruitmentComplianceDocumentDetailViewModel>(
                CrewRecruitmentComplianceDocumentList);
            updatedList.AddRange(response
                .Select(x => new CrewRecruitmentComplianceDocumentDetailViewModel(x, NavigationContext)));

            // The list is rebuilt in full so that the sort below applies to old and new rows
            // alike.
            CrewRecruitmentComplianceDocumentList.Reset();
            // The new path sorts by template, then document name, then newest update first, so
            // rows fall under their group headers. The legacy path sorts by document name, then
            // newest update first.
            if (CanUseNewCoreCertificateCheck)
            {
                CrewRecruitmentComplianceDocumentList
                    .AddRange(updatedList.OrderBy(x => x.TemplateName).ThenBy(y => y.DocumentName).ThenByDescending(z => z.UpdatedOn));
            }
            else
            {
                CrewRecruitmentComplianceDocumentList
                    .AddRange(updatedList.OrderBy(x => x.DocumentName).ThenByDescending(y => y.UpdatedOn));
            }

            // The same crew document is reselected first. If it had an id but is gone, for example
            // after deletion, FirstOrDefault yields null and the selection is cleared. Matching by
            // type is used only when the old row had no crew document id, as a "Missing" row would
            // not.
            if (!string.IsNullOrWhiteSpace(crewDocId))
            {
                CrewRecruitmentComplianceDocumentList.SelectedItem =
                    CrewRecruitmentComplianceDocumentList.FirstOrDefault(x => x.CrewDocumentId == crewDocId);
            }
            else if (!string.IsNullOrWhiteSpace(docTypeId))
            {
                CrewRecruitmentComplianceDocumentList.SelectedItem =
                    CrewRecruitmentComplianceDocumentList.FirstOrDefault(x => x.DocumentTypeId == docTypeId);
            }
        }

        private void RefreshAfterDocumentChange()
        {
            // Callback from the side DocumentDetailsViewModel. Only the first selected row's type
            // is refreshed, even when several rows are selected.
            if (CrewRecruitmentComplianceDocumentList.SelectedItems != null && CrewRecruitmentComplianceDocumentList.SelectedItems.Any())
            {
                string documentTypeId = CrewRecruitmentComplianceDocumentList.SelectedItems.First().DocumentTypeId;
                RefreshAfterSave(documentTypeId);
            }
        }

        /// <summary>
        /// Delete Crew Document
        /// </summary>
        /// <param name="crewDocumentIds"></param>
        /// <param name="token"></param>
        private async Task DeleteCrewDocumentInBulkAsync(List<string> crewDocumentIds, CancellationToken token)
        {
            // Stays false on cancellation or on a false service result. Either way the error alert
            // is shown.
            bool successful = false;

            AddIsBusy();

            try
            {
                // A cancelled request is swallowed. Busy is always cleared in finally.
                successful = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewDocumentInBulk(crewDocumentIds, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Builds the alert wording: three ids give "Success! 3 documents has been deleted.",
            // one id gives "This document".
            var firstParam = crewDocumentIds.Count > 1 ? crewDocumentIds.Count.ToString() : "This";
            var secondParam = crewDocumentIds.Count > 1 ? "s" : "";

            if (successful)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, $"Success! {firstParam} document{secondParam} has been deleted.");

                // Send crew doc update message for prev crew doc deleted
                CrewScannedDocDetails entity = new CrewScannedDocDetails();
                // The change message carries the crew document id only when exactly one was
                // deleted. For a bulk delete an empty entity is sent, and the id list goes out
                // separately below.
                if (crewDocumentIds != null && crewDocumentIds.Count == 1)
                {
                    entity.CrewDocumentId = crewDocumentIds.First();
                }

                // Broadcast to listeners of this navigation context as a Delete change.
                Messenger.Default.Send(new EntityChangedMessage<CrewScannedDocDetails>
                                    (entity, ChangeTypes.Delete, this.NavigationContext?.ID));

                // Listeners registered under this token for the same context receive the full id
                // list. Archive sends on the same token.
                var messengerToken = "CrewDocumentBulkDelete" + (this.NavigationContext != null ? this.NavigationContext.ID : string.Empty);
                Messenger.Default.Send(crewDocumentIds, messengerToken);

                // A null argument makes RefreshAfterSave reload the types of the rows that are
                // still selected, which replaces the deleted rows with fresh service data.
                RefreshAfterSave(null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Sorry! {firstParam} document{secondParam} has not been deleted.");
            }
        }

        /// <summary>
        /// Gets the list of selected crew document ids
        /// </summary>
        List<string> GetSelectedCrewDocumentIds() =>
                CheckSelectedItems() ? CrewRecruitmentComplianceDocumentList.SelectedItems
                     .Select(doc => doc.CrewDocumentId).Distinct().ToList() : null;

        /// <summary>
        /// True only when the list exists, holds rows, and has at least one selected item. Every
        /// CanExecute and selection handler relies on it before touching SelectedItems.
        /// </summary>
        private bool CheckSelectedItems() =>
            CrewRecruitmentComplianceDocumentList != null &&
            CrewRecruitmentComplianceDocumentList.Any() &&
            CrewRecruitmentComplianceDocumentList.SelectedItems != null &&
            CrewRecruitmentComplianceDocumentList.SelectedItems.Any();

        /// <summary>
        /// Assumes SelectedItems is non-null. Callers reach it only after CheckSelectedItems
        /// succeeded.
        /// </summary>
        private bool CheckSingleSelectedItem() =>
            CrewRecruitmentComplianceDocumentList.SelectedItems.Count == 1;

        /// <summary>
        /// Update the crew documents status by set Active to false
        /// </summary>
        public async Task ArchiveDocumentAsync(List<string> crewDocumentIds)
        {
            // The previous token is released and a new one is created, so this archive can be
            // cancelled independently of earlier requests.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            bool success = false;

            AddIsBusy();

            try
            {
                // Sends every id in one request with CanUnarchive set to true. A cancellation is
                // caught and treated as failure.
                success = await this.VMService.DataService.CrewingDataserviceAPI.ArchiveCrewDocument(new ArchiveCrewDocumentRequest
                {
                    CrewDocumentIds = crewDocumentIds,
                    CanUnarchive = true
                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Same wording rule as delete: the count for more than one id, "This" for one.
            var firstParam = crewDocumentIds.Count > 1 ? crewDocumentIds.Count.ToString() : "This";
            var secondParam = crewDocumentIds.Count > 1 ? "s" : "";

            if (success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, $"Success! {firstParam} document{secondParam} has been archived.");

                // Reuses the bulk-delete token, so listeners drop the archived documents exactly
                // as if they had been deleted.
                var messengerToken = "CrewDocumentBulkDelete" + (this.NavigationContext != null ? this.NavigationContext.ID : string.Empty);
                Messenger.Default.Send(crewDocumentIds, messengerToken);

                // Sends an UpdateStatus change with a null entity, signalling a status change
                // without a specific document.
                Messenger.Default.Send(new EntityChangedMessage<CrewDocumentEntityResponse>
                                    (null, ChangeTypes.UpdateStatus, this.NavigationContext != null ? this.NavigationContext.ID : string.Empty));

                // Reloads the types of the still-selected rows, so archived rows are replaced with
                // whatever the service now returns for them.
                RefreshAfterSave(null);
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, $"Sorry! {firstParam} document{secondParam} has not been archived.");
            }
        }

        /// <summary>
        /// Initialises the add edit view based on mode set to document.
        /// </summary>
        /// <param name="isInViewMode">IF set to true Open Document as view mode else edit mode</param>
        private void InitialiseAddEditView(bool isInViewMode)
        {
            // Shared by view, edit and the selection handler. It rebuilds the panel for the first
            // selected row in the requested mode.
            if (this.NavigationContext != null && !this.NavigationContext.IsDirty)
            {
                var crewRecruitmentComplianceDocumentDetailViewModel =
                            CrewRecruitmentComplianceDocumentList.SelectedItems.First();

                if (ActiveDocumentDetails != null)
                {
                    ActiveDocumentDetails.Cleanup();
                }

                // Edit and view are keyed by the existing crew document id, plus country, DstId
                // and status from the underlying entity, so the panel loads a stored document.
                var crewDocumentEntityResponse = new CrewDocumentEntityResponse
                {
                    CrwId = this._crewId,
                    CrdId = crewRecruitmentComplianceDocumentDetailViewModel.CrewDocumentId,
                    CrdCountry = crewRecruitmentComplianceDocumentDetailViewModel.CountryId,
                    DstId = crewRecruitmentComplianceDocumentDetailViewModel.Entity.DstId,
                    CrdCraStatus = crewRecruitmentComplianceDocumentDetailViewModel.Entity.CrewDocCraStatus
                };

                // Mode and the grid snapshot are passed to the panel. The same duplicate validator
                // and save refresh are wired as for add.
                ActiveDocumentDetails = new ActiveDocumentDetailsViewModel(this.NavigationContext,
                                                                           new CrewDocumentEntityResponseViewModel
                                                                           (crewDocumentEntityResponse, this.NavigationContext, false),
                                                                           ValidateForMultipleDocAndMultipleCountry,
                                                                           isInViewMode, SetCrewDocumentEntity())
                {
                    IsDocumentDetailsExpanded = true,
                    RefreshDocumentAfterSave = RefreshAfterSave,
                    IsDocmentReadOnly = true// Keeping this only for recruitment time
                };
            }
            else
            {
                ShowSaveOrCancelMessage();
            }
        }

        /// <summary>
        /// Validates if crew allows multiple or single document for ccountry or not
        /// </summary>
        /// <param name="CrewDocumentEntityResponse"></param>
        /// <returns></returns>
        private bool ValidateForMultipleDocAndMultipleCountry(CrewDocumentEntityResponseViewModel CrewDocumentEntityResponse)
        {
            // Starts as failed. Each branch below sets pass explicitly or fills the message.
            bool isValidationPass = false;
            string validationMessage = string.Empty;

            // Other rows of the same document type, excluding the row being edited. For example,
            // editing an existing row does not count as a duplicate of itself.
            var sameDocsExists = this.CrewRecruitmentComplianceDocumentList.Where(item => item.DocumentTypeId.Equals(CrewDocumentEntityResponse.DocId) && item.CrewDocumentId != CrewDocumentEntityResponse.CrdId);

            if (sameDocsExists.Any())
            {
                var sameDocExistsItem = sameDocsExists.First();
                // The rules come from the first matching row. DocMultipleAllowed false rejects any
                // second copy; otherwise DocMultipleCountry false allows one per country.
                bool allowMultipleDoc = sameDocExistsItem.Entity.DocMultipleAllowed;
                bool allowMultipleCountryList = sameDocExistsItem.Entity.DocMultipleCountry;
                // The placeholder inserted into both messages is the existing row's
                // CountryDescription.
                string docName = sameDocExistsItem.CountryDescription;

                // Case === Same Namee multiple not allowed  => It will not allow for same and different country
                if (!allowMultipleDoc)
                {
                    validationMessage = string.Format("Sorry! Multiple '{0}' cannot be added for one crew.", docName);
                }
                else if (!allowMultipleCountryList) // case === Same Name and country not allowed => Check if Sme documnet name dosent exist for same country
                {
                    // Example: a type is allowed once per country, and rows exist for countries A
                    // and B. Saving for country C passes; saving for A shows the message.
                    if (!sameDocsExists.Any(doc => doc.CountryId.Equals(CrewDocumentEntityResponse.CrdCountry)))
                    {
                        isValidationPass = true;
                    }
                    else
                    {
                        validationMessage = string.Format("'Sorry! '{0}' for this country already exists. Multiple '{0}' cannot be added for the same country.", docName);
                    }
                }
                else // // Case ===Same Name and country allowed 
                {
                    // Multiples are allowed across countries and within the same country, so any
                    // extra copy passes.
                    isValidationPass = true;
                }
            }
            else
            {
                isValidationPass = true;
            }

            // Failing validation shows an info alert and returns false to the caller in the
            // details panel.
            if (!isValidationPass)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, validationMessage);
            }

            return isValidationPass;
        }

        /// <summary>
        /// Warning Show Method
        /// </summary>
        private void ShowSaveOrCancelMessage()
        {
            VMService.DialogService.AlertOnUI(MessageType.Warning,
                       "The current record has un-saved changes! Please Save or Cancel to proceed.");
        }

        private void SetUrlInternally(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Does nothing without a crew entity, so the URL is never built from an empty crew.
            if (parameter != null && parameter.Entity != null)
            {
                // These navigation parameters point the Crew module's BioDataNavItem at this crew
                // and select this tab by the name "CoreCertificateCheckTab".
                var param = new Dictionary<string, object>
                {
                    { "CrewId", parameter.Entity.CrewId },
                    { "CrewForeName", parameter.Entity.CrewForeName },
                    { "CrewLastName", parameter.Entity.CrewSurName },
                    { "NavigateSelectedTab", "CoreCertificateCheckTab" }
                };

                var pageSourceParameters =
                 new PageSourceParameters
                 {
                     NavigationDetails = new PageSourceNavigationDetails
                     {
                         ModuleName = "Crew",
                         ViewName = "BioDataNavItem",
                         Param = param
                     }
                 };

                // Called from Refresh and from OnSelected, so the page URL follows whichever crew
                // this tab currently shows.
                SetURL(pageSourceParameters);
            }
        }

        /// <summary>
        /// Gets the crew recruitment template details asynchronous.
        /// </summary>
        /// <param name="crewId">The crew identifier.</param>
        /// <param name="token">The token.</param>

        private async Task GetCrewRecruitmentTemplateDetailsAsync(string crewId, CancellationToken token)
        {
            // Legacy path only. Busy is cleared in finally, even if the request is cancelled.
            this.AddIsBusy();

            List<CrewTrainingMatrixTemplate> response = null;
            try
            {
                response = await VMService.DataService
                            .CrewingDataserviceAPI.GetCrewRecruitmentTemplateDetails
                                (new CrewTrainingMatrixTemplateRequest
                                {
                                    CrewIds = new List<string> { crewId }
                                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            // Only the first template's name is used. A null or empty reply, including a cancelled
            // one, sets the fixed text "No template selected". Refresh therefore continues past
            // the blank check in that case too.
            RecruitmentTemplateName = response != null && response.Any() ?
                                            response[0].TemplateName :
                                            "No template selected";
        }

        /// <summary>
        /// Gets the crew recruitment compliance document details asynchronous.
        /// </summary>
        /// <param name="crewId">The crew identifier.</param>
        /// <param name="documentIds">The document type identifiers.</param>
        /// <param name="token">The token.</param>
        private async Task<List<CrewRecruitmentComplianceDocumentDetail>> GetCrewRecruitmentComplianceDocumentDetailsAsync(string crewId,
                                                                                                    List<string> documentIds, CancellationToken token)
        {
            // Returns null when cancelled, so callers must treat null like an empty result.
            this.AddIsBusy();

            List<CrewRecruitmentComplianceDocumentDetail> response = null;
            try
            {
                // documentIds is null on the initial load and a type list on a targeted refresh.
                response = await VMService.DataService
                            .CrewingDataserviceAPI.GetCrewRecruitmentComplianceDocumentDetails
                                (new CrewRecruitmentComplianceDocumentDetailRequest
                                {
                                    CrewId = crewId,
                                    DocumentIds = documentIds
                                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            return response;
        }
        
        /// <summary>
        /// Gets the crew baseline compliance details asynchronous.
        /// </summary>
        /// <param name="documentIds">The document type identifiers.</param>
        /// <param name="token">The cancellation token.</param>
        private async Task<List<BaselineComplianceDocumentResponse>> GetCrewBaselineComplianceAsync(
            List<string> documentIds, CancellationToken token)
        {
            // New-path fetch for the crew in _crewId. Refresh passes null ids, RefreshAfterSave
            // passes the affected types. It returns null on cancellation.
            this.AddIsBusy();

            List<BaselineComplianceDocumentResponse> response = null;
            try
            {
                response = await VMService.DataService
                            .ComplianceAPI.GetCrewBaselineCompliance
                                (new BaselineComplianceCrewRequest
                                {
                                    CrewId = _crewId,
                                    DocumentIds = documentIds
                                }, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                this.RemoveIsBusy();
            }

            return response;
        }

        private void RaiseCommandChanges()
        {
            // Each created command re-evaluates its CanExecute. This runs after every selection
            // change and after Refresh has filled the grid.
            if (_addRecruitmentDocumentCommand != null)
            {
                _addRecruitmentDocumentCommand.RaiseCanExecuteChanged();
            }

            if (_editRecruitmentDocumentCommand != null)
            {
                _editRecruitmentDocumentCommand.RaiseCanExecuteChanged();
            }

            if (_viewRecruitmentDocumentCommand != null)
            {
                _viewRecruitmentDocumentCommand.RaiseCanExecuteChanged();
            }

            if (_archiveRecruitmentDocumentCommand != null)
            {
                _archiveRecruitmentDocumentCommand.RaiseCanExecuteChanged();
            }

            if (_deleteRecruitmentDocumentCommand != null)
            {
                _deleteRecruitmentDocumentCommand.RaiseCanExecuteChanged();
            }

            // Export Command
            if (_exportCoreCertificateCommand != null)
            {
                _exportCoreCertificateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Logic executed when the Document Items Grid Selection Changed
        /// </summary>
        private void OnSelectedDocumentChanged()
        {
            // Evaluated once at the start and reused below, so every branch works from the same
            // view of the selection.
            var isItemSelected = CheckSelectedItems();

            var sessionToken = this.NavigationContext != null ? this.NavigationContext.ID : string.Empty;

            // Only an already expanded panel reacts to a selection change. A collapsed panel stays
            // as it is.
            if (ActiveDocumentDetails != null &&
                ActiveDocumentDetails.IsDocumentDetailsExpanded)
            {
                // With unsaved edits the panel is not switched to the new row, and the user is
                // warned instead.
                if (this.NavigationContext != null && this.NavigationContext.IsDirty)
                {
                    ShowSaveOrCancelMessage();
                }
                else
                {
                    // Multi-select collapses the panel, because it shows one document. A single
                    // selection reopens it for the new row in the same view or edit mode.
                    if (isItemSelected && CrewRecruitmentComplianceDocumentList.SelectedItems.Count > 1)
                    {
                        ActiveDocumentDetails.IsDocumentDetailsExpanded = false;
                    }
                    else if (isItemSelected)
                    {
                        InitialiseAddEditView(ActiveDocumentDetails.IsInViewMode);
                    }
                }
            }

            CrewDocumentEntityResponseViewModel crewDocumentEntityResponse = null;

            // A payload is built only for exactly one selected row. With zero or several rows the
            // message carries null.
            var recruitmentComplianceDocumentDetailViewModel =
                    isItemSelected && CheckSingleSelectedItem() ? CrewRecruitmentComplianceDocumentList.SelectedItems.First() : null;

            if (recruitmentComplianceDocumentDetailViewModel != null)
            {
                // The broadcast entity carries only the crew id, crew document id, number and
                // document name.
                crewDocumentEntityResponse = new CrewDocumentEntityResponseViewModel(new CrewDocumentEntityResponse
                {
                    CrwId = _crewId,
                    CrdId = recruitmentComplianceDocumentDetailViewModel.CrewDocumentId,
                    CrdNumber = recruitmentComplianceDocumentDetailViewModel.DocumentNumber,
                    CrewDocumentType = new CrewDocumentTypeDetails
                    {
                        DocDesc = recruitmentComplianceDocumentDetailViewModel.DocumentName
                    }
                }, this.NavigationContext, false);
            }

            // Sent on every selection change, scoped by the navigation context id, whether or not
            // the panel is open.
            Messenger.Default.Send(new SelectionMessage<CrewDocumentEntityResponseViewModel>(crewDocumentEntityResponse,
                                                                                         this.NavigationContext.ID));

            // Enables or disables the buttons to match the new selection.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Initialise context menu items allowed by the user's security permissions
        /// </summary>
        /// <returns></returns>
        private List<MenuItem> InitialiseContextMenu()
        {
            // Each of the four menu entries is added only when its Crew security key grants
            // permission, so the menu can be empty.
            List<MenuItem> menuItems = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "9E8DA2C6-A819-4CDA-B7B6-DE0580571823").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditRecruitmentDocumentCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "1AA42371-B527-41C4-ADFC-4F1C98BE99CD").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewRecruitmentDocumentCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "46288B11-0BFC-43D4-8B6C-B41C0334FBF0").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteRecruitmentDocumentCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }
            if (VMService.ModuleService.GetSecurityKey("Crew", "819813CE-F544-4732-A5BE-F85C64CBEB5C").Permission)
            {
                menuItems.Add(new MenuItem()
                {
                    Label = "Archive",
                    Command = ArchiveRecruitmentDocumentCommand,
                    Icon = new ResourceIcon("ArchiveGeometry"),
                    EllipseSize = 16
                });
            }

            return menuItems;
        }

        /// <summary>
        /// Update grid grouping based on group by template flag
        /// </summary>
        /// <param name="groupByTemplate"></param>
        private void UpdateGroupByTemplate(bool groupByTemplate)
        {
            // Nothing can be grouped before Initialise has created the collection.
            if (CrewRecruitmentComplianceDocumentList == null) return;

            // Existing groups are cleared first, so turning grouping on twice never stacks two
            // group levels.
            CrewRecruitmentComplianceDocumentList.View.GroupDescriptions.Clear();

            if (groupByTemplate)
            {
                // Groups by the row view model's TemplateName property. The rows are already
                // sorted by template, so groups appear in name order.
                CrewRecruitmentComplianceDocumentList.View.GroupDescriptions.Add(
                    new PropertyGroupDescription("TemplateName"));
            }
        }

        private bool CanExportCoreCertificate()
        {
            // Export only needs the grid to hold rows. It ignores the selection and always exports
            // every row.
            return CrewRecruitmentComplianceDocumentList != null &&
                    CrewRecruitmentComplianceDocumentList.Any();
        }

        /// <summary>
        /// Export the core certificate report to excel file
        /// </summary>
        private void ExportCoreCertificate()
        {
            // One xlsx provider supplies both the dialog's extension filter and the final Export
            // call.
            IWorkbookFormatProvider formatProvider = new XlsxFormatProvider();

            string customFilePath = string.Empty;
            // The default file name is the report's enum description, an underscore and a 17-digit
            // timestamp. string.Format writes the null for {0} as empty, so the filter text begins
            // with " Excel Files".
            FileDialogParameters fileDialogParameters =
                new FileDialogParameters(false)
                {
                    FileName = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(CrewFunctions.CoreCertificateCheckReport)
                              + "_" + DateTime.Now.ToString("yyyyMMddHHmmssfff"),
                    Filter = string.Format("{0} Excel Files|*{1}", null, formatProvider.SupportedExtensions.First())
                };
            // The callback records the chosen path only when the dialog returns true. A cancelled
            // dialog leaves customFilePath empty.
            VMService.DialogService.SaveFileDialog(fileDialogParameters, (res, param) =>
            {
                if (res.HasValue && res.Value)
                {
                    customFilePath = param.FileName;
                }
            });

            // The path is read right after SaveFileDialog returns. Nothing is written unless the
            // callback has already set it.
            if (!string.IsNullOrWhiteSpace(customFilePath))
            {
                try
                {
                    // File.Create overwrites an existing file of that name. The using block closes
                    // the stream before the file is opened below.
                    using (FileStream stream = File.Create(customFilePath))
                    {
                        // Exports every row in the grid's current sorted order.
                        Workbook workbook = CreateCoreCertificateWorkbook(CrewRecruitmentComplianceDocumentList.ToList());
                        formatProvider.Export(workbook, stream);
                    }
                }
                catch (IOException ex)
                {
                    // The process cannot access the file '' because it is being used by another process.
                    ServiceLocator.Current.GetInstance<ILoggerService>()
                        .Error("The process cannot access the file because it is being used by another process.", ex.Message, ex);
                    // A locked or unwritable file is logged and the method returns, so neither the
                    // success alert nor the file open happens. Other exception types are not
                    // caught here.
                    return;
                }
            }
            else
            {
                customFilePath = string.Empty;
            }

            // Reached only after a successful write.
            if (!string.IsNullOrEmpty(customFilePath))
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Data exported successfully");
                // Opens the new workbook with the application the shell associates with its
                // extension.
                Process.Start(customFilePath);
            }
        }

        /// <summary>
        /// Create and add worksheet to workbook in the excel export
        /// </summary>
        /// <param name="documentList"></param>
        /// <returns></returns>
        private Workbook CreateCoreCertificateWorkbook(List<CrewRecruitmentComplianceDocumentDetailViewModel> documentList)
        {
            // Always returns a workbook with one worksheet. A null list gives an empty sheet.
            Workbook workbook = new Workbook();

            //Create worksheet and assign to workbook
            var worksheet = workbook.Worksheets.Add();

            if (documentList != null)
            {
                var rowIndex = 0;
                var columnIndex = 0;

                ushort excelTabRowSkip = 1;
                int inBetweenRowGap = 2;

                // Writes the crew name, rank and PCN block. The extension advances rowIndex by ref
                // past that block.
                worksheet.AddExtraHeaderDetail(ref rowIndex, columnIndex, excelTabRowSkip, inBetweenRowGap, GetCrewHeaderDetail());
                rowIndex++; //skip one row

                // AddHeaderRow takes rowIndex by ref, and data starts at whatever row it leaves.
                workbook.AddHeaderRow(worksheet, ref rowIndex, columnIndex, GetCoreCertificateColumnWidthByHeaderName());

                // Data rows follow directly under the header row, one row per grid item.
                AddCoreCertificateDataRows(workbook, worksheet, rowIndex, columnIndex, documentList);
            }
            return workbook;
        }

        /// <summary>
        /// Gets the crew header detail like crew name, rank, PCN
        /// </summary>
        /// <returns></returns>
        private Dictionary<string, string> GetCrewHeaderDetail()
        {
            // Both the crew and its fields may be missing. The header then shows blank values
            // rather than failing.
            var crew = _refreshParameter?.Entity;

            var crewName = new StringBuilder();

            if (crew != null && !string.IsNullOrWhiteSpace(crew.CrewSurName))
            {
                crewName.Append(crew.CrewSurName);
            }
            // The comma is added only after a surname, so surname S with forename F gives "S, F",
            // and forename alone gives "F".
            if (!string.IsNullOrWhiteSpace(crewName.ToString()))
            {
                crewName.Append(", ");
            }
            if (crew != null && !string.IsNullOrWhiteSpace(crew.CrewForeName))
            {
                crewName.Append(crew.CrewForeName);
            }

            Dictionary<string, string> programDetails = new Dictionary<string, string>();
            programDetails["Crew Name"] = crewName.ToString();
            // Rank and PCN are stored as null when no crew is known.
            programDetails["RANK"] = crew?.CrewRank;
            programDetails["PCN"] = crew?.PersonalCompanyNumber;

            return programDetails;
        }

        /// <summary>
        /// Get the custom column width for the report headers
        /// </summary>
        /// <returns>Column header name and width</returns>
        private Dictionary<string, double> GetCoreCertificateColumnWidthByHeaderName()
        {
            var columnWidth = new Dictionary<string, double>();

            // Widths are keyed by header text in column order. AddCoreCertificateDataRows writes
            // its cells in exactly this sequence, so any column added or moved here must be
            // matched there.
            columnWidth.Add("DOCUMENT", 200);
            columnWidth.Add("STATUS", 80);
            columnWidth.Add("NUMBER", 150);
            columnWidth.Add("COUNTRY", 60);
            columnWidth.Add("ISSUED ON", 100);
            columnWidth.Add("EXPIRY", 100);
            // TEMPLATE NAME sits between EXPIRY and UPDATED BY only on the new path, matching the
            // conditional cell in the data rows.
            if (CanUseNewCoreCertificateCheck)
            {
                columnWidth.Add("TEMPLATE NAME", 200);
            }
            columnWidth.Add("UPDATED BY", 150);
            columnWidth.Add("UPDATED ON", 105);
            return columnWidth;
        }

        /// <summary>
        /// Add data rows in the excel export
        /// </summary>
        /// <param name="workbook"></param>
        /// <param name="worksheet"></param>
        /// <param name="startRowIndex"></param>
        /// <param name="startColumnIndex"></param>
        /// <param name="items"></param>
        private void AddCoreCertificateDataRows(Workbook workbook, Worksheet worksheet,
            int startRowIndex, int startColumnIndex, List<CrewRecruitmentComplianceDocumentDetailViewModel> items)
        {
            // A null list writes nothing. The empty sheet still has its headers.
            if (items == null) return;

            #region Styles
            // set default styles
            CellStyle gridDataStyle = workbook.Styles.Add("GridDataRowStyle", CellStyleCategory.Custom);
            // The shared style is created once per workbook by name, and every data cell below
            // refers to it by that name.
            gridDataStyle = SpreadsheetHelper.SetGridDataRowStyle(gridDataStyle);
            gridDataStyle.HorizontalAlignment = RadHorizontalAlignment.Left;
            gridDataStyle.VerticalAlignment = RadVerticalAlignment.Center;

            // The row height in points is converted to pixels for each row by
            // PointToPixelConverter.
            double dataRowHeightInPoint = 16;
            #endregion

            //Add Data Rows
            for (int i = 0; i < items.Count; i++)
            {
                var columnIndex = startColumnIndex;
                var item = items[i];
                // Row i of the list goes to startRowIndex + i, so rows are contiguous with no
                // gaps.
                var rowIndex = startRowIndex + i;

                // A fixed height is set on each data row before its cells are filled.
                worksheet.Rows[rowIndex].SetHeight(new RowHeight((SpreadSheetExtension.PointToPixelConverter(dataRowHeightInPoint)), true));

                // Document Name
                worksheet.Cells[rowIndex, columnIndex].SetStyleName("GridDataRowStyle");
                // Each ++columnIndex moves one column right. Null text becomes an empty string, so
                // every cell gets a value.
                worksheet.Cells[rowIndex, columnIndex].SetValue((item.DocumentName ?? string.Empty));

                // Status
                worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                worksheet.Cells[rowIndex, columnIndex].SetValue((item.DocumentStatus ?? string.Empty));

                // Number
                worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                worksheet.Cells[rowIndex, columnIndex].SetValue((item.DocumentNumber ?? string.Empty));

                // Country
                worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                worksheet.Cells[rowIndex, columnIndex].SetValue((item.CountryId ?? string.Empty));

                // Issued On
                worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                // Date columns use the application date format and are centred. Only the date part
                // is written, and a missing date leaves the cell empty but styled.
                worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                if (item.IssuedDate.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(item.IssuedDate.Value.Date);
                }

                // Expiry
                worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                if (item.ExpiryDate.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(item.ExpiryDate.Value.Date);
                }

                // Template Name (only when new API is used)
                if (CanUseNewCoreCertificateCheck)
                {
                    // This cell is written only when the header has the TEMPLATE NAME column, so
                    // the later columns stay aligned with their headers.
                    worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                    worksheet.Cells[rowIndex, columnIndex].SetValue((item.TemplateName ?? string.Empty));
                }

                // Updated By
                worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                worksheet.Cells[rowIndex, columnIndex].SetValue((item.UpdatedBy ?? string.Empty));

                // Updated On
                worksheet.Cells[rowIndex, ++columnIndex].SetStyleName("GridDataRowStyle");
                worksheet.Cells[rowIndex, columnIndex].SetFormat(new CellValueFormat(Constants.ApplicationDateFormat));
                worksheet.Cells[rowIndex, columnIndex].SetHorizontalAlignment(RadHorizontalAlignment.Center);

                if (item.UpdatedOn.HasValue)
                {
                    worksheet.Cells[rowIndex, columnIndex].SetValue(item.UpdatedOn.Value.Date);
                }
            }
        }
        #endregion

        #region Base Method Overrides
        /// <summary>
        /// Initialise will be invoked once only when the view is created for the first time
        /// </summary>
        public override void Initialise()
        {
            // Runs once. The menu reads the security keys here, so permission changes take effect
            // only when the tab is created again.
            CoreCertificateAction = InitialiseContextMenu();

            // RefreshAfterDocumentChange is passed as the side panel's callback, so changes made
            // there reload the selected type.
            DetailsView = new DocumentDetailsViewModel(NavigationContext, false, RefreshAfterDocumentChange);

            CrewRecruitmentComplianceDocumentList = new SpecialisedObservableCollection<CrewRecruitmentComplianceDocumentDetailViewModel>();

            // Subscribes once to selection changes. Refresh only resets this collection, so the
            // handler stays attached across crews.
            CrewRecruitmentComplianceDocumentList.OnSelectedItemsChanged += OnSelectedDocumentChanged;
        }

        /// <summary>
        /// Refresh will be invoked every time the page is called and the details has to be loaded every time for new data.
        /// </summary>
        /// <param name="parameter"></param>

        public override async void Refresh(BaseScrollItem<CrewWorkingList> parameter)
        {
            // Any panel from the previous crew is collapsed and the side panel hidden before the
            // new data is loaded.
            if (ActiveDocumentDetails != null)
            {
                ActiveDocumentDetails.IsDocumentDetailsExpanded = false;
            }

            if (DetailsView != null)
            {
                DetailsView.IsVisible = false;
            }

            // The grid is emptied before the parameter is checked. A null parameter leaves an
            // empty grid.
            if (CrewRecruitmentComplianceDocumentList != null
                && CrewRecruitmentComplianceDocumentList.Any())
            {
                CrewRecruitmentComplianceDocumentList.Reset();
            }

            if (parameter != null && parameter.Entity != null)
            {
                // The parameter is stored and the URL set even when the crew id then turns out to
                // be blank.
                _refreshParameter = parameter;
                SetUrlInternally(_refreshParameter);

                _crewId = parameter.Entity.CrewId;

                // A blank crew id stops here with the grid left empty, before the API flag is
                // read.
                if (string.IsNullOrWhiteSpace(_crewId)) return;

                var token = GetCurrentCancellationToken();
                // Setting the property also raises IsTemplateNameColumnVisible, so the column can
                // change before any rows arrive.
                CanUseNewCoreCertificateCheck = await ComplianceApiRouter.UseNewApiAsync(token);

                List<CrewRecruitmentComplianceDocumentDetail> response;
                if (CanUseNewCoreCertificateCheck)
                {
                    // Use new API - no dependency on GetCrewRecruitmentTemplateDetailsAsync
                    var documentDetails = await GetCrewBaselineComplianceAsync(null, token);

                    // An empty new-API result leaves the grid empty, the side panel disabled and
                    // the commands not re-evaluated.
                    if (documentDetails == null || !documentDetails.Any()) return;
                    response = BuildTemplateDocumentDetails(documentDetails);
                }
                else
                {
                    // Use legacy API - requires GetCrewRecruitmentTemplateDetailsAsync first
                    await GetCrewRecruitmentTemplateDetailsAsync(_crewId, token);

                    // The template lookup fills RecruitmentTemplateName. It is blank only when the
                    // first template's name is blank, because a missing template yields "No
                    // template selected".
                    if (string.IsNullOrWhiteSpace(RecruitmentTemplateName)) return;
                    response = await GetCrewRecruitmentComplianceDocumentDetailsAsync(_crewId, null, token);
                }

                // An empty or cancelled result ends the load with the grid empty.
                if (response == null || !response.Any()) return;

                // Sort based on whether flag is enabled
                if (CanUseNewCoreCertificateCheck)
                    response = response.OrderBy(x => x.TemplateName).ThenBy(y => y.DocumentName).ThenByDescending(z => z.UpdatedOn).ToList();
                // The new path is sorted by template, name and newest update. Legacy rows keep the
                // order the service returned until a later targeted refresh re-sorts them.
                CrewRecruitmentComplianceDocumentList.AddRange(response
                    .Select(x => new CrewRecruitmentComplianceDocumentDetailViewModel(x, this.NavigationContext)));

                // Grouping is applied only on the new path. The legacy rows carry no template
                // names to group by.
                if (CanUseNewCoreCertificateCheck)
                {
                    UpdateGroupByTemplate(IsGroupByTemplateSelected);
                }

                // The side panel is enabled only after rows have loaded.
                if (_detailsView != null)
                    _detailsView.IsEnabled = true;
                // The commands re-evaluate now that rows exist, so the export button becomes
                // available.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Invoked when the active tab of the view gets selected
        /// </summary>
        protected override void OnSelected()
        {
            base.OnSelected();
            // Switching back to this tab sets the URL again for the crew it last loaded.
            if (_refreshParameter != null && _refreshParameter.Entity != null)
            {
                SetUrlInternally(_refreshParameter);
            }
        }

        /// <summary>
        /// Release memory of all the variables and clear grids
        /// </summary>
        public override void Cleanup()
        {
            // The command fields are dropped so the property getters would create new instances.
            _addRecruitmentDocumentCommand = null;
            _editRecruitmentDocumentCommand = null;
            _viewRecruitmentDocumentCommand = null;
            _archiveRecruitmentDocumentCommand = null;
            _deleteRecruitmentDocumentCommand = null;

            if (_refreshParameter != null)
            {
                _refreshParameter.Cleanup();
                _refreshParameter = null;
            }

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            // The collection's own Cleanup runs before the reference is dropped. The field is used
            // directly, so no property-changed notification is raised.
            if (_crewRecruitmentComplianceDocumentList != null)
            {
                _crewRecruitmentComplianceDocumentList.Cleanup();
                _crewRecruitmentComplianceDocumentList = null;
            }

            if (_activeDocumentDetails != null)
            {
                _activeDocumentDetails.Cleanup();
                _activeDocumentDetails = null;
            }

            if (_coreCertificateAction != null)
            {
                _coreCertificateAction.Clear();
                _coreCertificateAction = null;
            }

            // The base class is cleaned up last, after every resource this class holds has been
            // released.
            base.Cleanup();
        }
        #endregion
    }
}
