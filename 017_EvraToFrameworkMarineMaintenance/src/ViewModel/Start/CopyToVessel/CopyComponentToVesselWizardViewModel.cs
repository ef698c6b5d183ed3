/*
 * Runs a wizard that copies one library component to one or more vessels. RefreshAsync reads the
 * navigation parameter, then GetDetails loads the component header and its hierarchy path in
 * parallel and creates a fresh shared data object. Only after that are the steps rebuilt, each
 * taking the shared data, hierarchy and details. Finish then turns the vessels chosen in the
 * shared data into one request per vessel and sends them with the component's PtrId. Cleanup
 * releases the loaded child view models before the base cleanup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

using GalaSoft.MvvmLight.Ioc;

using VServices = EvraTo.DataServices;
using Telerik.Windows.Controls.Wizard;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls.TreeView;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Components;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel
{
    public class CopyComponentToVesselWizardViewModel : WizardViewModel<ComponentCopyToVesselViewModel>
    {
        #region Declaration
        /// <summary>
        /// Set only by ExtractParameters; its PtrId is the component key for every service call
        /// here.
        /// </summary>
        private PMSLibraryNavigationParameter _parameter;

        /// <summary>
        /// Always non-null after a completed GetComponentDetails, because a failed or skipped load
        /// still assigns an empty view model.
        /// </summary>
        private GenericComponentHeaderDetailViewModel _componentDetails;
        /// <summary>
        /// Null when the hierarchy call returned nothing or was cancelled; otherwise ordered by
        /// Index, highest first.
        /// </summary>
        private List<ComponentHierarchyResponseViewModel> _componentHierarchy;
        #endregion
        #region Properties
        public GenericComponentHeaderDetailViewModel ComponentDetails
        {
            get
            {
                return _componentDetails;
            }
            set
            {
                Set(() => ComponentDetails, ref _componentDetails, value);
            }
        }
        public List<ComponentHierarchyResponseViewModel> ComponentHierarchy
        {
            get
            {
                return _componentHierarchy;
            }
            set
            {
                Set(() => ComponentHierarchy, ref _componentHierarchy, value);
            }
        }

        #endregion
        #region Constructor
        public CopyComponentToVesselWizardViewModel() : base(
        "Copy Component to Vessel",
        "Complete Work Order",
        new ResourceIcon("ComponentGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        /// <summary>
        /// GetDetails must finish before CreateItems, since each step takes the hierarchy, details
        /// and SharedData when it is built; building first would hand the steps old or null values.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            this.ExtractParameters(parameter);
            await this.GetDetails();

            // Existing steps are cleaned up and replaced, so a repeated refresh does not keep
            // steps bound to the earlier shared data.
            if (Steps != null)
            {
                Steps.Cleanup();
                Steps.AddRange(this.CreateItems(NavigationContext));
                RaisePropertyChanged(() => Steps);
            }

            // The first step is selected so the wizard always opens on the vessel step.
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }

        /// <summary>
        /// Two steps are always added; the third, a mapping step, is added only when the loaded
        /// details carry a non-blank ParentComponentId.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<ComponentCopyToVesselViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var list = new List<WizardStepViewModel<ComponentCopyToVesselViewModel>>();

            list.Add(new ComponentVesselStepViewModel(navigationContext, this.RaiseCommandChanges, this.SharedData, _componentHierarchy, _componentDetails));
            list.Add(new ComponentVesselMappingStepViewModel(navigationContext, this.RaiseCommandChanges, this.SharedData, _componentHierarchy, _componentDetails));
            if (null != _componentDetails && !string.IsNullOrWhiteSpace(_componentDetails.ParentComponentId))
            {
                list.Add(new CopyToVesselMapComponentWizardStepViewModel(navigationContext, this.RaiseCommandChanges, this.SharedData, _componentHierarchy, _componentDetails));
            }

            return list;
        }

        /// <summary>
        /// Any earlier token is released and a new one created, so this save can be cancelled
        /// separately from the load in GetDetails.
        /// </summary>
        protected override async Task Finish()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            List<CopyToVesselRequest> request = GetSaveComponentRequest();
            List<string> result = null;
            try
            {
                // With no selected vessels or a blank PtrId the service is not called, result
                // stays null and the error alert below is shown.
                if (request != null && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.PtrId))
                {
                    result = await VMService.DataService.PMSLibraryService.InitiateCopyToVesselComponent(_parameter.PtrId, request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            // Success needs a non-empty list back; a null or empty list both count as failure.
            if (result != null && result.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Copy component to vessel(s) request created successfully.");
                // Dirty flags on the wizard and navigation context are cleared before
                // CloseAfterSave, so the closed wizard no longer reports unsaved changes.
                this.ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create a request for copying component to vessel(s).");
            }
        }

        /// <summary>
        /// Clears the dirty flags of the shared data, the wizard and the navigation context, so a
        /// cancel leaves no unsaved-change state behind.
        /// </summary>
        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }
            this.ClearIsDirty();

            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        /// <summary>
        /// Maps each selected vessel to its Entity and stamps the component's PtrId on it; for
        /// example two selected vessels give two requests, both with ComponentId equal to PtrId.
        /// Returns null when nothing is selected.
        /// </summary>
        private List<CopyToVesselRequest> GetSaveComponentRequest()
        {
            if (_parameter != null && SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any())
            {
                List<CopyToVesselRequest> list = SharedData.SelectedVessels.Select(vessel => vessel.Entity).ToList();
                list.ForEach(vessel => vessel.ComponentId = _parameter.PtrId);
                return list;
            }
            return null;
        }

        /// <summary>
        /// Both loads share one token, so cancelling it stops the details and hierarchy calls
        /// together.
        /// </summary>
        private async Task GetDetails()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await Task.WhenAll
            (
                this.GetComponentDetails(token),
                this.GetComponentHierarchyPath(token)
            );
            // SharedData is replaced only after both loads, which drops any vessel choices from an
            // earlier refresh.
            this.SharedData = new ComponentCopyToVesselViewModel(this.NavigationContext);
        }

        private async Task GetComponentHierarchyPath(System.Threading.CancellationToken token)
        {
            // Starts as an empty list so a cancelled call falls into the else branch below and
            // sets the hierarchy to null.
            List<ComponentHierarchyResponse> componentHierarchy = new List<ComponentHierarchyResponse>();
            try
            {
                componentHierarchy = await VMService.DataService.PMSLibraryService.GetGenericComponentHierarchy(_parameter.PtrId, null, token);
            }
            catch (OperationCanceledException)
            {
            }
            if (componentHierarchy != null && componentHierarchy.Any())
            {
                this.ComponentHierarchy = new List<ComponentHierarchyResponseViewModel>(componentHierarchy.Select(x => new ComponentHierarchyResponseViewModel(x, this.NavigationContext)));
                // The list is re-sorted by Index descending; indices 0, 1, 2 come out as 2, 1, 0.
                this.ComponentHierarchy = this.ComponentHierarchy.OrderByDescending(x => x.Index).ToList();

                // get last parent component if the ptr id is not empty. if it is empty then it is component root
                ComponentHierarchyResponse parentComponentCounter = componentHierarchy.OrderByDescending(x => x.Index).FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.PtrId));
            }
            else
            {
                this.ComponentHierarchy = null;
            }
        }

        private async Task GetComponentDetails(System.Threading.CancellationToken token)
        {
            // Busy is added and always removed in the finally block, so the busy count stays
            // balanced even when the call is cancelled.
            this.AddIsBusy();
            GenericComponentHeaderDetail componentDetail = null;
            try
            {
                // A blank PtrId skips the call, leaving componentDetail null and giving the empty
                // view model below.
                if (!string.IsNullOrWhiteSpace(_parameter.PtrId))
                {
                    componentDetail = await VMService.DataService.PMSLibraryService.GetGenericComponentHeaderDetail(_parameter.PtrId, token);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (null != componentDetail)
            {
                ComponentDetails = new GenericComponentHeaderDetailViewModel(componentDetail, NavigationContext) { HasLinkedHeader = true };
            }
            else
            {
                ComponentDetails = new GenericComponentHeaderDetailViewModel(NavigationContext) { HasLinkedHeader = true };
            }
        }

        /// <summary>
        /// Any other parameter type is ignored and leaves the previous _parameter in place.
        /// </summary>
        private void ExtractParameters(object parameter)
        {
            if (parameter is PMSLibraryNavigationParameter)
            {
                _parameter = parameter as PMSLibraryNavigationParameter;
            }
        }

        /// <summary>
        /// Each hierarchy item and the details view model get their own Cleanup before the
        /// references are dropped, then the base wizard cleans up.
        /// </summary>
        public override void Cleanup()
        {
            if (_parameter != null)
            {
                _parameter = null;
            }
            if (_componentDetails != null)
            {
                _componentDetails.Cleanup();
                _componentDetails = null;
            }
            if (_componentHierarchy != null)
            {
                if (_componentHierarchy.Any())
                {
                    _componentHierarchy.ForEach(component => component.Cleanup());
                }
                _componentHierarchy.Clear();
                _componentHierarchy = null;
            }
            base.Cleanup();
        }
    }
}
