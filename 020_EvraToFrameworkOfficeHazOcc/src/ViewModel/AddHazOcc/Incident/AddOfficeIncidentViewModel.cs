/*
 * Drives the screen that creates an office incident report. RefreshAsync reads the navigation
 * parameter, creates the incident report once, loads the vessel header into it, then builds the
 * tabs and gives each tab that same report. Save validates every tab, copies tab values into the
 * report and starts an asynchronous save. The report's SaveExecuted event then clears dirty state,
 * may start defect creation through Messenger, sends a refresh message keyed by the parent id and
 * closes the screen. Changes from the report or tabs re-evaluate SaveCommand, and Cleanup detaches
 * the save handler and releases tabs and report.
 */
namespace EvraTo.Framework.OfficeHazOcc.ViewModel.AddHazOcc.Incident
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using EvraTo.DataServices.Shared.Contracts.Common;
    using EvraTo.DataServices.Shared.Contracts.Vessel;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Vessel;
    using EvraTo.Framework.Common.Events;
    using EvraTo.Framework.Common.Module.Patterns.Tabs;
    using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ModuleNavigation.DefectManager;
    using EvraTo.Framework.Common.ModuleNavigation.OfficeHazOcc;
    using EvraTo.Framework.Common.ViewModel;

    public class AddOfficeIncidentViewModel : BaseNavigationViewModel
    {
        #region Properties 
        /// <summary>
        /// These four fields are written only by ExtractParameters, and only when the parameter is
        /// an OfficeHazOccNavigationParameter; otherwise they keep their previous values, which
        /// start as null or false.
        /// </summary>
        private string _vesselId;
        private string _parentId;
        private string _vesselName;
        /// <summary>
        /// Created only when _canLinkChildReports is true, so it can stay null and
        /// RaiseSelectedVesselChanged must check for that.
        /// </summary>
        private OfficeHazOccLinkChildReportTabViewModel _linkChildReportTab;
        private bool _canLinkChildReports;

        private IncidentLightViewModel _report;
        public IncidentLightViewModel Report
        {
            get
            {
                return this._report;
            }

            set
            {
                this.Set(() => this.Report, ref this._report, value);
            }
        }

        private TabCollectionViewModel _items;
        public TabCollectionViewModel Items
        {
            get
            {
                return this._items;
            }

            set
            {
                this.Set(() => this.Items, ref this._items, value);
            }
        }

        private RelayCommand _saveCommand;
        public RelayCommand SaveCommand
        {
            get
            {
                // The command is created on first access. RaiseCommandChanges skips it until then,
                // and Cleanup nulls it so a later access builds a new one.
                return this._saveCommand ?? (this._saveCommand = new RelayCommand(this.Save, this.CanSave));
            }
        }
        #endregion 


        #region Constructors 
        public AddOfficeIncidentViewModel()
            : base("Add Office Incident Report")
        {
        }
        #endregion


        #region Methods
        public override async Task RefreshAsync(object parameter)
        {
            // The order matters: InitialiseReport reads _vesselId set here, GetVesselHeaderDetail
            // writes into the Report that InitialiseReport created, and the tabs are built last so
            // Refresh receives a report that already has its vessel.
            this.ExtractParameters(parameter);
            this.InitialiseReport();
            await this.GetVesselHeaderDetail(this.GetCurrentCancellationToken());
            this.InitialiseTabs();
        }

        public override void RaiseCommandChanges()
        {
            if (this._saveCommand != null)
            {
                this.SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        public override bool Validate()
        {
            var validationResult = true;

            foreach (var item in this.Items)
            {
                // The tab's Validate is called before the && so every tab runs validation even
                // after an earlier failure; with tabs returning false then true, both run and the
                // result stays false.
                validationResult = item.Validate() && validationResult;
            }

            // base.Validate runs first; if it returns false the overall result is false whatever
            // the tabs returned.
            return base.Validate() && validationResult;
        }

        private void ExtractParameters(object parameter)
        {
            // A parameter of any other type, or null, leaves the stored vessel and parent values
            // unchanged.
            if (parameter is OfficeHazOccNavigationParameter)
            {
                var officeHazOccParameter = parameter as OfficeHazOccNavigationParameter;
                if (officeHazOccParameter != null)
                {
                    this._vesselId = officeHazOccParameter.VesselId;
                    this._parentId = officeHazOccParameter.ParentId;
                    this._vesselName = officeHazOccParameter.VesselName;
                    this._canLinkChildReports = officeHazOccParameter.CanLinkChildHazoccReports;
                }
            }
        }

        private void InitialiseReport()
        {
            // The report is built only on the first refresh; later refreshes reuse it, so its
            // VesselId and event subscriptions are not renewed from a new parameter.
            if (this._report == null)
            {
                this.Report = new IncidentLightViewModel(this.NavigationContext)
                {
                    ExternalChanges = this.RaiseCommandChanges,
                };

                this.Report.VesselId = this._vesselId;
                this.Report.PropertyChanged += this.Report_PropertyChanged;
                this.Report.SaveExecuted += this.SaveExecuted;
                this.Report.SetStartMarkDirty();
            }
        }

        private void Report_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.RaiseCommandChanges();
        }

        private void SaveExecuted(object sender, EventArgs<bool> e)
        {
            // Only an IncidentLightViewModel sender is handled; any other sender makes this a
            // no-op, and the bool argument is not read.
            var imrEntity = sender as IncidentLightViewModel;
            if (imrEntity != null)
            {
                this.Report.Entity.ImrId = imrEntity.ImrId;
                // Dirty flags are cleared on this view model, every tab and the navigation context
                // before CloseAfterSave runs.
                this.ClearIsDirty();
                this.ClearIsDirtyFromAllTabs();
                if (this.NavigationContext != null)
                {
                    this.NavigationContext.ClearIsDirty();
                }

                // Defect navigation messages are sent before the refresh message and the close.
                if (this.Report.CreateDefect)
                {
                    this.NavigateToCreateDefect(imrEntity.ImrId);
                }

                // The payload is the saved ImrId and the token is the parent id followed by
                // "RefreshAfterClose", so only receivers registered with that parent's token get
                // it.
                Messenger.Default.Send(imrEntity.ImrId, this._parentId + "RefreshAfterClose");
                this.CloseAfterSave();
            }
        }

        private void ClearIsDirtyFromAllTabs()
        {
            if (this.Items != null && this.Items.Any())
            {
                foreach (var tab in this.Items)
                {
                    if (tab != null)
                    {
                        tab.ClearIsDirty();
                    }
                }
            }
        }

        private void NavigateToCreateDefect(string imrId)
        {
            // With a component already chosen, defect creation is requested directly for it;
            // otherwise the hierarchy explorer is requested with the vessel, parent and HazOccId
            // so a component can be picked first.
            if (this.Report != null && this.Report.ComponentToCreateDefect != null)
            {
                var navigationParameter = this.GetDefectParameters(this.Report.ComponentToCreateDefect);
                Messenger.Default.Send(navigationParameter, this._parentId + "NavigateToAddDefect");
            }
            else
            {
                var navigationParams = new Dictionary<string, object>()
                {
                    { "VesselId", this._vesselId },
                    { "VesselName", this._vesselName },
                    { "ChangeSystemArea", false },
                    { "ComponentSelectionMandatory", false },
                    { "SystemAreaOriginModule", VesselModules.OfficeHazOcc.GetKeyValue() },
                    { "ParentId", this._parentId },
                    { "HazOccId", imrId },
                };

                Messenger.Default.Send(navigationParams, this._parentId + "NavigateToHierarchyExplorer");
            }
        }

        private AddDefectNavigationViewParameters GetDefectParameters(HierarchyExplorerMappingDetailViewModel firstorDefaultComponent)
        {
            // PtrId is passed as the component id and PgrId as the system id.
            var componentId = firstorDefaultComponent.PtrId;
            var systemId = firstorDefaultComponent.PgrId;

            // The form name falls back to "TEC01" when ModuleService or GlobalSettings is null or
            // DefectFormName is blank; for example a DefectFormName of "  " yields "TEC01".
            var navigationParameter = new AddDefectNavigationViewParameters(
                systemId,
                componentId,
                this._vesselId,
                this._vesselName,
                null,
                this.VMService.ModuleService == null ||
                this.VMService.ModuleService.GlobalSettings == null ||
                string.IsNullOrWhiteSpace(this.VMService.ModuleService.GlobalSettings.DefectFormName)
                    ? "TEC01"
                    : this.VMService
                    .ModuleService.GlobalSettings.DefectFormName,
                null,
                false,
                this.Report.Description,
                null,
                null,
                null,
                this.Report.ReportDate,
                null,
                null,
                this._parentId)
            {
                HazoccId = this.Report != null ? this.Report.ImrId : null,
            };
            return navigationParameter;
        }

        private async Task GetVesselHeaderDetail(CancellationToken token)
        {
            // The busy counter is raised here and always lowered in finally. A blank vessel id
            // skips the service call, and a cancelled call is swallowed; in both cases
            // vesselDetail stays null and SelectedVessel is left as it was.
            this.AddIsBusy();
            VesselPreview vesselDetail = null;
            try
            {
                if (!string.IsNullOrWhiteSpace(this._vesselId))
                {
                    vesselDetail = await this.VMService.DataService.VesselServiceCoreAPI.GetVesselHeaderDetail(this._vesselId, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                this.RemoveIsBusy();
            }

            if (vesselDetail != null)
            {
                // The header's management start and end dates are wrapped into a
                // ManagementVesselDetail and set as the report's selected vessel.
                this.Report.SelectedVessel = new VesselLookupWrapper(new ManagementVesselDetail()
                {
                    VesselId = vesselDetail.Id,
                    VesselName = vesselDetail.Name,
                    ManagementStartDate = vesselDetail.MangagementStart,
                    ManagementEndDate = vesselDetail.MangagementEnd
                });
            }
        }

        private void InitialiseTabs()
        {
            // The detail tab is always first; its vessel change callback is routed to
            // RaiseSelectedVesselChanged. The link tab is appended only when linking child reports
            // is allowed.
            this.Items = new TabCollectionViewModel(this.NavigationContext, true, new AddOfficeIncidentDetailTabViewModel(this.NavigationContext, _vesselId) { RaiseSelectedVesselChanged = this.RaiseSelectedVesselChanged });
            if (_canLinkChildReports)
            {
                _linkChildReportTab = new OfficeHazOccLinkChildReportTabViewModel(this.NavigationContext) { OnChildReportLinked = this.RaiseCommandChanges };
                this.Items.Add(_linkChildReportTab);
            }

            foreach (var tab in this.Items)
            {
                // Every tab is refreshed with the same Report instance, so tab edits act on one
                // shared report.
                tab.Refresh(this.Report);
            }
        }

        private void RaiseSelectedVesselChanged()
        {
            if (_linkChildReportTab != null)
            {
                // The link tab is told about the vessel change first, and then commands are
                // re-evaluated.
                _linkChildReportTab.RaiseSelectedVesselChanged();
            }
            
            RaiseCommandChanges();
        }

        private bool CanSave()
        {
            // Saving needs an existing report whose selected vessel is in management and which has
            // unsaved changes.
            return this._report != null && this._report.IsSelectedVesselInManagement && this._report.IsDirty;
        }

        private void Save()
        {
            // Nothing happens when there are no tabs or validation fails. SaveAsync is started
            // without awaiting, so Save returns before the save ends; completion comes back
            // through the SaveExecuted handler.
            if (this.Items != null && this.Items.Any())
            {
                if (this.Validate())
                {
                    this.SetSaveDetails();
                    _ = this.SaveAsync();
                }
            }
        }

        private void SetSaveDetails()
        {
            foreach (TabItemViewModel tab in this.Items)
            {
                // GetType is compared exactly, so only these two exact tab types get SetSave, and
                // a derived tab type would be skipped.
                if (tab.GetType() == typeof(AddOfficeIncidentDetailTabViewModel))
                {
                    ((AddOfficeIncidentDetailTabViewModel)tab).SetSave();
                }

                if(tab.GetType() == typeof(OfficeHazOccLinkChildReportTabViewModel))
                {
                    ((OfficeHazOccLinkChildReportTabViewModel)tab).SetSave();
                }
            }
        }

        private async Task SaveAsync()
        {
            this.AddIsBusy();
            try
            {
                // A cancelled save is swallowed, and the busy counter is lowered in finally
                // whether the save succeeds or throws.
                await this._report.Save();
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }
        }

        public override void Cleanup()
        {
            // Tabs are cleaned up before the report, and the SaveExecuted handler is detached
            // before the report's own Cleanup runs.
            if (this._items != null)
            {
                this._items.Cleanup();
                this._items = null;
            }

            if(this._report != null)
            {
                this._report.SaveExecuted -= this.SaveExecuted;
                this._report.Cleanup();
                this._report = null;
            }
            
            this._saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
