/*
 * Hosts the copy-spares wizard, whose four steps all share one SpareExplorerCopySparesViewModel.
 * RefreshAsync reads the selected spares from the navigation parameter and builds fresh shared
 * data from them. It then rebuilds the steps so each holds that new object, and selects the first
 * step. Finish collects the component IDs mapped on the selected vessels and the VivId of each
 * selected spare, then sends them as one request to the PMS library service. On success it clears
 * dirty flags and closes; PrepareCancel only clears dirty flags.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SparesExplorer.CopySpares
{
    public class SpareExplorerCopySparesWizardViewModel : WizardViewModel<SpareExplorerCopySparesViewModel>
    {
        #region Private Members

        /// <summary>
        /// Last navigation parameter of the expected type; GetSelectedSpares reads it on each call,
        /// and Cleanup drops it.
        /// </summary>
        private Common.ModuleNavigation.MarineMaintenance.PMSLibraryNavigationParameter _parameter;
        #endregion

        #region Constructors

        public SpareExplorerCopySparesWizardViewModel()
                : base("Copy Spares to Vessel", "Copy Spares to Vessel", new ResourceIcon("CopyGeometry"))
        {
            if (IsInDesignMode)
            {
                // In design mode the four steps are built against a design navigation context.
                if (Steps != null)
                    Steps.AddRange(CreateItems(Common.Services.Default.NavigationContext.DesignContext()));
            }
        }
        #endregion
        #region Commands
        public override async Task RefreshAsync(object parameter)
        {
            ExtractParameters(parameter);
            // Shared data must exist before CreateItems runs, because each step receives
            // SharedData when it is constructed; steps built earlier keep the previous object,
            // which is why they are rebuilt next.
            SharedData = new SpareExplorerCopySparesViewModel(NavigationContext, GetSelectedSpares());
            if (Steps != null)
            {
                Steps.Cleanup();
                Steps.AddRange(CreateItems(NavigationContext));
                RaisePropertyChanged(() => Steps);
            }

            // The first step is the selected spares list, since CreateItems adds it first.
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }
        #endregion

        #region Protected Methods
        protected override IEnumerable<WizardStepViewModel<SpareExplorerCopySparesViewModel>> CreateItems(INavigationContext navigationContext)
        {
            // The order of this list is the order of the wizard: selected spares, vessel mapping,
            // component mapping, summary. Each step gets RaiseCommandChanges so it can make the
            // wizard re-check its commands.
            List<WizardStepViewModel<SpareExplorerCopySparesViewModel>> steps = new List<WizardStepViewModel<SpareExplorerCopySparesViewModel>>();

            steps.Add(new SpareExplorerSelectedSparesStepViewModel(navigationContext, RaiseCommandChanges, SharedData));
            steps.Add(new SpareExplorerVesselMappingStepViewModel(navigationContext, RaiseCommandChanges, SharedData));
            steps.Add(new SpareExplorerComponentMappingStepViewModel(navigationContext, RaiseCommandChanges, SharedData));
            steps.Add(new SpareExplorerCopySparesSummaryStepViewModel(navigationContext, RaiseCommandChanges, SharedData));

            return steps;
        }

        protected override async Task Finish()
        {
            base.AddIsBusy();

            // The previous token is released before a new one is made for this request.
            base.ReleaseCurrentCancelationToken();
            CancellationToken token = base.CreateCurrentCancelationToken();

            var request = new SpareExplorerCopySparesRequest
            {
                ComponentIds = GetSelectedComponentIdsForRequest(),
                SpareIds = GetSelectedSpareIdsForRequest()
            };

            String result = null;
            try
            {
                // The service is called only when both ID lists are non-empty. Otherwise result
                // stays null and the error alert below is shown, for example when no vessel has a
                // mapped component.
                if (request != null
                    && request.ComponentIds != null && request.ComponentIds.Any()
                    && request.SpareIds != null && request.SpareIds.Any())
                {
                    result = await VMService.DataService.PMSLibraryService.InitiateSpareExplorerCopySpares(request, token);
                }


            }
            catch (OperationCanceledException) { }
            finally
            {
                base.RemoveIsBusy();
            }


            // A cancelled call also leaves result null, so cancellation is reported with the same
            // error message as a failed request.
            if (result != null)
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Information, "Copy spare(s) to vessel(s) request created successfully.");
                // Dirty flags are cleared on the wizard and on the navigation context before
                // CloseAfterSave closes the wizard.
                ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                CloseAfterSave();
            }
            else
            {
                this.VMService.DialogService.AlertOnUI(Common.Model.MessageType.Error, "Failed to create a request for copying spare(s) to vessel(s).");
            }
        }

        public override void PrepareCancel()
        {
            if (SharedData != null)
            {
                SharedData.ClearIsDirty();
            }

            ClearIsDirty();
            if (NavigationContext != null)
            {
                NavigationContext.ClearIsDirty();
            }
        }

        private void ExtractParameters(object parameter)
        {
            // Parameters of any other type are ignored, and the previous one stays in use.
            if (parameter is Common.ModuleNavigation.MarineMaintenance.PMSLibraryNavigationParameter)
            {
                _parameter = parameter as Common.ModuleNavigation.MarineMaintenance.PMSLibraryNavigationParameter;
            }
        }
        #endregion

        #region Private Methods

        private List<SpareExplorerSearchResponse> GetSelectedSpares()
        {
            // SelectedParts must be a List<SpareExplorerSearchResponse>. Any other collection type
            // gives null, which is handed to the shared data and leaves SpareIds empty.
            if (_parameter != null && _parameter.SelectedParts != null
                && _parameter.SelectedParts is List<SpareExplorerSearchResponse>)
            {
                return _parameter.SelectedParts as List<SpareExplorerSearchResponse>;
            }

            return null;
        }

        private List<String> GetSelectedComponentIdsForRequest()
        {
            List<String> componentIds = new List<string>();

            if (SharedData != null && SharedData.SelectedVessels != null && SharedData.SelectedVessels.Any())
            {
                // IDs from all vessels are concatenated without removing duplicates: two vessels
                // mapping 2 and 3 components give 5 IDs.
                SharedData.SelectedVessels.ToList().ForEach(x => componentIds.AddRange(x.GetMappedComponentIds()));
            }

            return componentIds;
        }

        private List<String> GetSelectedSpareIdsForRequest()
        {
            List<String> spareIds = new List<string>();
            List<SpareExplorerSearchResponse> spares = GetSelectedSpares();
            if (spares != null && spares.Any())
            {
                // One VivId per selected spare, in selection order.
                spareIds.AddRange(spares.Select(x => x.VivId));
            }

            return spareIds;
        }
        #endregion

        public override void Cleanup()
        {
            if (_parameter != null)
            {
                _parameter = null;
            }
            base.Cleanup();
        }
    }
}
