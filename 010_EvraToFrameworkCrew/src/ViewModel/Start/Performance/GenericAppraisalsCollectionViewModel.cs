/*
 * Holds the generic appraisal previews for one crew member, loads them from the crewing data
 * service, and offers commands to add, edit, view, delete and export the selected appraisal as a
 * PDF. Refresh creates the attachment details view once, giving it UpdateSelectedItem as a
 * callback, then loads the list and restores the previous selection by id. A PDF export looks up
 * the report definition, fills in the appraisal id, starts the request, keeps its id in
 * _reportRequestId and announces it through the messenger. When the notification service later
 * reports a queue response with that id, ReportCreated opens the file. Cleanup must run to remove
 * the notification subscription made in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using EvraTo.Contracts.Custom.Common;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Helpers;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Menu;
using Microsoft.Practices.ServiceLocation;
using Telerik.Windows.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Messaging;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using EvraTo.Framework.Common.ModuleNavigation.Crew;
using System.Linq;
using System.Diagnostics;
using System.IO;
using EvraTo.Framework.Common.ModuleNavigation;
using EvraTo.Framework.Crew.ViewModel.Start.CrewList;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Contracts;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.DtoClasses;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Contracts.Custom.Crew;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Data;
using EvraTo.Framework.Crew.ViewModel.Start.Personal;
using GalaSoft.MvvmLight.Command;

namespace EvraTo.Framework.Crew.ViewModel.Start.Performance
{
    /// <summary>
    /// A collection of appraisal preview rows whose base class supplies the selection, busy
    /// counter, shared cancellation token and context menu hooks used below.
    /// </summary>
    public class GenericAppraisalsCollectionViewModel : BaseEntityCollection<GenericCrewAppraisalPreviewViewModel>
    {
        /// <summary>
        /// Subscribes ReportCreated to the notification service. The handler stays attached until
        /// Cleanup removes it, so the service keeps a reference to this instance until then.
        /// </summary>
        public GenericAppraisalsCollectionViewModel(INavigationContext context, string crewId) : base(context)
        {
            _crewId = crewId;
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived += ReportCreated;
        }

        /// <summary>
        /// Crew whose appraisals are listed. SetCrewId can replace it. A null or whitespace value
        /// makes Refresh clear the selection instead of loading anything.
        /// </summary>
        private string _crewId;
        /// <summary>
        /// Id returned by the most recent report request. ReportCreated compares incoming responses
        /// against it, so only the latest export opens a file, and starting another export
        /// overwrites it.
        /// </summary>
        private string _reportRequestId;
        /// <summary>
        /// Id of the last selected appraisal, written by OnSelectedItemChanged and used by Refresh
        /// to reselect the same row after a reload. A null selection does not clear it.
        /// </summary>
        public string SelectedAppId
        {
            get;
            set;
        }


        /// <summary>
        /// Created lazily by the first Refresh that has a crew id, and cleaned up and dropped in
        /// Cleanup.
        /// </summary>
        private GenericAppraisalsAttachmentDetailsViewModel _detailsView;

        /// <summary>
        /// View model for Attachment List
        /// </summary>
        public GenericAppraisalsAttachmentDetailsViewModel DetailsView
        {
            get
            {
                return _detailsView;
            }
            set
            {
                Set<GenericAppraisalsAttachmentDetailsViewModel>(() => DetailsView, ref _detailsView, value);
            }
        }

        /// <summary>
        /// The commands are created on first read. RaiseCommandChanges checks the backing fields,
        /// so commands that were never requested are not created just to raise events.
        /// </summary>
        private RelayCommand _reportGenericAppraisalCommand;
        public RelayCommand ReportGenericAppraisalCommand
        {
            get
            {
                return _reportGenericAppraisalCommand ??
                   (_reportGenericAppraisalCommand = new RelayCommand(GenericAppraisalReport, CanGenericAppraisalReport));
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

        private RelayCommand _deleteCommand;
        public RelayCommand DeleteCommand
        {
            get
            {
                return _deleteCommand ?? (_deleteCommand = new RelayCommand(Delete, CanDelete));
            }
        }

        /// <summary>
        /// Not built lazily. Refresh assigns it from the first entry of the details view's menu, so
        /// it stays null until a Refresh with a crew id has run.
        /// </summary>
        private RelayCommand _showAttachmentCommand;
        public RelayCommand ShowAttachmentCommand
        {
            get
            {
                return _showAttachmentCommand;
            }
            set
            {
                Set<RelayCommand>(() => ShowAttachmentCommand, ref _showAttachmentCommand, value);
            }
        }

        private RelayCommand _editOrViewCommand;
        public RelayCommand EditOrViewCommand
        {
            get
            {
                return _editOrViewCommand ?? (_editOrViewCommand = new RelayCommand(EditOrView, CanEditOrView));
            }
        }

        /// <summary>
        /// Loads the whole list for _crewId, without an appraisal id filter. A cancelled load
        /// leaves the response null, so nothing is added, but the selection is still recomputed
        /// from the rows already present.
        /// </summary>
        protected async override Task Refresh(CancellationToken token)
        {
            if (!string.IsNullOrWhiteSpace(_crewId))
            {
                List<CrewAppraisalPreview> responstList = null;

                if (DetailsView == null)
                {
                    // The details view is passed UpdateSelectedItem so it can ask this list to
                    // reload the selected row. It starts disabled, and the same instance is reused
                    // by later refreshes.
                    DetailsView = new GenericAppraisalsAttachmentDetailsViewModel(NavigationContext, _crewId, UpdateSelectedItem) { IsEnabled = false };
                    if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                    {
                        ShowAttachmentCommand = DetailsView.ShowDetailsMenu.First().Command;
                    }
                }

                // The busy counter is decremented in finally, so it returns to its prior value
                // even when the service call throws.
                AddIsBusy();
                try
                {
                    responstList = await VMService.DataService.CrewingDataserviceAPI.GetGenericAppraisalList(_crewId, null, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                if (responstList != null && responstList.Any())
                    AddRange(responstList.Select(x => new GenericCrewAppraisalPreviewViewModel(x, NavigationContext)).ToList());

                // Example: with SelectedAppId "A2" and rows A1, A2, the row A2 is selected. If A2
                // is missing, A1 is selected as the first row, and an empty list selects null.
                // object.Equals also accepts a null SelectedAppId.
                SelectedItem = this.FirstOrDefault(data => object.Equals(data.AppraisalId, SelectedAppId)) ?? this.FirstOrDefault();
            }
            else
            {
                SelectedItem = null;
            }
        }

        /// <summary>
        /// Opens the add/edit dialog with only the crew id and no appraisal id.
        /// </summary>
        protected override void ExecuteAdd()
        {
            VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewGenericAppraisalDialog(NavigationContext, new CrewGenericAppraisalNavParameter
            {
                CrewId = _crewId
            });
        }

        /// <summary>
        /// Opens the same dialog as ExecuteAdd, but with the row's appraisal id. A null row does
        /// nothing.
        /// </summary>
        protected override void ExecuteEdit(GenericCrewAppraisalPreviewViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewGenericAppraisalDialog(NavigationContext, new CrewGenericAppraisalNavParameter
                {
                    AppId = selectedItem.AppraisalId,
                    CrewId = _crewId
                });
            }
        }

        /// <summary>
        /// Edit, View and Delete are each added only when their security key grants permission.
        /// Export to PDF is always added. The details view's own items are appended only if
        /// DetailsView already exists when the menu is built.
        /// </summary>
        protected override List<MenuItem> InitialiseContextMenu()
        {
            List<MenuItem> listMenu = new List<MenuItem>();

            if (VMService.ModuleService.GetSecurityKey("Crew", "7DA25CA7-ADAD-4616-9BF6-315256A1F521").Permission) //Update/Add
            {
                listMenu.Add(new MenuItem
                {
                    Label = "Edit",
                    Command = EditCommand,
                    Icon = new ResourceIcon("EditGeometry"),
                    EllipseSize = 15
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "A8A8312C-92E9-462F-B33D-DAD6C9772C64").Permission) //View
            {
                listMenu.Add(new MenuItem
                {
                    Label = "View",
                    Command = ViewAppraisalCommand,
                    Icon = new ResourceIcon("ViewGeometry"),
                    EllipseSize = 16
                });
            }

            if (VMService.ModuleService.GetSecurityKey("Crew", "1FE80DE6-0C30-45CF-AB60-57485B9AE322").Permission) //Delete
            {
                listMenu.Add(new MenuItem
                {
                    Label = "Delete",
                    Command = DeleteCommand,
                    Icon = new ResourceIcon("DeleteGeometry"),
                    EllipseSize = 16
                });
            }

            listMenu.Add(new MenuItem
            {
                Label = "Export to PDF",
                Command = ReportGenericAppraisalCommand,
                Icon = new ResourceIcon("ExcelExportGeometry"),
                EllipseSize = 20
            });

            if (DetailsView != null && DetailsView.ShowDetailsMenu != null)
                listMenu.AddRange(DetailsView.ShowDetailsMenu);

            return listMenu;
        }

        /// <summary>
        /// Remembers the id of every non-null selection so Refresh can restore it. Clearing the
        /// selection keeps the earlier id.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            base.OnSelectedItemChanged();

            if (SelectedItem != null)
            {
                SelectedAppId = SelectedItem.AppraisalId;
            }
        }

        /// <summary>
        /// Raises CanExecuteChanged for this class's commands before the base class raises its own.
        /// Fields that are still null are skipped.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            if (_viewAppraisalCommand != null)
                _viewAppraisalCommand.RaiseCanExecuteChanged();

            if (_editOrViewCommand != null)
                _editOrViewCommand.RaiseCanExecuteChanged();

            if (_reportGenericAppraisalCommand != null)
                _reportGenericAppraisalCommand.RaiseCanExecuteChanged();

            if (_deleteCommand != null)
                _deleteCommand.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Requires the view permission through CanEditOrView. The dialog opens read-only when the
        /// update permission is missing, so a viewer without update rights gets the same dialog
        /// without editing.
        /// </summary>
        private void EditOrView()
        {
            if (CanEditOrView())
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewGenericAppraisalDialog(NavigationContext, new CrewGenericAppraisalNavParameter
                {
                    AppId = SelectedItem.AppraisalId,
                    CrewId = _crewId,
                    IsReadOnlyMode = !VMService.ModuleService.GetSecurityKey("Crew", "7DA25CA7-ADAD-4616-9BF6-315256A1F521").Permission
                });
            }
        }

        /// <summary>
        /// Needs both a selection and the view permission. The permission is read again on each
        /// call.
        /// </summary>
        private bool CanEditOrView()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("Crew", "A8A8312C-92E9-462F-B33D-DAD6C9772C64").Permission;
        }

        /// <summary>
        /// Asks for confirmation. Deletion runs only when the dialog result equals true, and it
        /// uses whatever row is selected at the moment the dialog closes.
        /// </summary>
        private void Delete()
        {
            DialogParameters param = new DialogParameters
            {
                Content = $"Are you sure you want to delete the selected appraisal(s)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = (value) =>
                {
                    if (Equals(value, true))
                    {
                        var confirmTask = ExecuteDeleteAsync(SelectedItem);
                    }
                }
            };

            VMService.DialogService.Confirm(param);
        }

        /// <summary>
        /// Deletes softly by saving the appraisal with IsCancelled set to true. A row without an
        /// appraisal id does nothing. On success it alerts and removes SelectedItem from the
        /// collection; otherwise it shows an error alert.
        /// </summary>
        private async Task ExecuteDeleteAsync(GenericCrewAppraisalPreviewViewModel selectedItem)
        {
            if (selectedItem != null && !string.IsNullOrWhiteSpace(selectedItem.AppraisalId))
            {
                // Releases the base class's current token and creates a new one, which later
                // service calls in this class then share.
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();
                var result = await VMService.DataService.CrewingDataserviceAPI.SaveCrewGenericAppraisalDetail(new CrewGenericAppraisalDetail()
                {
                    AppId = selectedItem.AppraisalId,
                    IsCancelled = true
                }, token);

                if (result != null && result.OperationSuccess)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Generic appraisal deleted successfully.");
                    this.Remove(SelectedItem);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Error occured while deleting Generic appraisal details.");
                }
            }
        }

        //Generic Appraisal report
        private bool CanGenericAppraisalReport()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Starts the export without awaiting it, so the command returns immediately.
        /// </summary>
        private void GenericAppraisalReport()
        {
            var task = PrintGenericAppraisalReport();
        }

        /// <summary>
        /// Runs the export steps in order: fetch the report definition, initiate the request, then
        /// notify the messenger. The success message depends only on whether _reportRequestId is
        /// set after these steps.
        /// </summary>
        private async Task PrintGenericAppraisalReport()
        {
            ReportLight reportRequest = await GetReportParameters();
            if (reportRequest != null)
            {
                _reportRequestId = await InitiateReportRequest(reportRequest);
            }

            if (!string.IsNullOrWhiteSpace(_reportRequestId))
            {
                SendRequestMessenger();
                VMService.DialogService.AlertOnUI(MessageType.Information, "Report will be downloaded shortly.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "The request could not be completed. Please try again.");
            }
        }

        /// <summary>
        /// Looks up the report definition by the file name key of
        /// ReportMaster.GenericAppraisalReport under a fresh token. Cancellation returns null.
        /// </summary>
        private async Task<ReportLight> GetReportParameters()
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            ReportLight reportRequest = null;
            try
            {
                reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.GenericAppraisalReport), token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            return reportRequest;
        }

        private async Task<string> InitiateReportRequest(ReportLight reportRequest)
        {
            reportRequest.ReportFormat = ReportExportTypes.PDF;
            foreach (var parameter in reportRequest.ReportParameters)
            {
                if (parameter.ParameterName.Contains("@sAppraisalId"))
                {
                    parameter.ValueToSet = new List<object> { this.SelectedItem.AppraisalId };
                }
            }
            CancellationToken token = GetCurrentCancellationToken();
            // Stays empty when the call is cancelled, which PrintGenericAppraisalReport treats as
            // a failed request.
            string reportId = string.Empty;
            AddIsBusy();
            try
            {
                reportId = await VMService.DataService.SSSharedAPI.InitiateReportRequest(reportRequest, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            return reportId;
        }

        /// <summary>
        /// Builds a file name of the form VesselName_Crewing_Generic_Appraisal_Report followed by a
        /// 12-digit local time stamp (two-digit year, month, day, hour, minute, second) with no
        /// separator. It then sends an insert message tagged with this navigation context's id.
        /// </summary>
        private void SendRequestMessenger()
        {
            CustomQueueRequest queue = new CustomQueueRequest();
            queue.RequestId = _reportRequestId;
            queue.ShortFileName = $"{SelectedItem.VesselName}_Crewing_Generic_Appraisal_Report{DateTime.Now.ToString("yyMMddHHmmss")}";
            GalaSoft.MvvmLight.Messaging.Messenger.Default.Send(new EntityChangedMessage<CustomQueueRequest>(queue, ChangeTypes.Insert, NavigationContext.ID));
        }

        /// <summary>
        /// Ignores null responses and responses for other requests. When the file path names an
        /// existing file, it opens the file with Process.Start. A Win32Exception, for example when
        /// no application can open the file, is swallowed.
        /// </summary>
        private void ReportCreated(object sender, CustomQueueResponse reportGenerationMessage)
        {
            if (reportGenerationMessage != null && string.Equals(reportGenerationMessage.ResponseId, _reportRequestId))
            {
                if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath))
                {
                    if (!string.IsNullOrWhiteSpace(reportGenerationMessage.FilePath) && File.Exists(reportGenerationMessage.FilePath))
                    {
                        try
                        {
                            Process.Start(reportGenerationMessage.FilePath);
                        }
                        catch (System.ComponentModel.Win32Exception)
                        {
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Always opens the dialog read-only. Unlike EditOrView, it needs only a selection and no
        /// permission.
        /// </summary>
        private void ViewAppraisal()
        {
            if (CanViewAppraisal())
            {
                VMService.ModuleNavigationService.Crew.NavigateToAddEditCrewGenericAppraisalDialog(NavigationContext, new CrewGenericAppraisalNavParameter
                {
                    AppId = SelectedItem.AppraisalId,
                    CrewId = _crewId,
                    IsReadOnlyMode = true
                });
            }
        }

        private bool CanViewAppraisal()
        {
            return SelectedItem != null;
        }

        /// <summary>
        /// Reloads the selected appraisal from the service and replaces its row in place. As an
        /// async void method, its callers cannot await it.
        /// </summary>
        public async void UpdateSelectedItem()
        {
            if (SelectedItem != null)
            {
                GenericCrewAppraisalPreviewViewModel oldItem = SelectedItem;
                string appId = oldItem.AppraisalId;
                ReleaseCurrentCancelationToken();
                CancellationToken token = CreateCurrentCancelationToken();

                var crewAppraisal = await GetAppraisalDetailsAsync(_crewId, appId, token);
                if (crewAppraisal != null)
                {
                    // Looks up the index of the old row after the await, so a selection change in
                    // between does not move where the new row is inserted.
                    int index = IndexOf(oldItem);
                    // A negative index means the old row has left the collection during the await,
                    // so the fresh data is discarded.
                    if (index < 0)
                        return;
                    var newItem = new GenericCrewAppraisalPreviewViewModel(crewAppraisal, NavigationContext);

                    // The new row is inserted at the old index before the old row is removed.
                    // Example: the old row is at 2; inserting pushes it to 3; removing it leaves
                    // the new row at 2. Selecting first puts the selection on the new row before
                    // the old one disappears.
                    InsertItem(index, newItem);
                    SelectedItem = newItem;
                    Remove(oldItem);
                }
            }
        }

        /// <summary>
        /// Fetches one appraisal by id, appends it at the end and selects it. The list is not
        /// checked for that id, so an id already shown is added as a second row.
        /// </summary>
        public async void AddAppraisalDetail(string appId)
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            var crewAppraisal = await GetAppraisalDetailsAsync(_crewId, appId, token);
            if (crewAppraisal != null)
            {
                var newItem = new GenericCrewAppraisalPreviewViewModel(crewAppraisal, NavigationContext);

                Add(newItem);
                SelectedItem = newItem;
            }
        }

        /// <summary>
        /// Uses the list endpoint filtered by appId and returns its first entry. An empty, null or
        /// cancelled response gives null.
        /// </summary>
        private async Task<CrewAppraisalPreview> GetAppraisalDetailsAsync(string crewId, string appId, CancellationToken token)
        {
            List<CrewAppraisalPreview> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.CrewingDataserviceAPI.GetGenericAppraisalList(crewId, appId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return (response != null && response.Any()) ? response.First() : null;
        }

        /// <summary>
        /// Only stores the id. It neither reloads the list nor rebuilds DetailsView, which keeps
        /// the crew id it was created with.
        /// </summary>
        public void SetCrewId(string crewId)
        {
            _crewId = crewId;
        }

        /// <summary>
        /// Detaches from the notification service and cleans up the details view. It then drops the
        /// lazily built commands, so reading one again creates a new instance;
        /// ShowAttachmentCommand is not reset.
        /// </summary>
        public override void Cleanup()
        {
            ServiceLocator.Current.GetInstance<INotificationService>().OnQueueResponseReceived -= ReportCreated;

            if (_detailsView != null)
            {
                _detailsView.Cleanup();
                _detailsView = null;
            }

            _deleteCommand = null;
            _viewAppraisalCommand = null;
            _editOrViewCommand = null;
            _reportGenericAppraisalCommand = null;
            base.Cleanup();
        }
    }
}
