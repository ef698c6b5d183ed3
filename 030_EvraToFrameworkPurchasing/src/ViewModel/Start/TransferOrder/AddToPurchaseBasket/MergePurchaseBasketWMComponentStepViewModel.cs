/*
 * Runs the first wizard step of a purchase basket merge. It lists the vessel's components, leaving
 * out the component the wizard was opened for, and lets the user tick the ones to include. The
 * constructor starts the component load and a module access check together under one cancellation
 * token. Each loaded item reports selection changes back to the wizard so that CanGoNext is
 * checked again. GoNext copies the ticked component IDs into the request object that all the
 * wizard's steps share. Two commands open the component detail screen or the vessel screen, and
 * Cleanup releases the child view models it holds.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.SharedAPI;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.Purchasing;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.AddToPurchaseBasket
{
    public class MergePurchaseBasketWMComponentStepViewModel :
        Common.Module.Patterns.Wizard.WizardStepViewModel<MergePurchaseBasketRequestViewModel>
    {
        #region "Fields"
        /// <summary>
        /// Copied from the navigation parameter in the constructor; _componentId names the
        /// component that GetComponents removes from the list.
        /// </summary>
        private string _vesselId;
        private string _componentId;
        /// <summary>
        /// The parent wizard fills this and ComponentDetail through an object initializer after
        /// construction; here they are used for navigation and cleanup.
        /// </summary>
        private VesselPreviewViewModel _vesselHeaderDetail;
        private ComponentSearchResponseViewModel _componentDetail;
        private SpecialisedObservableCollection<ComponentSearchResponseViewModel> _mainComponentList;
        #endregion

        #region "Properties"
        public VesselPreviewViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set
            {
                Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
            }
        }
        public ComponentSearchResponseViewModel ComponentDetail
        {
            get { return _componentDetail; }
            set
            {
                Set(() => ComponentDetail, ref _componentDetail, value);
            }
        }
        /// <summary>
        /// Stays null until GetComponents gets a non-empty result, and CanGoNext treats null as
        /// nothing selected.
        /// </summary>
        public SpecialisedObservableCollection<ComponentSearchResponseViewModel> MainComponentList
        {
            get { return _mainComponentList; }
            set
            {
                Set(() => MainComponentList, ref _mainComponentList, value);
            }
        }

        private bool _hasVesselDetailAccess;
        /// <summary>
        /// Becomes true only when the module list contains an entry whose ModuleName is exactly
        /// "Vessel".
        /// </summary>
        public bool HasVesselDetailAccess
        {
            get { return _hasVesselDetailAccess; }
            set
            {
                Set(() => HasVesselDetailAccess, ref _hasVesselDetailAccess, value);
            }
        }
        #endregion

        #region "RelayCommands"
        /// <summary>
        /// Created lazily on first get; Cleanup sets it to null, so a later get builds a new
        /// command.
        /// </summary>
        public RelayCommand _navigateComponentDetailCommand;
        public RelayCommand NavigateComponentDetailCommand
        {
            get { return _navigateComponentDetailCommand ?? (_navigateComponentDetailCommand = new RelayCommand(NavigateComponentDetail)); }
        }

        private RelayCommand _navigateVesselCommand;
        public RelayCommand NavigateVesselCommand
        {
            get { return _navigateVesselCommand ?? (_navigateVesselCommand = new RelayCommand(NavigateVessel)); }
        }

        #endregion

        #region "Constructor"
        public MergePurchaseBasketWMComponentStepViewModel(INavigationContext navigationContext,
            PurchasingStartParameter navigationParameter, Action raiseCommandChanges, MergePurchaseBasketRequestViewModel sharedObject) :
            base(navigationContext, "Main Components", raiseCommandChanges, sharedObject)
        {
            // With no parameter, nothing is loaded and the list stays null, so this step can never
            // advance.
            if (navigationParameter != null)
            {
                _vesselId = navigationParameter.VesselId;
                _componentId = navigationParameter.ComponentId;

                // Releases any earlier token before creating a new one, and both loads share the
                // new token.
                ReleaseCurrentCancelationToken();
                var cancelToken = CreateCurrentCancelationToken();
                // The constructor returns without waiting for these loads; MainComponentList and
                // HasVesselDetailAccess are assigned later and raise change notifications through
                // Set.
                Task.WhenAll(GetComponents(cancelToken), FetchModuleAccess(cancelToken));
            }
        }

        /// <summary>
        /// Used by the visual designer; it fills sample components only when IsInDesignMode is
        /// true, and those samples get no SelectionChanged handler.
        /// </summary>
        public MergePurchaseBasketWMComponentStepViewModel() :
            base(Common.Services.Default.NavigationContext.DesignContext(), "Main Components", null, null)
        {
            if (this.IsInDesignMode)
            {
                var designContext = Common.Services.Default.NavigationContext.DesignContext();
                var componentCollection = new SpecialisedObservableCollection<ComponentSearchResponseViewModel>(designContext);
                componentCollection.Add(new ComponentSearchResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentSearchResponse() { ComponentId = "Component1", ComponentName = "Main Engine", ComponentPosition = "ER", ComponentClassCode = "LRS00017", Model = "6S70MC6", MakerName = "HYUNDAI HEAVY INDUSTRIES CO. Ltd", IsCritical = true, SerialNo = "AA2863", Designer = "", WarrantyDate = new DateTime(2020, 3, 10) }, designContext));
                componentCollection.Add(new ComponentSearchResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentSearchResponse() { ComponentId = "Component2", ComponentName = "Main Generator Set No.1", ComponentPosition = "AE1", ComponentClassCode = "LRS00017", Model = "6S70MC6", MakerName = "HYUNDAI HEAVY INDUSTRIES CO. Ltd", SerialNo = "AA2863", IsCritical = true, Designer = "", WarrantyDate = new DateTime(2025, 5, 7) }, designContext));
                componentCollection.Add(new ComponentSearchResponseViewModel(new Contracts.Custom.PlannedMaintenance.ComponentSearchResponse() { ComponentId = "Component3", ComponentName = "Propeller", ComponentPosition = "PR", ComponentClassCode = "LRS00017", Model = "6S70MC6", MakerName = "HYUNDAI HEAVY INDUSTRIES CO. Ltd", SerialNo = "AA2863", IsCritical = true, Designer = "", WarrantyDate = new DateTime(2019, 10, 12) }, designContext));
                MainComponentList = componentCollection;
            }
        }
        #endregion

        #region "Commands"
        /// <summary>
        /// True when at least one loaded component is ticked: three components with one ticked
        /// gives true, and a null list gives false.
        /// </summary>
        public override bool CanGoNext()
        {
            if (MainComponentList != null && MainComponentList.Any(x => x.IsSelected == true))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public override void GoNext()
        {
            // If nothing is ticked, SelectedComponentIds keeps whatever value it already had.
            if (MainComponentList != null && MainComponentList.Any(x => x.IsSelected == true))
            {
                // The IDs are stored in the list's display order; for ticked items A and C, the
                // list holds [A, C].
                SharedData.SelectedComponentIds = MainComponentList.Where(x => x.IsSelected == true)
                                            .Select(y => y.ComponentId).ToList();
            }
        }
        #endregion

        #region Private Init Methods
        /// <summary>
        /// Loads the vessel's components, and it does so only when _vesselId is not blank.
        /// </summary>
        private async Task GetComponents(System.Threading.CancellationToken token)
        {
            // Stays null if the vessel ID is blank or the call is cancelled, and then
            // MainComponentList is left unchanged.
            List<Contracts.Custom.PlannedMaintenance.ComponentSearchResponse> result = null;
            AddIsBusy();
            try
            {
                if (!String.IsNullOrWhiteSpace(_vesselId))
                {
                    result = await VMService.DataService.VesselPMSService.GetComponentList(_vesselId, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
                // Drops the starting component so it cannot be merged with itself; only the first
                // match is removed, so a result of A, B, C with _componentId B becomes A, C.
                var component = result.FirstOrDefault(x => x.ComponentId == _componentId);

                if (component != null)
                {
                    result.Remove(component);
                }

                // SelectionChanged is set to RaiseCommandChanges so that ticking or unticking an
                // item makes the wizard check CanGoNext again.
                MainComponentList = new SpecialisedObservableCollection<ComponentSearchResponseViewModel>(NavigationContext,
                result.Select(x => new ComponentSearchResponseViewModel(x, NavigationContext)
                {
                    SelectionChanged = RaiseCommandChanges
                }));
            }
        }

        private void NavigateComponentDetail()
        {
            // The menu item falls back to a null Identifier and DisplayText when the vessel header
            // has not been set.
            var vesselNodeContext = new UserMenuItem()
            {
                Identifier = _vesselHeaderDetail?.Id,
                DisplayText = _vesselHeaderDetail?.Name
            };

            // Navigates only when a component detail with a non-blank ID exists.
            if (ComponentDetail != null && !String.IsNullOrWhiteSpace(ComponentDetail.ComponentId))
            {
                VMService.ModuleNavigationService.PlannedMaintenance.NavigateAddOrEditComponent(
                    ID, ComponentDetail.SystemAreaId, ComponentDetail.ComponentId, null,
                    vesselNodeContext, null);
            }
        }

        private void NavigateVessel()
        {
            // Does nothing when no vessel ID came from the navigation parameter.
            if (!String.IsNullOrWhiteSpace(_vesselId))
            {
                VMService.ModuleNavigationService.Vessel.VesselNavigateItem(_vesselId);
            }
        }

        private async Task FetchModuleAccess(System.Threading.CancellationToken token)
        {
            AddIsBusy();
            try
            {
                // The token is used only for the cancellation catch below; GetModules is called
                // without it.
                var moduleList = await VMService.ModuleService.GetModules();
                HasVesselDetailAccess = moduleList != null && moduleList.Any(x => x.ModuleName == "Vessel");
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
        }
        #endregion

        /// <summary>
        /// Cleans up each child view model it holds and clears the field, then the command fields,
        /// and calls base.Cleanup last.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_componentDetail != null)
            {
                _componentDetail.Cleanup();
                _componentDetail = null;
            }

            if (_mainComponentList != null)
            {
                _mainComponentList.Cleanup();
                _mainComponentList = null;
            }

            _navigateComponentDetailCommand = null;
            _navigateVesselCommand = null;
            base.Cleanup();
        }
    }
}
