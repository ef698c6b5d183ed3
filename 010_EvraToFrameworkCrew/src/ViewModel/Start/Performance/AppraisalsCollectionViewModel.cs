/*
 * Shows the appraisals of one crew member, optionally narrowed to a single appraisal type, and
 * runs add, edit, view, review, delete and PDF export on the selected rows. Refresh loads previews
 * from the crewing data service, swaps known status keys for their descriptions, keeps the
 * unfiltered result so a type change can refilter without reloading, and reselects the row whose
 * id is in _selectedAppraisalId. Selection changes record that id, broadcast a SelectionMessage
 * and re-evaluate the commands. An export fetches the report definition, fills its parameters,
 * starts a queued request, posts it through the Messenger and opens the file once the notification
 * service answers with the same request id. The constructor's two subscriptions are removed only
 * in Cleanup.
 */
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using Microsoft.Practices.ServiceLocation;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.DataServices.Shared.Enumerations.Crew;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Crew.ViewModel.Data;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// Items holds the rows currently shown, which after a type filter may be fewer than the rows
    /// last loaded.
    /// </summary>
    public class AppraisalsCollectionViewModel : BaseEntityCollection<CrewAppraisalPreviewViewModel>
    {
        #region -- Member Variables --

        /// <summary>
        /// Crew member whose appraisals are loaded; it is passed to the data service, to
        /// DetailsView and to every add, edit, view and review dialog.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Full result of the last load before any type filter; it is replaced only when a load
        /// returns at least one appraisal, and GetAppraisalTypeDetials treats null as an empty
        /// list.
        /// </summary>
        private List<CrewAppraisalPreviewViewModel> _unFilteredAppraisalDetails;
        /// <summary>
        /// Id returned when the latest export started; ReportCreated opens a file only for a
        /// response with this id, so each new export replaces the one that is awaited.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Appraisal to reselect after a reload; null or blank means the first row is selected
        /// instead.
        /// </summary>
        private string _selectedAppraisalId;
        /// <summary>
        /// Type filter; null shows every loaded appraisal.
        /// </summary>
        private AppraisalType? _appraisalType;
        private AppraisalAttachmentViewModel _detailsView;

        #endregion

        #region -- External Properties --

        /// <summary>
        /// Set returns false when the value does not change, so the rows are refiltered from the
        /// cache only on a real change, with no call to the server.
        /// </summary>
        public AppraisalType? AppraisalType
        {
            get => _appraisalType;
            set
            {
                if (Set(() => AppraisalType, ref _appraisalType, value))
                {
                    GetAppraisalTypeDetials();
                }
            }
        }

        /// <summary>
        /// Created once, on the first Refresh, with RefreshSelectedAppraisal as its callback;
        /// Cleanup disposes of it and clears it.
        /// </summary>
        public AppraisalAttachmentViewModel DetailsView
        {
            get => _detailsView;
            set => Set(() => DetailsView, ref _detailsView, value);
        }

        /// <summary>
        /// This class only ever sets it to true, on each selection change, and every Can method
        /// requires it, so selection-dependent commands stay disabled until the selection first
        /// changes.
        /// </summary>
        public Boolean IsTabSelected { get; set; }

        #endregion

        #region -- Constructors --

        /// <summary>
        /// Both subscriptions keep a reference to this instance until Cleanup removes them.
        /// </summary>
        public AppraisalsCollectionViewModel(INavigationContext navigationContext, string crewId) :
            base(navigationContext)
        {
            _crewId = crewId;
            // The notification service raises this for every queue response, so ReportCreated
            // filters by request id itself.
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
            // Lets changes saved in dialogs reload the list and reselect the changed appraisal.
            Messenger.Default.Register<EntityChangedMessage<CrewAppraisalMain>>(this, AppraisalUpdated);
        }

        #endregion

        #region -- Commands --

        private RelayCommand _addExternalCommand;

        /// <summary>
        /// Commands are built on first access; Cleanup nulls the fields, so a later access builds
        /// new ones.
        /// </summary>
        public RelayCommand AddExternalCommand
        {
            get
            {
                return _addExternalCommand ??
                       (_addExternalCommand = new RelayCommand(AddExternal));
            }
        }

        private RelayCommand _reportAppraisalCommand;

        /// <summary>
        /// Runs the same export as ExportToPDFCommand but has no can-execute check, so it stays
        /// enabled whatever is selected.
        /// </summary>
        public RelayCommand ReportAppraisalCommand
        {
            get
            {
                return _reportAppraisalCommand ??
                       (_reportAppraisalCommand = new RelayCommand(AppraisalReport));
            }
        }

        private RelayCommand _exportToPDFCommand;

        public RelayCommand ExportToPDFCommand
        {
            get
            {
                return _exportToPDFCommand ??
                       (_exportToPDFCommand = new RelayCommand(AppraisalReport, CanAppraisalReport));
            }
        }

        private RelayCommand _addAppraisalCommand;

        public RelayCommand AddAppraisalCommand
        {
            get
            {
                return _addAppraisalCommand ??
                       (_addAppraisalCommand = new RelayCommand(AddAppraisalDialog));
            }
        }

        private RelayCommand _deleteAppraisalCommand;

        public RelayCommand DeleteAppraisalCommand
        {
            get
            {
                return _deleteAppraisalCommand ??
                       (_deleteAppraisalCommand = new RelayCommand(DeleteAppraisal, CanDeleteAppraisal));
            }
        }

        private RelayCommand _editAppraisalCommand;

        public RelayCommand EditAppraisalCommand
        {
            get
            {
                return _editAppraisalCommand ??
                       (_editAppraisalCommand = new RelayCommand(EditAppraisal, CanEditAppraisal));
            }
        }

        private RelayCommand _viewAppraisalCommand;

        public RelayCommand ViewAppraisalCommand
        {
            get
            {
                return _viewAppraisalCommand ??
                       (_viewAppraisalCommand = new RelayCommand(ViewAppraisal, CanViewAppraisal));
            }
        }

        private RelayCommand _appraisalReviewCommand;

        public RelayCommand AppraisalReviewCommand
        {
            get
            {
                return _appraisalReviewCommand ??
                       (_appraisalReviewCommand = new RelayCommand(AppraisalReview, CanAppraisalReview));
            }
        }

        #endregion

        #region ---- Overrides ----

        /// <summary>
        /// Each entry is added only when the module service grants its Crew security key. Edit and
        /// Review Appraisal share one key, so they appear together or not at all, and the Edit and
        /// View keys are checked again in CanEditAppraisal and CanViewAppraisal.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> items = new List<MenuItem>();

            #region -- Edit --

            if (VMService.ModuleService.GetSecurityKey("Crew", "ED04BF07-C5C2-4EEF-9C80-B3DE4FA26E84").Permission)
            {
                items.Add(new MenuItem()
                {
                    Label = "Edit",
                    Command = EditAppraisalCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                });

                items.Add(new MenuItem()
                {
                    Label = "Review Appraisal",
                    Command = AppraisalReviewCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                });
            }

            #endregion

            #region -- Delete --

            if (VMService.ModuleService.GetSecurityKey("Crew", "AFBD3277-25C2-4A27-9630-02A5AC1C689B").Permission)
            {
                items.Add(new MenuItem()
                {
                    Label = "Delete",
                    Command = DeleteAppraisalCommand,
                    Icon = new ResourceIcon("DeleteGeometry")
                });
            }

            #endregion

            #region -- Export --

            if (VMService.ModuleService.GetSecurityKey("Crew", "9931B390-E458-48C4-AA23-033271331C0B").Permission)
            {
                items.Add(new MenuItem()
                {
                    Label = "Export To PDF",
                    Command = ExportToPDFCommand,
                    Icon = new ResourceIcon("ExcelExportGeometry")
                });
            }

            #endregion

            #region -- View --

            if (VMService.ModuleService.GetSecurityKey("Crew", "8B4278DF-EF9C-4F19-9251-FCE09C5C9F01").Permission)
            {
                items.Add(new MenuItem()
                {
                    Label = "View",
                    Command = ViewAppraisalCommand,
                    Icon = new ResourceIcon("ViewGeometry")
                });
            }

            #endregion

            return items;
        }

        /// <summary>
        /// Loads the crew member's appraisals, rewrites their status text, caches the full list,
        /// applies the type filter, then adds the rows and restores the selection.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            List<CrewAppraisalPreviewViewModel> appraisalList = new List<CrewAppraisalPreviewViewModel>();
            List<CrewAppraisalPreview> allAppraisals = null;

            // Kept across reloads, so the attachment view and its callback are set up only once.
            if (DetailsView == null)
            {
                DetailsView = new AppraisalAttachmentViewModel(NavigationContext,_crewId,RefreshSelectedAppraisal);
            }

            AddIsBusy();

            #region -- Get data and Update Model --

            try
            {
                // A cancelled load leaves allAppraisals null, so an empty list is added and
                // nothing is cached.
                allAppraisals = await VMService.DataService.CrewingDataserviceAPI.GetCrewAppraisalDetails(_crewId,null,token);
            }
            catch (OperationCanceledException) { }
            #endregion

            RemoveIsBusy();

            if (allAppraisals != null && allAppraisals.Any())
            {
                foreach (CrewAppraisalPreview appraisal in allAppraisals)
                {
                    // Statuses arrive as key values; a key matching Crew, HOD or Other is replaced
                    // by that member's description, while blank or other values are left as they
                    // are. For example, a status equal to the Crew key value is shown as the Crew
                    // description.
                    if (!string.IsNullOrWhiteSpace(appraisal.AppraisalStatus))
                    {
                        if (EnumsHelper.GetKeyValue<CrewAppraisalStatus>(CrewAppraisalStatus.Crew) == appraisal.AppraisalStatus)
                        {
                            appraisal.AppraisalStatus = EnumsHelper.GetDescription<CrewAppraisalStatus>(CrewAppraisalStatus.Crew).ToString();
                        }
                        else if (EnumsHelper.GetKeyValue<CrewAppraisalStatus>(CrewAppraisalStatus.HOD) == appraisal.AppraisalStatus)
                        {
                            appraisal.AppraisalStatus = EnumsHelper.GetDescription<CrewAppraisalStatus>(CrewAppraisalStatus.HOD).ToString();
                        }
                        else if (EnumsHelper.GetKeyValue<CrewAppraisalStatus>(CrewAppraisalStatus.Other) == appraisal.AppraisalStatus)
                        {
                            appraisal.AppraisalStatus = EnumsHelper.GetDescription<CrewAppraisalStatus>(CrewAppraisalStatus.Other).ToString();
                        }
                    }
                }

                appraisalList = allAppraisals.Select(x => new CrewAppraisalPreviewViewModel(x, NavigationContext, false)).ToList();
                // Cached before the type filter so a later change of AppraisalType to null can
                // show every row again.
                _unFilteredAppraisalDetails = appraisalList;

                if (AppraisalType.HasValue)
                {
                    // The filter compares the preview's type string with the enum member's name
                    // from ToString.
                    appraisalList = appraisalList.Where(x => x.AppraisalType == AppraisalType.ToString()).ToList();
                }
            }

            AddRange(appraisalList);
            // If the remembered id is no longer loaded, for example after that appraisal was
            // deleted, SelectedItem becomes null rather than falling back to the first row.
            SelectedItem = string.IsNullOrWhiteSpace(_selectedAppraisalId) ? Items.FirstOrDefault() : Items.Where(appraisal => string.Equals(appraisal.AppraisalId, _selectedAppraisalId)).FirstOrDefault();
            // Loading the list is not an edit, so the navigation context's dirty flag is cleared
            // after the rows are replaced.
            NavigationContext?.ClearIsDirty();
        }

        /// <summary>
        /// Runs on every selection change: it marks the tab as selected, re-evaluates the commands
        /// and tells listeners which preview is now current.
        /// </summary>
        protected override void OnSelectedItemsChanged(IEnumerable items)
        {
            IsTabSelected = true;
            this.RaiseCommandChanges();

            if (SelectedItems.Count == 1)
            {
                // Only a single selection updates the remembered id; selecting several rows or
                // none keeps the previous one for the next reload.
                _selectedAppraisalId = SelectedItems.FirstOrDefault().AppraisalId;

                Messenger.Default.Send(new SelectionMessage<CrewAppraisalPreviewViewModel>(SelectedItems.FirstOrDefault(),
                    NavigationContext?.ID ?? string.Empty, null));
            }
            else
            {
                // With zero or several rows selected, listeners receive a new empty preview
                // instead of null.
                Messenger.Default.Send(new SelectionMessage<CrewAppraisalPreviewViewModel>(new CrewAppraisalPreviewViewModel(),
                    NavigationContext?.ID ?? string.Empty, null));
            }
        }

        /// <summary>
        /// Re-evaluates the commands whose availability depends on the selection; Add, AddExternal
        /// and ReportAppraisal have no condition and are not raised here.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (ExportToPDFCommand != null)
                ExportToPDFCommand.RaiseCanExecuteChanged();

            if (EditAppraisalCommand != null)
                EditAppraisalCommand.RaiseCanExecuteChanged();

            if (DeleteAppraisalCommand != null)
                DeleteAppraisalCommand.RaiseCanExecuteChanged();

            if (ViewAppraisalCommand != null)
                ViewAppraisalCommand.RaiseCanExecuteChanged();

            if (AppraisalReviewCommand != null)
                AppraisalReviewCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// True only for exactly one selected row, after a selection change, whose appraiser status
        /// id equals the numeric Crew or Other key. A missing id is compared as 0, and the keys
        /// must be numeric strings because Convert.ToInt32 throws on anything else.
        /// </summary>
        private Boolean CanAppraisalReview()
        {
            if (SelectedItems != null && SelectedItems.Count == 1 && IsTabSelected)
            {
                var _selectedCrewAppraisalPreview = SelectedItems.First();

                return _selectedCrewAppraisalPreview.AppraiserStatusId.GetValueOrDefault() == (Convert.ToInt32(EnumsHelper.GetKeyValue<CrewAppraisalStatus>(CrewAppraisalStatus.Crew)))
                            || _selectedCrewAppraisalPreview.AppraiserStatusId.GetValueOrDefault() == (Convert.ToInt32(EnumsHelper.GetKeyValue<CrewAppraisalStatus>(CrewAppraisalStatus.Other)));
            }

            else
            {
                return false;
            }
        }

        /// <summary>
        /// The condition is checked again because Execute can be called without consulting
        /// CanExecute. It opens the same dialog as ViewAppraisal but passes OnAppraisalDetailsSaved
        /// and true as the last flag.
        /// </summary>
        private void AppraisalReview()
        {
            if (CanAppraisalReview() == true)
            {
                var crewAppraisalPreview = SelectedItems.First();

                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditVMSAppraisalDialogView(NavigationContext,
                                                                                  _crewId,
                                                                                  crewAppraisalPreview.AppraisalId,
                                                                                  true,
                                                                                  OnAppraisalDetailsSaved,
                                                                                  true);
            }
        }

        /// <summary>
        /// Remembers the saved appraisal so the reload reselects it; a null result or a blank id
        /// selects the first row instead.
        /// </summary>
        private void OnAppraisalDetailsSaved(CrewAppraisalMain crewAppraisal)
        {
            _selectedAppraisalId = (crewAppraisal is null || string.IsNullOrWhiteSpace(crewAppraisal.AppraisalId)) ? null : crewAppraisal.AppraisalId;
            Refresh();
        }

        /// <summary>
        /// Method to validate for Report
        /// </summary>
        /// <returns>True if one or more items are selected and the tab is selected, else False</returns>
        private Boolean CanAppraisalReport()
        {
            // Several rows are allowed because InitiateReportRequest joins all their ids into one
            // parameter.
            return (SelectedItems != null && SelectedItems.Count > 0 && IsTabSelected);
        }

        private void AppraisalReport()
        {
            // The task is discarded so the command returns at once; the export continues on its
            // own and reports its result through alerts.
            _ = PrintAppraisalReport();
        }

        /// <summary>
        /// Runs the export in order: fetch the report definition, start the request, post it for
        /// the queue, then alert the user.
        /// </summary>
        private async Task PrintAppraisalReport()
        {
            ReportLight reportRequest = await GetReportParameters();


            if (reportRequest != null)
            {
                _reportRequestId = await InitiateReportRequest(reportRequest);
            }

            // A cancelled or empty start returns an empty id, which leads to the error alert.
            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                SendRequestMessenger();

                VMService.DialogService.AlertOnUI(MessageType.Success, (object)"Report will be downloaded shortly.");
            }

            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, (object)"The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Replaces the current cancellation token with a new one for this export;
        /// InitiateReportRequest later reads the same token through GetCurrentCancellationToken.
        /// </summary>
        private async Task<ReportLight> GetReportParameters()
        {
            AddIsBusy();

            ReleaseCurrentCancelationToken();

            CancellationToken token = CreateCurrentCancelationToken();

            ReportLight reportRequest = null;

            try
            {
                // The report is looked up by the key value of ReportMaster.CrewingAppraisal; a
                // cancelled lookup returns null and no request is started.
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue<ReportMaster>(ReportMaster.CrewingAppraisal), token);

            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            return reportRequest;
        }

        /// <summary>
        /// Changes the fetched definition in place: it sets PDF output, fills in the appraisal ids
        /// and clears the template id, then submits it. For selected ids A1 and B2, the appraisal
        /// parameter receives the single string "A1,B2".
        /// </summary>
        private async Task<string> InitiateReportRequest(ReportLight reportRequest)
        {
            reportRequest.ReportFormat = ReportExportTypes.Pdf;

            foreach (var parameter in reportRequest.ReportParameters)
            {
                // Names are matched with Contains; the template parameter name does not contain
                // "@sAppraisalId", so the two checks do not overlap.
                if (parameter.ParameterName.Contains("@sAppraisalId"))
                {
                    parameter.ValueToSet = new List<object> { String.Join(",", SelectedItems.Select(x => x.AppraisalId)) };
                }

                if (parameter.ParameterName.Contains("@sAppraisalTemplateId"))
                {
                    parameter.ValueToSet = new List<object> { string.Empty };
                }
            }

            CancellationToken token = GetCurrentCancellationToken();

            string reportId = string.Empty;

            AddIsBusy();

            try
            {
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException) { }
            // A cancelled start leaves reportId empty, which PrintAppraisalReport turns into the
            // error alert.
            RemoveIsBusy();

            return reportId;
        }

        /// <summary>
        /// Posts the request id with a download file name: one selected row gives the vessel name
        /// followed by "_Crewing Appraisal Report", any other count gives just "Crewing Appraisal
        /// Report", and both get a twelve-digit local timestamp appended with no separator.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest crewingAppraisalRequest = new CustomQueueRequest() { RequestId = _reportRequestId };

            crewingAppraisalRequest.ShortFileName = ((this.SelectedItems != null && this.SelectedItems.Count == 1)
                                                         ? this.SelectedItems[0].VesselName + "_Crewing Appraisal Report"
                                                         : "Crewing Appraisal Report") + DateTime.Now.ToString("yyMMddHHmmss");

            Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(crewingAppraisalRequest, ChangeTypes.Added, NavigationContext.ID));
        }

        /// <summary>
        /// Ignores responses for other requests, then opens the generated file through
        /// Process.Start with the shell's associated application when the path exists. A
        /// Win32Exception, such as having no associated application, is swallowed.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, this._reportRequestId))
            {
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && File.Exists(reportGenerationMessage.FilePath))
                {
                    try
                    {
                        Process.Start(reportGenerationMessage.FilePath);
                    }
                    catch (System.OperationCanceledException) { }
                    catch (System.ComponentModel.Win32Exception) { }
                }
            }
        }

        /// <summary>
        /// Rebuilds Items from the cache without a reload. For example, with five cached rows of
        /// which two have type X, choosing X leaves two rows and clearing the filter brings back
        /// all five. The selection is not restored here.
        /// </summary>
        private void GetAppraisalTypeDetials()
        {
            List<CrewAppraisalPreviewViewModel> unFilteredAppraisalDetails = _unFilteredAppraisalDetails ?? new List<CrewAppraisalPreviewViewModel>();

            if (AppraisalType.HasValue)
            {
                RemoveRange(Items);
                AddRange(unFilteredAppraisalDetails.Where(x => x.AppraisalType == AppraisalType.ToString()).ToList());
            }
            else
            {
                RemoveRange(Items);
                AddRange(unFilteredAppraisalDetails);
            }
        }

        /// <summary>
        /// Opens the external appraisal dialog with only the navigation context; no callback or
        /// crew id is passed.
        /// </summary>
        private void AddExternal()
        {
            VMService.ModuleNavigationService.Crew.CrewingNavigateExternalAppraisalDialogView(NavigationContext);
        }

        /// <summary>
        /// Callback given to DetailsView; it reloads only when an appraisal id is remembered, so a
        /// reload can reselect it.
        /// </summary>
        private void RefreshSelectedAppraisal()
        {
            if (!string.IsNullOrWhiteSpace(_selectedAppraisalId))
            {
                Refresh();
            }
        }

        /// <summary>
        /// Handles only messages for this navigation context. Added or Modified with an entity
        /// reselects that appraisal after the reload; any other change clears the id, so the first
        /// row is chosen.
        /// </summary>
        private void AppraisalUpdated(EntityChangedMessage<CrewAppraisalMain> message)
        {
            if (message != null && NavigationContext != null && message.ContextId.Equals(NavigationContext.ID))
            {
                _selectedAppraisalId = (message.ChangeType == ChangeTypes.Modified || message.ChangeType == ChangeTypes.Added) && message.Entity != null ? message.Entity.AppraisalId : null;

                Refresh();
            }
        }

        public void AddAppraisalDialog()
        {
            // Empty appraisal id and no callback; the list is updated through AppraisalUpdated if
            // the dialog sends the change message.
            VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditVMSAppraisalDialogView(NavigationContext,_crewId,string.Empty,false,null,false);
        }

        private Boolean CanDeleteAppraisal()
        {
            return SelectedItems != null && SelectedItems.Any() && IsTabSelected;
        }

        /// <summary>
        /// The confirmation answer arrives in a callback, and Delete runs only for an explicit
        /// true; a dismissed (null) or false answer does nothing.
        /// </summary>
        public void DeleteAppraisal()
        {
            if (SelectedItems != null && SelectedItems.Any())
            {
                try
                {
                    VMService.DialogService.Confirm("Are you sure you want to delete the selected appraisal(s)?",
                                                        async (result) =>
                                                        {
                                                            if (result.HasValue && result.Value)
                                                            {
                                                                await Delete();
                                                            }
                                                        });
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
        }

        /// <summary>
        /// Captures the selected ids before the await, deletes them in one call, alerts the outcome
        /// and reloads either way. If the remembered id was among those deleted, the reload leaves
        /// no row selected.
        /// </summary>
        private async Task Delete()
        {
            AddIsBusy();
            bool success = false;
            List<string> appraisalsToDelete = SelectedItems.Select(x => x.AppraisalId).ToList();
            success = await VMService.DataService.CrewingDataserviceAPI.DeleteCrewAppraisalDetail(appraisalsToDelete, GetCurrentCancellationToken());
            if (success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, (object)"Success! Appraisal(s) deleted successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, (object)"Sorry! Unable to delete appraisal(s).");
            }
            RemoveIsBusy();
            Refresh();
        }

        private Boolean CanEditAppraisal()
        {
            // Uses the same key as the Edit menu entry, so the command stays disabled without
            // permission even if it is bound elsewhere.
            return VMService.ModuleService.GetSecurityKey("Crew", "ED04BF07-C5C2-4EEF-9C80-B3DE4FA26E84").Permission &&
                SelectedItems != null && SelectedItems.Count == 1 && IsTabSelected;
        }

        /// <summary>
        /// Opens the add/edit dialog for the single selected appraisal with false flags and no
        /// callback.
        /// </summary>
        public void EditAppraisal()
        {
            if (SelectedItems != null && SelectedItems.Count == 1)
            {
                var crewAppraisalPreview = SelectedItems.First();
                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditVMSAppraisalDialogView(NavigationContext,
                                                                                  _crewId,
                                                                                  crewAppraisalPreview.AppraisalId,
                                                                                  false,
                                                                                  null,
                                                                                  false);
            }
        }

        private Boolean CanViewAppraisal()
        {
            // Uses the same key as the View menu entry, along with the single-row and tab-selected
            // conditions.
            return VMService.ModuleService.GetSecurityKey("Crew", "8B4278DF-EF9C-4F19-9251-FCE09C5C9F01").Permission && SelectedItems != null && SelectedItems.Count == 1 && IsTabSelected;
        }

        /// <summary>
        /// Same dialog as EditAppraisal, but the first flag is true; unlike AppraisalReview it
        /// passes no callback and false as the last flag.
        /// </summary>
        private void ViewAppraisal()
        {
            if (SelectedItems != null && SelectedItems.Count == 1)
            {
                var crewAppraisalPreview = SelectedItems.First();

                VMService.ModuleNavigationService.Crew.CrewingNavigateAddEditVMSAppraisalDialogView(NavigationContext,
                                                                                _crewId,
                                                                                crewAppraisalPreview.AppraisalId,
                                                                                true,
                                                                                null,
                                                                                false);
            }
        }

        /// <summary>
        /// Removes both constructor subscriptions so the messenger and the notification service
        /// stop referencing this instance, disposes of DetailsView and drops the cached commands
        /// before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<EntityChangedMessage<CrewAppraisalMain>>(this, AppraisalUpdated);
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;
            if (DetailsView != null)
            {
                DetailsView.Cleanup();
                DetailsView = null;
            }
            this._addExternalCommand = null;
            this._reportAppraisalCommand = null;
            this._exportToPDFCommand = null;
            this._addAppraisalCommand = null;
            this._editAppraisalCommand = null;
            this._deleteAppraisalCommand = null;
            this._viewAppraisalCommand = null;
            this._appraisalReviewCommand = null;

            base.Cleanup();
        }


        #endregion
    }
}
