/*
 * Drives a four-step wizard that copies selected generic spares to chosen vessels. RefreshAsync
 * reads the navigation parameter, builds one SpareCopyToVesselViewModel from the selected spares,
 * and rebuilds the steps. Every step receives that same shared object, so edits made in one step
 * are visible to the others. Finish first sends the edited unit and part type of each dirty spare,
 * then submits the copy request built from the shared data, unless that update came back false.
 * The update result is kept in a field so Finish can gate the copy on it, and dirty flags are
 * cleared only when the copy succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Contracts.Custom.SpareMaintainer;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Spares;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel
{
    internal class CopySpareToVesselWizardViewModel : WizardViewModel<SpareCopyToVesselViewModel>
    {
        #region members
        /// <summary>
        /// Set by ExtractParameters; its SelectedParts seed the shared data, and it is dropped in
        /// Cleanup.
        /// </summary>
        PMSLibraryNavigationParameter _parameter;
        /// <summary>
        /// Result of the latest spare-details update; null means nothing was sent or the call was
        /// cancelled, and Finish treats that as no obstacle to the copy.
        /// </summary>
        DataServices.Shared.Contracts.UpdateResponse<bool> _updateSparesResult;
        #endregion

        #region constructors
        public CopySpareToVesselWizardViewModel() : base("Copy Spares to Vessel", "Copy Spares to Vessel", new ResourceIcon("CopyGeometry"))
        {
            // In the designer the steps are built against the design context so the view has items
            // to show.
            if (IsInDesignMode)
            {
                if (Steps != null)
                {
                    Steps.AddRange(CreateItems(NavigationContext.DesignContext()));
                }
            }
        }
        #endregion

        #region virtual functions
        public override async Task RefreshAsync(object parameter)
        {
            // Order matters: the parameter must be read before SharedData is built, and SharedData
            // must exist before CreateItems, because each step keeps the SharedData reference it
            // is given at construction.
            ExtractParameters(parameter);

            SharedData = new SpareCopyToVesselViewModel(this.NavigationContext, GetSelectedSpares());

            if (Steps != null)
            {
                Steps.Cleanup();
                Steps.AddRange(CreateItems(NavigationContext));
                RaisePropertyChanged(() => Steps);
            }
            // The wizard opens on the first step, the selected spares list, marked as selected.
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }
        #endregion

        /// <summary>
        /// Returns the selected parts only when they are a List&lt;GenericSpareSearchResponse&gt;;
        /// null or any other type yields null.
        /// </summary>
        private List<GenericSpareSearchResponse> GetSelectedSpares()
        {
            if (_parameter != null && _parameter.SelectedParts != null && _parameter.SelectedParts is List<GenericSpareSearchResponse>)
            {
                return (_parameter.SelectedParts as List<GenericSpareSearchResponse>);
            }
            return null;
        }

        #region protected methods
        /// <summary>
        /// Steps in display order: selected spares, vessel selection, component mapping, summary.
        /// All share SharedData and the wizard's RaiseCommandChanges callback, so a step can ask
        /// for command states to be re-evaluated.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<SpareCopyToVesselViewModel>> CreateItems(INavigationContext navigationContext)
        {
            List<WizardStepViewModel<SpareCopyToVesselViewModel>> steps = new List<WizardStepViewModel<SpareCopyToVesselViewModel>>();
            steps.Add(new SelectedSpareStepViewModel(navigationContext, RaiseCommandChanges, SharedData));
            steps.Add(new SpareVesselStepViewModel(navigationContext, RaiseCommandChanges, SharedData));
            steps.Add(new SpareVesselMappingStepViewModel(navigationContext, RaiseCommandChanges, SharedData));
            steps.Add(new SpareSummaryStepViewModel(navigationContext, RaiseCommandChanges, SharedData));
            return steps;
        }

        protected override async Task Finish()
        {
            // The previous cancellation token is released before a new one is created; the same
            // token serves both service calls.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();

            // The details update runs before the copy request so the spares are copied with their
            // edited unit and part type.
            var updateSparesRequest = GetSparesForUpdate();
            await UpdateGenericSpareDetailsAsync(updateSparesRequest, token);

            var request = GetRequest();
            var spareIds = GetSpareIds();
            string result = null;
            try
            {
                // Example: if the update returned Result false, the copy is skipped, result stays
                // null and the error alert follows. A cancelled copy also leaves result null and
                // shows the same error.
                if (request != null && spareIds != null && spareIds.Any() && (_updateSparesResult == null || _updateSparesResult.Result))
                    result = await VMService.DataService.PMSLibraryService.InitiateCopyToVesselSpare(spareIds, request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A non-null string from the service counts as success. Dirty flags on the wizard and
            // the context are cleared before closing.
            if (result != null)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Copy spare(s) to vessel(s) request created successfully.");
                ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }

                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create a request for copying spare(s) to vessel(s).");
            }
        }

        /// <summary>
        /// Builds one request per dirty spare, carrying SpareId as VivId plus the chosen unit and
        /// part type. Returns null rather than an empty list when no spare is dirty.
        /// </summary>
        private List<UpdateGenericSpareDetailsRequest> GetSparesForUpdate()
        {
            List<UpdateGenericSpareDetailsRequest> requestList = new List<UpdateGenericSpareDetailsRequest>();

            if (SharedData != null && SharedData.SelectedSpares != null && SharedData.SelectedSpares.Any(x => x.IsDirty))
            {
                foreach (var item in SharedData.SelectedSpares)
                {
                    if (item.IsDirty)
                    {
                        requestList.Add(new UpdateGenericSpareDetailsRequest()
                        {
                            VivId = item.SpareId,
                            UnitId = item.MeasurementUnit,
                            PartTypeId = item.PartTypeId
                        });
                    }
                }
                return requestList;
            }

            return null;
        }

        private async Task UpdateGenericSpareDetailsAsync(List<UpdateGenericSpareDetailsRequest> request, CancellationToken token)
        {
            // Reset first so a result from an earlier Finish cannot affect this run's copy gate.
            _updateSparesResult = null;
            AddIsBusy();
            try
            {
                if (request != null && request.Any())
                    _updateSparesResult = await VMService.DataService.PMSLibraryService.UpdateGenericSpareDetails(request, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // An alert is shown only when a response arrived; a skipped or cancelled update shows
            // nothing.
            if (_updateSparesResult != null)
            {
                if (_updateSparesResult.Result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Information, "Spare Details updated successfully.");
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Update Generic Spare Details Failed.");
                }
            }
        }

        private List<string> GetSpareIds()
        {
            if (SharedData != null)
                return SharedData.GetSpareIds();

            return null;
        }
        private List<CopyToVesselRequest> GetRequest()
        {
            if (SharedData != null)
                return SharedData.GetRequestForSave();

            return null;
        }

        public override void PrepareCancel()
        {
            // Clears dirty flags on the shared data, the wizard and the context so the discarded
            // edits are no longer marked as unsaved.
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

        private async Task GetDetails()
        {
            ReleaseCurrentCancelationToken();
            CancellationToken token = CreateCurrentCancelationToken();
            
            await Task.WhenAll(GetComponentHierarchyPath(token));
            // After the hierarchy load completes, SharedData is replaced with an instance built
            // without selected spares.
            SharedData = new SpareCopyToVesselViewModel(NavigationContext, null);
        }
        private async Task GetComponentHierarchyPath(CancellationToken token)
        {
        }
        #endregion

        #region private methods
        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type leaves _parameter unchanged, keeping the previous
            // value.
            if (parameter is PMSLibraryNavigationParameter)
            {
                _parameter = parameter as PMSLibraryNavigationParameter;
            }
        }
        #endregion

        #region disposable 
        public override void Cleanup()
        {
            if (_parameter != null)
                _parameter = null;

            base.Cleanup();
        }
        #endregion
    }
}
