/*
 * Runs a wizard that copies one library job to one or more vessels. RefreshAsync reads the
 * navigation parameter, GetDetails creates a fresh shared data object, and four steps are rebuilt
 * around it. The shared data collects the choices made in those steps. Finish asks it for the
 * request list and sends that with the job's JobId. Dirty flags are cleared on success or cancel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

using GalaSoft.MvvmLight.Ioc;

using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns.Wizard;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ModuleNavigation.MarineMaintenance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel.Jobs;
using EvraTo.Framework.MarineMaintenance.ViewModel.Start.Data;
using VServices = EvraTo.DataServices;
using Telerik.Windows.Controls.Wizard;
using Microsoft.Practices.ObjectBuilder2;
using Telerik.Windows.Controls.TreeView;
using EvraTo.Contracts.Custom.PMSLibrary;
using EvraTo.Framework.Common.Model;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.CopyToVessel
{
    public class CopyJobToVesselWizardViewModel : WizardViewModel<JobCopyToVesselViewModel>
    {
        #region Declaration
        /// <summary>
        /// Set only by ExtractParameters; its JobId is the job key for the details step and the
        /// save call.
        /// </summary>
        private PMSLibraryNavigationParameter _parameter;
        #endregion
        #region Constructor
        public CopyJobToVesselWizardViewModel() : base(
        "Copy Job to Vessel",
        "Copy Job to Vessel",
        new ResourceIcon("ComponentGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }
        #endregion

        /// <summary>
        /// GetDetails must finish before CreateItems, since each step receives the new SharedData
        /// when it is built.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            this.ExtractParameters(parameter);
            await this.GetDetails();

            if (Steps != null)
            {
                Steps.Cleanup();
                Steps.AddRange(this.CreateItems(NavigationContext));
                RaisePropertyChanged(() => Steps);
            }

            // The first step, job details, is selected on every refresh.
            CurrentStep = Steps.FirstOrDefault();
            CurrentStep.IsSelected = true;
        }

        /// <summary>
        /// Four steps in fixed order: details, vessel, mapping, summary. Only the details step
        /// receives the JobId, and it gets null when no parameter was read.
        /// </summary>
        protected override IEnumerable<WizardStepViewModel<JobCopyToVesselViewModel>> CreateItems(INavigationContext navigationContext)
        {
            var list = new List<WizardStepViewModel<JobCopyToVesselViewModel>>();

            list.Add(new JobDetailsStepViewModel(navigationContext, this.RaiseCommandChanges, this.SharedData, _parameter?.JobId));
            list.Add(new JobVesselStepViewModel(navigationContext, this.RaiseCommandChanges, this.SharedData));
            list.Add(new JobVesselMappingStepViewModel(navigationContext, this.RaiseCommandChanges, this.SharedData));
            list.Add(new JobSummaryStepViewModel(navigationContext, this.RaiseCommandChanges, this.SharedData));

            return list;
        }


        /// <summary>
        /// The request comes from the shared data; a null request or blank JobId skips the service
        /// call, so result stays null and the error alert shows.
        /// </summary>
        protected override async Task Finish()
        {
            this.AddIsBusy();
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();

            List<CopyToVesselRequest> request = GetRequest();
            List<string> result = null;
            try
            {
                if (request != null && _parameter != null && !string.IsNullOrWhiteSpace(_parameter.JobId))
                {
                    result = await VMService.DataService.PMSLibraryService.InitiateCopyToVesselJob(_parameter.JobId, request, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }
            if (result != null && result.Any())
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Copy job to vessel(s) request created successfully.");
                // Dirty flags are cleared before CloseAfterSave, so the closed wizard no longer
                // reports unsaved changes.
                this.ClearIsDirty();
                if (NavigationContext != null)
                {
                    NavigationContext.ClearIsDirty();
                }
                CloseAfterSave();
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to create a request for copying job to vessel(s).");
            }
        }

        /// <summary>
        /// Building the request is left to the shared data object; null is returned when no shared
        /// data exists yet.
        /// </summary>
        private List<CopyToVesselRequest> GetRequest()
        {
            if(SharedData != null)
            {
                return SharedData.GetRequestForSave();
            }
            return null;
        }

        /// <summary>
        /// Clears dirty state on the shared data, the wizard and the navigation context so
        /// cancelling leaves nothing marked unsaved.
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
        /// SharedData is created anew after the awaited work, which drops any choices from an
        /// earlier refresh.
        /// </summary>
        private async Task GetDetails()
        {
            this.ReleaseCurrentCancelationToken();
            var token = this.CreateCurrentCancelationToken();
            await Task.WhenAll
            (
                this.GetComponentHierarchyPath(token)
            );
            this.SharedData = new JobCopyToVesselViewModel(this.NavigationContext);
        }

        private async Task GetComponentHierarchyPath(System.Threading.CancellationToken token)
        {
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
        /// Only the navigation parameter is held here; the steps and shared data are left to the
        /// base cleanup.
        /// </summary>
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
