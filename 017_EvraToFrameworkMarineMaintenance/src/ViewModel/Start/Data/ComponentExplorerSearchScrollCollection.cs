/*
 * Pages component-explorer search results from the PMS library service into row view models, and
 * pre-selects rows whose vessel and component ids match a supplied list of already-mapped
 * components. One field holds the current search request. SetParameters replaces it, and both
 * GetItems (for each page) and the Excel export read it to fill report parameters. Selection
 * changes refresh the can-execute state of the row commands. Each of those commands needs a
 * selected row, and some also need a module security permission, before it navigates to a copy,
 * edit or locate view. The export runs asynchronously with its own cancellation token and a
 * progress indicator that is removed when the export completes or ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.DtoClasses;
using EvraTo.Contracts.DtoClasses.ReportLightTypes;
using ReportParameter = EvraTo.Contracts.DtoClasses.ReportLightTypes.ReportParameter;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Module.ViewModel.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModel.VesselReports;
using EvraTo.Framework.Resource.Controls;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.DataServices.Shared;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data
{
    public class ComponentExplorerSearchScrollCollection : BaseScrollCollection<ComponentExplorerSearchResponseViewModel>
    {
        /// <summary>
        /// Search criteria sent with every page request and copied into the export's report
        /// parameters; when null, GetItems skips the service call and returns an empty result.
        /// </summary>
        private ComponentExplorerSearchRequest _componentRequest;
        /// <summary>
        /// Components already mapped elsewhere; rows on each loaded page that match one of these by
        /// VesselId and PtrId start out selected. Stays null when the context-only constructor is
        /// used.
        /// </summary>
        private List<ComponentExplorerSearchResponse> _mappedComponents;
        /// <summary>
        /// Holds the export's progress indicator only while an export is running; CreateProgess
        /// sets it and CleanupProgess clears it again.
        /// </summary>
        private ProgressIndicator _progress;
        private RelayCommand _copyToLibraryCommand;
        private RelayCommand _viewCommand;
        private RelayCommand _copyToVesselCommand;
        private RelayCommand _viewComponentInPMSCommand;
        private RelayCommand _exportToExcelCommand;

        public ProgressIndicator Progress
        {
            get => _progress;
            set => Set(() => Progress, ref _progress, value);
        }

        /// <summary>
        /// Commands are created on first access, so RaiseCommandChanges checks the backing fields
        /// to avoid building a command just to notify it.
        /// </summary>
        public RelayCommand CopyToLibraryCommand =>
           _copyToLibraryCommand ?? (_copyToLibraryCommand = new RelayCommand(CopyToLibrary, CanCopyToLibrary));

        public RelayCommand ViewCommand =>
           _viewCommand ?? (_viewCommand = new RelayCommand(ViewComponent, CanView));

        public RelayCommand CopyToVesselCommand =>
          _copyToVesselCommand ?? (_copyToVesselCommand = new RelayCommand(CopyToVessel, CanCopyToVessel));

        public RelayCommand ViewComponentInPMSCommand =>
          _viewComponentInPMSCommand ?? (_viewComponentInPMSCommand = new RelayCommand(ViewComponentInPMS, CanViewComponentInPMS));

        public RelayCommand ExportToExcelCommand =>
           _exportToExcelCommand ?? (_exportToExcelCommand = new RelayCommand(ExportToExcel, CanExportToExcel));


        public ComponentExplorerSearchScrollCollection(INavigationContext context) 
            : base(context)
        {
            _componentRequest = new ComponentExplorerSearchRequest();
        }
        /// <summary>
        /// Also turns on AutoPage and keeps the mapped-component list used to pre-select rows; the
        /// other constructor leaves both at their defaults.
        /// </summary>
        public ComponentExplorerSearchScrollCollection(INavigationContext context,List<ComponentExplorerSearchResponse> mappedComponents)
           : base(context)
        {
            AutoPage = true;
            _componentRequest = new ComponentExplorerSearchRequest();
            _mappedComponents = mappedComponents;
        }

        /// <summary>
        /// Parameterless constructor for the designer: it uses a design navigation context and adds
        /// one sample row only when running in design mode.
        /// </summary>
        public ComponentExplorerSearchScrollCollection()
            : base(EvraTo.Framework.Common.Services.Default.NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                this.Add(new ComponentExplorerSearchResponseViewModel(new ComponentExplorerSearchResponse()
                { ComponentName = "Main Engine",Designer = "ACME Designes", MakerName = "ACME", ModelType = "ACME Model",VesselName = "Pheonix Mercury" }, NavigationContext));
            }
        }

        /// <summary>
        /// Fetches one page. The busy counter is raised around the service call, and a cancelled
        /// call is swallowed. A null response, null result or empty list becomes EmptyResult.
        /// </summary>
        protected override async Task<ScrollResult<List<ComponentExplorerSearchResponseViewModel>>> GetItems(PagedRequest request, System.Threading.CancellationToken token)
        {
            AddIsBusy();
            PagedResponse<List<ComponentExplorerSearchResponse>> pagedResponse = null;
            try
            {
                // Without criteria no request is made and pagedResponse stays null, which falls
                // through to the empty result below.
                if (_componentRequest != null)
                {
                    pagedResponse = await VMService.DataService.PMSLibraryService.ComponentExplorerSearch(_componentRequest, request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            // Paging numbers are passed through from the server response as they are.
            if (pagedResponse != null && pagedResponse.Result != null && pagedResponse.Result.Any())
            {
                var data = pagedResponse.Result.Select(c => new ComponentExplorerSearchResponseViewModel(c, NavigationContext)).ToList();           

                // Pre-selection is applied per page, and for each mapped entry only the first
                // matching row in this page is marked. Two mapped entries with the same VesselId
                // and PtrId mark the same row. A match that lies on a later page is marked when
                // that page is fetched.
                if(_mappedComponents != null && _mappedComponents.Any())
                {
                    foreach (var item in _mappedComponents)
                    {
                        var component = data.FirstOrDefault(x => x.VesselId == item.VesselId && x.PtrId  == item.PtrId);
                        if (component != null)
                        {
                            component.IsSelected = true;
                        }
                    }
                }
                return new ScrollResult<List<ComponentExplorerSearchResponseViewModel>>(data, pagedResponse.TotalPages, pagedResponse.TotalRecords, pagedResponse.PageSize, pagedResponse.PageNumber);
            }
            return ScrollResult<List<ComponentExplorerSearchResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Command states are refreshed before the base handler runs, so they already reflect the
        /// new SelectedItem.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChanges();
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// ExportToExcelCommand is not refreshed here, because it depends on loaded items and
        /// criteria rather than selection; owners refresh it through RaiseExportToExcelCommand.
        /// </summary>
        void RaiseCommandChanges()
        {
            if (_copyToLibraryCommand != null)
                CopyToLibraryCommand.RaiseCanExecuteChanged();
            if (_viewCommand != null)
                ViewCommand.RaiseCanExecuteChanged();
            if (_copyToVesselCommand != null)
                CopyToVesselCommand.RaiseCanExecuteChanged();
            if (_viewComponentInPMSCommand != null)
                ViewComponentInPMSCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Only stores the criteria and triggers no reload, so the new request takes effect on the
        /// next page fetch and the next export.
        /// </summary>
        public void SetParameters(ComponentExplorerSearchRequest parameters)
        {
            _componentRequest = parameters;
        }
     
        /// <summary>
        /// Requires both the module security key permission and a selected row; the permission is
        /// read from the module service each time the state is queried.
        /// </summary>
        private bool CanCopyToLibrary()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "0A932BB0-52CF-4EC2-B3BD-B43755D55BEF").Permission &&
                SelectedItem != null;
        }
        /// <summary>
        /// Copies the selected row's ids and vessel into the navigation parameter, with ID as
        /// ParentId, and opens the copy-to-library dialog; SelectedItem is not re-checked here, so
        /// the call depends on CanCopyToLibrary having allowed it.
        /// </summary>
        private void CopyToLibrary()
        {
            PMSLibraryNavigationParameter parameters = new PMSLibraryNavigationParameter() { ParentId = ID, PtrId = SelectedItem.PtrId,PgrId = SelectedItem.SystemAreaId,ParentComponentId = SelectedItem.PtrParentId,VesselId = SelectedItem.VesselId,VesselName = SelectedItem.VesselName };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateCopyToLibraryDIalog(NavigationContext, parameters);
        }


        private bool CanView()
        {
            return SelectedItem != null;
        }
        /// <summary>
        /// Opens the planned-maintenance add/edit component view for the selected row, passing the
        /// row's vessel as a vessel-type menu item along with ID and the row's system area,
        /// component and parent ids.
        /// </summary>
        private void ViewComponent()
        {
            if (SelectedItem != null)
            {
                UserMenuItem parameter = new UserMenuItem() { DisplayText = SelectedItem.VesselName, Identifier = SelectedItem.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(ID, SelectedItem.SystemAreaId, SelectedItem.PtrId, SelectedItem.PtrParentId, parameter);
            }
        }


        /// <summary>
        /// Same rule as CanCopyToLibrary, but checked against its own security key.
        /// </summary>
        private bool CanCopyToVessel()
        {
            return VMService.ModuleService.GetSecurityKey("MarineMaintenance", "7AEDC761-F507-446A-AFAA-493A1E455953").Permission &&
                SelectedItem != null;
        }
        /// <summary>
        /// Builds the same parameter set as CopyToLibrary and opens the copy-to-another-vessel
        /// dialog instead.
        /// </summary>
        private void CopyToVessel()
        {
            PMSLibraryNavigationParameter parameters = new PMSLibraryNavigationParameter() { ParentId = ID, PtrId = SelectedItem.PtrId, PgrId = SelectedItem.SystemAreaId, ParentComponentId = SelectedItem.PtrParentId, VesselId = SelectedItem.VesselId, VesselName = SelectedItem.VesselName };
            VMService.ModuleNavigationService.MarineMaintenance.NavigateCopyToAnotherVesselDialog(NavigationContext, parameters);
        }

        private bool CanViewComponentInPMS()
        {
            return SelectedItem != null;
        }
        /// <summary>
        /// Navigates to the planned-maintenance component listing with a string-keyed dictionary,
        /// passing the vessel menu item, the component and vessel ids, and LocateComponent set to
        /// true; the key spellings must match what the receiving side looks up.
        /// </summary>
        private void ViewComponentInPMS()
        {
            if (SelectedItem != null)
            {
                UserMenuItem parameter = new UserMenuItem() { DisplayText = SelectedItem.VesselName, Identifier = SelectedItem.VesselId, UserMenuItemType = UserMenuItemType.Vessel };
                Dictionary<string, object> keyValuePairs = new Dictionary<string, object>()
                {
                    {"UserMenuItemParam", parameter },
                    {"ComponentId", SelectedItem.PtrId },
                    {"VesselId", SelectedItem.VesselId },
                    {"LocateComponent", true }
                };
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAndLocateComponentListing(keyValuePairs);
            }
        }

        /// <summary>
        /// Export is offered only when at least one row is loaded and criteria exist, since the
        /// report parameters are filled from _componentRequest.
        /// </summary>
        private bool CanExportToExcel()
        {
            return Items != null && Items.Any() && _componentRequest != null;
        }
        /// <summary>
        /// The command handler starts the export without awaiting it; busy state, cancellation and
        /// progress are all handled inside ExportToExcelAsync.
        /// </summary>
        private void ExportToExcel()
        {
            _ = ExportToExcelAsync();
        }
        /// <summary>
        /// Looks up the component-explorer report definition by its file name key and forces Excel
        /// output. It then fills each report parameter from the current criteria and user, and
        /// exports the report with progress reporting. A null definition only shows a warning.
        /// </summary>
        private async Task ExportToExcelAsync()
        {
            AddIsBusy();
            // The previous token is released before a new one is created, so this export runs
            // under its own token for both the report lookup and the export call.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();
            // Read once before the parameter loop; when it is null, the @UserId parameter is left
            // unset.
            var currentUser = VMService.SecurityService.UserLoginLogDetail;

            try
            {
                var reportRequest = await VMService.DataService.ReportMaintainerService.GetReportLightByFilename(EnumsHelper.GetKeyValue(ReportMaster.ComponentExplorer), token);

                if (reportRequest != null)
                {
                    reportRequest.ReportFormat = ReportExportTypes.Excel;

                    // Parameters are matched by substring in this order, and the first match wins,
                    // so a name containing more than one marker gets the earlier branch's value. A
                    // name that matches none keeps its existing value.
                    foreach (ReportParameter reportParameter in reportRequest.ReportParameters)
                    {
                        if (reportParameter.ParameterName.Contains("@TopSystemArea"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.TopSystemAreaId };
                        }                    
                        else if (reportParameter.ParameterName.Contains("@sPGR_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.SystemAreaId };
                        }
                        else if (reportParameter.ParameterName.Contains("@sPTR_ID"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.PtrId };
                        }
                        else if (reportParameter.ParameterName.Contains("@sComponentName"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.ComponentName };
                        }                   
                        else if (reportParameter.ParameterName.Contains("@sDesignerId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.DesignerId };
                        }
                        else if (reportParameter.ParameterName.Contains("@sModelId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.ModelId };
                        }
                        else if (reportParameter.ParameterName.Contains("@sMakerId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.MakerId };
                        }
                        else if (reportParameter.ParameterName.Contains("@bIsCritical"))
                        {
                            // A missing criticality is sent as -1; otherwise the nullable value
                            // itself is placed in the list.
                            if (!_componentRequest.Criticality.HasValue)
                            {
                                reportParameter.ValueToSet = new List<object>() { -1 };
                            }
                            else
                            {
                                reportParameter.ValueToSet = new List<object>() { _componentRequest.Criticality };
                            }
                        }
                        else if (reportParameter.ParameterName.Contains("@VesselId"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.VesselId };
                        }
                        else if (reportParameter.ParameterName.Contains("@MenuType"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.MenuType };
                        }
                        else if (reportParameter.ParameterName.Contains("@Identifier"))
                        {
                            reportParameter.ValueToSet = new List<object>() { _componentRequest.Identifier };
                        }
                        else if (reportParameter.ParameterName.Contains("@UserId") && currentUser != null)
                        {
                            reportParameter.ValueToSet = new List<object>() { currentUser.UserId };
                        }
                        else if (reportParameter.ParameterName.Contains("SystemAreaPath"))
                        {
                            reportParameter.ValueToSet = new List<object>() { string.Empty };
                        }
                    }

                    // The indicator is created just before the export call, so Progress is
                    // non-null only while a report is being produced.
                    CreateProgess();
                    await new VesselReportServices().ExportVesselReport(reportRequest, Progress, token);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Warning, "No details found");
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs after success, the warning, cancellation or an error, so the busy count is
                // released and the indicator removed; CleanupProgess does nothing if the
                // completion event has already cleared it.
                RemoveIsBusy();
                CleanupProgess();
            }
        }


        /// <summary>
        /// Creates the indicator only once and hooks its completion event, whose handler clears it
        /// again.
        /// </summary>
        private void CreateProgess()
        {
            if (Progress == null)
            {
                Progress = new ProgressIndicator();
                Progress.ProgressComplete += ProgressIndicatorOnProgressComplete;
            }
        }
        /// <summary>
        /// Unhooks the handler before nulling Progress, so the finished indicator keeps no delegate
        /// pointing back at this collection; the null check makes a second call do nothing.
        /// </summary>
        private void CleanupProgess()
        {
            if (Progress != null)
            {
                Progress.ProgressComplete -= ProgressIndicatorOnProgressComplete;
                Progress = null;
            }
        }
        private void ProgressIndicatorOnProgressComplete(object sender, EventArgs eventArgs)
        {
            CleanupProgess();
        }

        /// <summary>
        /// Lets the owner refresh the export command's state after items or criteria change,
        /// without creating the command if it was never used.
        /// </summary>
        public void RaiseExportToExcelCommand()
        {
            if (_exportToExcelCommand != null)
                ExportToExcelCommand.RaiseCanExecuteChanged();
        }

        /// <summary>
        /// Drops the criteria, commands and progress before base cleanup; reading a command
        /// property afterwards would build a new command through the lazy getters.
        /// </summary>
        public override void Cleanup()
        {
            if (_componentRequest != null)
            {
                _componentRequest = null;
            }
            _copyToLibraryCommand = null;
            _copyToVesselCommand = null;
            _viewCommand = null;
            _viewComponentInPMSCommand = null;
            _exportToExcelCommand = null;
            Progress = null;
            base.Cleanup();
        }
    }
}
