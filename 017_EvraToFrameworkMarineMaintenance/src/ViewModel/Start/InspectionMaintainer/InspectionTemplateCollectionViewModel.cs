/*
 * Presents a paged, scrollable list of inspection templates and the actions on the selected one:
 * view, edit, copy, submit, activate and deactivate. The base scroll collection calls GetItems for
 * each page, which queries the maintainer service with FilterRequest and wraps each response in a
 * row view model numbered after the rows already loaded. Each command is gated by a Can method
 * that checks the selected row and, for every action except view, a module security key, and a
 * selection change re-raises CanExecute on every command created so far. Submit, activate and
 * deactivate ask for confirmation, call the service with a fresh cancellation token, show a
 * success or failure alert and refresh on success. Activation first loads and caches the template
 * detail so it can require at least one vessel type mapping.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Linq;
using System.Threading;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.Maintainer;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel.Menu;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.InspectionMaintainer
{
    public partial class InspectionTemplateCollectionViewModel : BaseScrollCollection<InspectionTemplateResponseViewModel>
    {
        /// <summary>
        /// Navigation id handed on as ParentId whenever the add/edit template view is opened.
        /// </summary>
        private string _parentNavigationId;
        /// <summary>
        /// Detail of the last template fetched for the activation check, keyed by its TplId;
        /// GetItems clears it so every reload forces a new fetch.
        /// </summary>
        private InspectionTemplateDetail _selectedInspectionTemplateDetail;

        /// <summary>
        /// Copied onto every row built in GetItems and onto every navigation parameter.
        /// </summary>
        private bool _vesselMappingEnabled;
        /// <summary>
        /// Filter sent with every page request; the runtime constructor starts it as an empty
        /// request and Cleanup sets it to null.
        /// </summary>
        public InspectionTemplateRequest FilterRequest
        {
            get
            {
                return _filterRequest;
            }

            set
            {
                Set(() => FilterRequest, ref _filterRequest, value);
            }
        }


        /// <summary>
        /// Built by InitialiseContextMenu from the same command instances exposed below, so menu
        /// items enable and disable through the same Can methods.
        /// </summary>
        public SpecialisedObservableCollection<MenuItem> ContextMenu
        {
            get
            {
                return _contextMenu;
            }
            set
            {
                Set(() => ContextMenu, ref _contextMenu, value);
            }
        }

        /// <summary>
        /// Each command is created on first read of its property; RaiseCommandChange skips any that
        /// are still null.
        /// </summary>
        public RelayCommand SubmitTemplateCommand
        {
            get
            {
                return _submitTemplateCommand ?? (_submitTemplateCommand = new RelayCommand(SubmitInspectionTemplate, CanSubmitInspectionTemplate));
            }
        }

        public RelayCommand ViewTemplateCommand
        {
            get
            {
                return _viewTemplateCommand ?? (_viewTemplateCommand = new RelayCommand(ViewTemplate, CanViewTemplate));
            }
        }

        public RelayCommand EditTemplateCommand
        {
            get
            {
                return _editTemplateCommand ?? (_editTemplateCommand = new RelayCommand(EditTemplate, CanEditTemplate));
            }
        }

        public RelayCommand CopyTemplateCommand
        {
            get
            {
                return _copyTemplateCommand ?? (_copyTemplateCommand = new RelayCommand(CopyTemplate, CanCopyTemplate));
            }
        }

        public RelayCommand ActivateTemplateCommand
        {
            get
            {
                return _activateTemplateCommand ?? (_activateTemplateCommand = new RelayCommand(ActivateTemplate, CanActivateTemplate));
            }
        }

        public RelayCommand DeactivateTemplateCommand
        {
            get
            {
                return _deactivateTemplateCommand ?? (_deactivateTemplateCommand = new RelayCommand(DeactivateTemplate, CanDeactivateTemplate));
            }
        }

        private InspectionTemplateRequest _filterRequest;
        private SpecialisedObservableCollection<MenuItem> _contextMenu;
        private RelayCommand _submitTemplateCommand;
        private RelayCommand _viewTemplateCommand;
        private RelayCommand _editTemplateCommand;
        private RelayCommand _copyTemplateCommand;
        private RelayCommand _activateTemplateCommand;
        private RelayCommand _deactivateTemplateCommand;

        /// <summary>
        /// Building the context menu here reads every command property except
        /// SubmitTemplateCommand, so those commands exist from construction on.
        /// </summary>
        public InspectionTemplateCollectionViewModel(INavigationContext context, string parentNavigationId, bool vesselMappingEnabled) : base(context, false)
        {
            _parentNavigationId = parentNavigationId;
            _vesselMappingEnabled = vesselMappingEnabled;
            FilterRequest = new InspectionTemplateRequest();
            InitialiseContextMenu();
        }

        /// <summary>
        /// Parameterless constructor for the designer; the sample row is added only when
        /// IsInDesignMode is true, so at runtime this instance starts empty.
        /// </summary>
        public InspectionTemplateCollectionViewModel() : base(NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {
                int vNo = 1;
                AddRange(new List<InspectionTemplateResponseViewModel>() {
                    new InspectionTemplateResponseViewModel(new InspectionTemplateResponse(){ InspectionType = "Vessel Inspection Report",TemplateName = "Vessel Inspection Report Template_FY 2019", VersionNumber = vNo,IsDefault = true, IsActive = true, StatusDescription = "Submitted",SubmittedOn = new System.DateTime(2019,  4, 15), SubmittedBy = "DOE, JANE MARIE", CreatedOn = new System.DateTime(2019,  4, 15), CreatedBy = "DOE, JANE MARIE" }, NavigationContext.DesignContext())
                });
            }
        }
        /// <summary>
        /// Loads one page for the base collection and turns each response into a numbered row view
        /// model; failures and cancellation produce an empty page instead of an exception.
        /// </summary>
        protected override async Task<ScrollResult<List<InspectionTemplateResponseViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            EvraTo.DataServices.Shared.PagedResponse<List<InspectionTemplateResponse>> result = null;
            // Clearing the cached detail makes activation after any reload fetch current vessel
            // type mappings.
            _selectedInspectionTemplateDetail = null;
            AddIsBusy();
            try
            {
                // A cancelled request leaves result null and so falls through to the empty result
                // below.
                result = await VMService.DataService.MaintainerService.GetInspectionTemplateList(FilterRequest, request, token);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Result != null)
            {
                // Numbering continues from the rows already held: with 20 rows loaded, a page of
                // 10 gets TemplateNumber 21 to 30; with no rows the first gets 1.
                var totalItems = Items != null && Items.Any() ? Items.Count : 0;
                var data = result.Result.Select(x => {
                    InspectionTemplateResponseViewModel resultData = new InspectionTemplateResponseViewModel(x, NavigationContext, false);
                    resultData.TemplateNumber = ++totalItems;
                    resultData.VesselMappingEnabled = _vesselMappingEnabled;
                    return resultData;
                }).ToList();
                // Paging metadata from the service response is passed through unchanged.
                return new ScrollResult<List<InspectionTemplateResponseViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
            }
            // Returned for cancellation, a null response or a null Result list.
            return ScrollResult<List<InspectionTemplateResponseViewModel>>.EmptyResult();
        }


        /// <summary>
        /// Every Can method reads SelectedItem, so each command is re-evaluated when the selection
        /// changes.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            RaiseCommandChange();
        }

        /// <summary>
        /// The order of the Add calls is the order shown in the menu; icons are looked up by
        /// resource key.
        /// </summary>
        private void InitialiseContextMenu()
        {
            SpecialisedObservableCollection<MenuItem> list = new SpecialisedObservableCollection<MenuItem>();

            list.Add(new MenuItem() { Label = "View", Command = ViewTemplateCommand, Icon = new ResourceIcon("ViewGeometry") });
            list.Add(new MenuItem() { Label = "Edit", Command = EditTemplateCommand, Icon = new ResourceIcon("EditGeometry") });
            list.Add(new MenuItem() { Label = "Copy", Command = CopyTemplateCommand, Icon = new ResourceIcon("CopyGeometry") });
            list.Add(new MenuItem() { Label = "Activate", Command = ActivateTemplateCommand, Icon = new ResourceIcon("ReactivateHazard") });
            list.Add(new MenuItem() { Label = "Deactivate", Command = DeactivateTemplateCommand, Icon = new ResourceIcon("DeactivateHazard") });

            ContextMenu = list;
        }
        /// <summary>
        /// The null checks are needed because commands exist only after their property is first
        /// read, and Cleanup sets them back to null.
        /// </summary>
        private void RaiseCommandChange()
        {
            if (_submitTemplateCommand != null)
            {
                _submitTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_viewTemplateCommand != null)
            {
                _viewTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_editTemplateCommand != null)
            {
                _editTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_copyTemplateCommand != null)
            {
                _copyTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_activateTemplateCommand != null)
            {
                _activateTemplateCommand.RaiseCanExecuteChanged();
            }

            if (_deactivateTemplateCommand != null)
            {
                _deactivateTemplateCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Submit needs an active template whose StatusId is the Prepared key, plus the submit
        /// security key.
        /// </summary>
        private bool CanSubmitInspectionTemplate()
        {
            return SelectedItem != null && SelectedItem.IsActive && SelectedItem.StatusId == InspectionMaintainerStatus.Prepared.GetKeyValue() &&
                  VMService.ModuleService.GetSecurityKey("MarineMaintenance", "6499E109-11BF-4E29-A164-1268E5EDACE6").Permission;
        }

        private void SubmitInspectionTemplate()
        {
            if (CanSubmitInspectionTemplate())
            {
                // The action runs only on an explicit yes; a null or false dialog result does
                // nothing.
                VMService.DialogService.Confirm("Do you want to submit template?", (result) => {

                    if (result.HasValue && result.Value)
                    {
                        // SelectedItem is read when the user confirms, and the returned task is
                        // discarded, so the outcome is reported only through the alerts inside.
                        _ = SubmitInspectionTemplate(SelectedItem.TplId);
                    }
                });
            }
        }
        /// <summary>
        /// Shared shape with the activate and deactivate calls: new token, busy flag around the
        /// service call, then an alert and, on success, a refresh.
        /// </summary>
        private async Task SubmitInspectionTemplate(string tplId)
        {
            // Any earlier token is released before this call creates its own.
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.SubmitInspectionTemplate(tplId, false, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            // A cancelled call leaves response null, so it also ends in the failure alert.
            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Template submitted successfully.");
                // Reloading the list shows the new status and re-evaluates the commands against
                // fresh rows.
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Error occured while submitting template.");
            }
        }

        /// <summary>
        /// Viewing needs only a selection and checks no security key.
        /// </summary>
        private bool CanViewTemplate()
        {
            return SelectedItem != null;
        }
        private void ViewTemplate()
        {
            if (CanViewTemplate())
            {
                // View and copy open the same add/edit view, told apart by IsInViewMode and
                // CopyInspectionTemplate.
                var parameter = new MarineMaintenanceParameter() { InspectionTemplateId = SelectedItem.TplId, IsInViewMode = true, ParentId = _parentNavigationId,VesselMappingEnabled = _vesselMappingEnabled };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditInspectionTemplateView(NavigationContext, parameter);
            }
        }

        private bool CanCopyTemplate()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "F1E1BC81-E753-4B9B-BA29-579C37DBAD28").Permission;
        }
        private void CopyTemplate()
        {
            if (CanCopyTemplate())
            {
                // IsInViewMode false with CopyInspectionTemplate true asks the add/edit view to
                // start from a copy of the selected template.
                var parameter = new MarineMaintenanceParameter() { InspectionTemplateId = SelectedItem.TplId, IsInViewMode = false, CopyInspectionTemplate = true, ParentId = _parentNavigationId, VesselMappingEnabled = _vesselMappingEnabled };
                VMService.ModuleNavigationService.MarineMaintenance.NavigateToAddEditInspectionTemplateView(NavigationContext, parameter);
            }
        }

        /// <summary>
        /// Edit needs a selection and the edit security key; unlike activate and deactivate it
        /// ignores IsActive.
        /// </summary>
        private bool CanEditTemplate()
        {
            return SelectedItem != null && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "177A4526-4CB4-444B-AD12-15508172ECAA").Permission;
        }

        /// <summary>
        /// Offered only for an inactive template; CanDeactivateTemplate is the mirror case for
        /// active ones.
        /// </summary>
        private bool CanActivateTemplate()
        {
            return  SelectedItem != null && !SelectedItem.IsActive && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "797F72BB-49E1-42D3-839E-D55702E33AC5").Permission;
        }

        private void ActivateTemplate()
        {
            if (CanActivateTemplate())
            {
                // RelayCommand takes a synchronous action, so the async flow is started and its
                // task discarded.
                _ = ActivateTemplateAsync();
            }
        }
        private async Task ActivateTemplateAsync()
        {
            // The mapping check runs before the dialog, so a template without vessel types never
            // reaches the confirm step.
            var isVesselTypeMapping = await CheckVesselTypeMapping();
            if (isVesselTypeMapping)
            {
                VMService.DialogService.Confirm("Do you want to activate template?", (result) => {

                    if (result.HasValue && result.Value)
                    {
                        _ = ActivateInspectionTemplate(SelectedItem.TplId);
                    }
                });
            }
            else
            {
                // Also shown when the detail could not be loaded, because CheckVesselTypeMapping
                // then returns false.
                VMService.DialogService.AlertOnUI(MessageType.Failed, "At least one vessel type should be selected.");
            }
        }
        /// <summary>
        /// Returns true only when the selected template's detail has a non-empty VesselTypeMapping,
        /// fetching the detail only when the cache does not already hold it.
        /// </summary>
        private async Task<bool> CheckVesselTypeMapping()
        {
            if (SelectedItem == null || string.IsNullOrWhiteSpace(SelectedItem.TplId))
                return false;

            // A cache hit needs the stored detail to match the selected TplId; trying to activate
            // the same row twice without a reload makes one service call.
            if (_selectedInspectionTemplateDetail == null || _selectedInspectionTemplateDetail.TplId != SelectedItem.TplId)
            {
                await GetInspectionTemplateDetail(SelectedItem.TplId);
            }
            // These null checks cover a fetch that was cancelled or skipped.
            return _selectedInspectionTemplateDetail != null && _selectedInspectionTemplateDetail.VesselTypeMapping != null && _selectedInspectionTemplateDetail.VesselTypeMapping.Any();
        }

        /// <summary>
        /// Stores the fetched detail in _selectedInspectionTemplateDetail instead of returning it;
        /// on cancellation the previous value is left in place.
        /// </summary>
        private async Task GetInspectionTemplateDetail(string inspectionTemplateId)
        {
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var cancellationToken = GetCurrentCancellationToken();
            try
            {
                // A blank id skips the service call and leaves the cache unchanged.
                if (!string.IsNullOrWhiteSpace(inspectionTemplateId))
                {
                    _selectedInspectionTemplateDetail = await VMService.DataService.MaintainerService.GetInspectionTemplateDetail(inspectionTemplateId, cancellationToken);
                }
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }
        }
        /// <summary>
        /// Same flow as SubmitInspectionTemplate but calls the activate service method.
        /// </summary>
        private async Task ActivateInspectionTemplate(string tplId)
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.ActivateInspectionTemplate(tplId, false, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Template activated successfully.");
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Error occured while activating template.");
            }
        }

        /// <summary>
        /// Offered only for an active template and with the deactivate security key.
        /// </summary>
        private bool CanDeactivateTemplate()
        {
            return SelectedItem != null && SelectedItem.IsActive && VMService.ModuleService.GetSecurityKey("MarineMaintenance", "9E2E6C6E-A336-4B19-B79D-D4110005649B").Permission;
        }

        /// <summary>
        /// Unlike activation, deactivation asks for confirmation directly with no vessel type
        /// check.
        /// </summary>
        private void DeactivateTemplate()
        {
            if (CanDeactivateTemplate())
            {
                VMService.DialogService.Confirm("Do you want to deactivate template?", (result) => {

                    if (result.HasValue && result.Value)
                    {
                        _ = DeactivateInspectionTemplate(SelectedItem.TplId);
                    }
                });
            }
        }

        /// <summary>
        /// Same flow as SubmitInspectionTemplate but calls the deactivate service method.
        /// </summary>
        private async Task DeactivateInspectionTemplate(string tplId)
        {
            ReleaseCurrentCancelationToken();
            var cancellationToken = CreateCurrentCancelationToken();
            UpdateResponse<bool> response = null;
            AddIsBusy();
            try
            {
                response = await VMService.DataService.MaintainerService.DeactivateInspectionTemplate(tplId, false, cancellationToken);
            }
            catch (OperationCanceledException)
            {
                //Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null && response.Result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Template deactivated successfully.");
                Refresh();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Failed, "Error occured while deactivating template.");
            }
        }
        /// <summary>
        /// Drops the filter, menu, commands and cached detail before base cleanup; reading a
        /// command property afterwards would create a new command.
        /// </summary>
        public override void Cleanup()
        {
            if (_filterRequest != null)
            {
                _filterRequest = null;
            }

            if (_contextMenu != null)
            {
                // The menu collection gets its own Cleanup call before the reference is dropped.
                _contextMenu.Cleanup();
                _contextMenu = null;
            }

            _submitTemplateCommand = null;
            _viewTemplateCommand = null;
            _editTemplateCommand = null;
            _copyTemplateCommand = null;
            _activateTemplateCommand = null;
            _deactivateTemplateCommand = null;

            if (_selectedInspectionTemplateDetail != null)
            {
                _selectedInspectionTemplateDetail = null;
            }
            // Base cleanup runs last, after this class has released its own state.
            base.Cleanup();
        }
    }
}
