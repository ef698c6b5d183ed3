/*
 * Backs a dialog that lets users include or exclude vessels and individual KPIs and save those
 * choices through the dashboard data service. Refresh rebuilds the row collection for the current
 * navigation context and subscribes to its RaiseCommandChanged event, so edits in the rows
 * re-evaluate the Save, Import and Export commands. Save validates, converts rows into
 * VesselKpiSummaryDetails records holding exclusion flags, sends them in one call while the busy
 * counter is raised, and reports the outcome. Cleanup detaches the collection and drops the cached
 * commands.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using Telerik.Windows.Controls;
using Telerik.Windows.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;
using EvraTo.Framework.Resource;

using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

using Telerik.Windows.Documents.Spreadsheet.PropertySystem;
using System;
using System.Windows;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class VesselKpiMaintainerDialogViewModel : BaseNavigationViewModel
    {
        private VesselKpiSummaryCollectionViewModel _vesselKpiCollection;
        private bool? _isAllSelected;
        private RelayCommand _importVesselKpiDetailsCommand;
        private RelayCommand _exportVesselKpiDetailsCommand;
        private RelayCommand _saveCommand;

        /// <summary>
        /// Collection of kpi details for selected vessel.
        /// </summary>
        public VesselKpiSummaryCollectionViewModel VesselKpiCollection
        {
            get { return _vesselKpiCollection; }
            set { Set(() => VesselKpiCollection, ref _vesselKpiCollection, value); }
        }

        /// <summary>
        /// Three-state header checkbox; null is a valid value and is pushed to the rows unchanged.
        /// </summary>
        public bool? IsAllSelected
        {
            get { return _isAllSelected; }
            set
            {
                // Set returns true only when the value actually changes, so assigning the current
                // value does not touch the rows.
                if (Set(() => IsAllSelected, ref _isAllSelected, value))
                {
                    var isSelectAll = _isAllSelected;
                    if (VesselKpiCollection != null && VesselKpiCollection.Any())
                    {
                        // Overwrites the selection of every row, which can mark rows dirty and
                        // enable Save through CanSave.
                        VesselKpiCollection.ToList().ForEach(x => x.IsVesselSelected = isSelectAll);
                    }
                }
            }
        }
        #region Commands
        public RelayCommand ImportVesselKpiDetailsCommand
        {
            // Created on first access and cached; Cleanup nulls the field, so a later access
            // builds a new command.
            get { return _importVesselKpiDetailsCommand ?? (_importVesselKpiDetailsCommand = new RelayCommand(Import)); }
        }
        public RelayCommand ExportVesselKpiDetailsCommand
        {
            get { return _exportVesselKpiDetailsCommand ?? (_exportVesselKpiDetailsCommand = new RelayCommand(ExportToExcel, CanExportToExcel)); }
        }
        public RelayCommand SaveCommand
        {
            get { return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave)); }
        }
        #endregion

        public VesselKpiMaintainerDialogViewModel() : base("Vessel Kpi Maintainer", "Vessel Kpi Maintainer")
        {
        }

        #region Refresh-Command-Changes-CanClose

        /// <summary>
        /// The old collection is unsubscribed before Cleanup so it can no longer re-evaluate this
        /// dialog's commands. The new one is subscribed before its own Refresh, so changes raised
        /// while it loads still update command states.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (VesselKpiCollection != null)
            {
                VesselKpiCollection.RaiseCommandChanged -= RaiseCommandChanges;
                VesselKpiCollection.Cleanup();
                VesselKpiCollection = null;
            }
            VesselKpiCollection = new VesselKpiSummaryCollectionViewModel(NavigationContext);
            VesselKpiCollection.RaiseCommandChanged += RaiseCommandChanges;
            VesselKpiCollection.Refresh();
            base.Refresh(parameter);
        }

        /// <summary>
        /// Re-queries CanExecute on all three commands so buttons follow the collection's dirty
        /// state.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }
            if (ImportVesselKpiDetailsCommand != null)
            {
                ImportVesselKpiDetailsCommand.RaiseCanExecuteChanged();
            }
            if (ExportVesselKpiDetailsCommand != null)
            {
                ExportVesselKpiDetailsCommand.RaiseCanExecuteChanged();
            }
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Keeps the dialog open while the busy counter is raised, which SaveAsync does around the
        /// service call.
        /// </summary>
        public override bool CanClose()
        {
            return !IsBusy;
        }
        #endregion

        #region Import-Save
        private void Import()
        {
        }

        /// <summary>
        /// Save is enabled only when a collection exists and at least one row has unsaved changes.
        /// </summary>
        private bool CanSave()
        {
            return (VesselKpiCollection != null && VesselKpiCollection.Any(x => x.IsDirty));
        }

        /// <summary>
        /// Runs only when Validate passes. Any exception from SaveAsync leaves result false, so it
        /// is reported as the error alert. On success the dialog closes after the info message.
        /// </summary>
        private async void Save()
        {
            if (Validate())
            {
                var result = false;
                try
                {
                    result = await SaveAsync(VesselKpiCollection);
                }
                catch (Exception)
                {
                }
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Info,
                        string.Format("{0}\n{1}", "Data saved successfully.", "The data changes will reflect after sometime."));
                    CloseAfterSave();
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Error, "Data saved unsuccessfull.");
                }
            }
        }

        /// <summary>
        /// Returns false without calling the service when details is null or no row is dirty. Each
        /// KPI flag is inverted into an "Excluded" flag, and a null flag counts as false, so it
        /// becomes excluded. Example: IsOpex true and IsOilSpill null give IsOpexExcluded false and
        /// IsOilSpillExcluded true.
        /// </summary>
        private async Task<bool> SaveAsync(VesselKpiSummaryCollectionViewModel details)
        {
            var isSaveSuccessful = false;
            if (details != null && details.Any(x => x.IsDirty))
            {
                var vesselExcluded = new List<VesselKpiSummaryDetails>();
                var kpiExcluded = new List<VesselKpiSummaryDetails>();

                var inputList = new List<VesselKpiSummaryDetails>();

                // Once any unselected row is dirty, every unselected row is sent, dirty or not; a
                // null IsVesselSelected counts as unselected.
                if (details.Any(x => !x.IsVesselSelected.GetValueOrDefault() && x.IsDirty))
                    vesselExcluded = details.Where(x => !x.IsVesselSelected.GetValueOrDefault()).Select(y => new VesselKpiSummaryDetails
                    {
                        VesId = y.VesselId,
                        IsSeriousIncidentsExcluded = !y.IsSeriousIncidents.GetValueOrDefault(),
                        IsPscDetentionsExcluded = !y.IsPscDetentions.GetValueOrDefault(),
                        IsPscDeficienciesExcluded = !y.IsPscDeficiencies.GetValueOrDefault(),
                        IsLtifExcluded = !y.IsLtif.GetValueOrDefault(),
                        IsOffHireExcluded = !y.IsOffHire.GetValueOrDefault(),
                        IsRightshipExcluded = !y.IsRightship.GetValueOrDefault(),
                        IsOmvFindingsExcluded = !y.IsOmvFindings.GetValueOrDefault(),
                        IsOpexExcluded = !y.IsOpex.GetValueOrDefault(),
                        IsOverdueInspectionExcluded = !y.IsOverdueInspection.GetValueOrDefault(),
                        IsExperienceMatrixExcluded = !y.IsExperienceMatrix.GetValueOrDefault(),
                        IsOfficerRetentionExcluded = !y.IsOfficerRetention.GetValueOrDefault(),
                        IsCriticalPmsExcluded = !y.IsCriticalPms.GetValueOrDefault(),
                        IsFuelEfficiencyExcluded = !y.IsFuelEfficiency.GetValueOrDefault(),
                        IsOilSpillExcluded = !y.IsOilSpill.GetValueOrDefault(),
                    }).ToList();

                // Selected rows are sent only when they are dirty.
                if (details.Any(x => x.IsVesselSelected.GetValueOrDefault() && x.IsDirty))
                    kpiExcluded = details.Where(x => x.IsVesselSelected.GetValueOrDefault() && x.IsDirty)
                        .Select(y => new VesselKpiSummaryDetails
                        {
                            VesId = y.VesselId,
                            IsSeriousIncidentsExcluded = !y.IsSeriousIncidents.GetValueOrDefault(),
                            IsPscDetentionsExcluded = !y.IsPscDetentions.GetValueOrDefault(),
                            IsPscDeficienciesExcluded = !y.IsPscDeficiencies.GetValueOrDefault(),
                            IsLtifExcluded = !y.IsLtif.GetValueOrDefault(),
                            IsOffHireExcluded = !y.IsOffHire.GetValueOrDefault(),
                            IsRightshipExcluded = !y.IsRightship.GetValueOrDefault(),
                            IsOmvFindingsExcluded = !y.IsOmvFindings.GetValueOrDefault(),
                            IsOpexExcluded = !y.IsOpex.GetValueOrDefault(),
                            IsOverdueInspectionExcluded = !y.IsOverdueInspection.GetValueOrDefault(),
                            IsExperienceMatrixExcluded = !y.IsExperienceMatrix.GetValueOrDefault(),
                            IsOfficerRetentionExcluded = !y.IsOfficerRetention.GetValueOrDefault(),
                            IsCriticalPmsExcluded = !y.IsCriticalPms.GetValueOrDefault(),
                            IsFuelEfficiencyExcluded = !y.IsFuelEfficiency.GetValueOrDefault(),
                            IsOilSpillExcluded = !y.IsOilSpill.GetValueOrDefault(),
                        }).ToList();

                // The request lists unselected-vessel entries first, then selected ones; the two
                // groups never share a row.
                inputList.AddRange(vesselExcluded);
                inputList.AddRange(kpiExcluded);

                // Paired with RemoveIsBusy in finally, so the counter drops even when the call is
                // cancelled or throws.
                AddIsBusy();
                try
                {
                    isSaveSuccessful = await VMService.DataService.SSTechnicalManagerDashboardService.
                        UpdateVesselMappingDetails(inputList, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }
            }
            return isSaveSuccessful;
        }
        #endregion

        #region Export
        private bool CanExportToExcel()
        {
            return true;
        }

        private void ExportToExcel()
        {
        }
        #endregion

        #region Cleanup
        /// <summary>
        /// Unsubscribes before clearing so clearing the rows cannot raise command changes back into
        /// this dialog. Dirty flags are reset before the collection is dropped.
        /// </summary>
        public override void Cleanup()
        {
            if (_vesselKpiCollection != null)
            {
                _vesselKpiCollection.RaiseCommandChanged -= RaiseCommandChanges;
                _vesselKpiCollection.Cleanup();
                _vesselKpiCollection.Clear();
                _vesselKpiCollection.ClearIsDirty();
                _vesselKpiCollection = null;
            }
            _importVesselKpiDetailsCommand = null;
            _exportVesselKpiDetailsCommand = null;
            _saveCommand = null;

            base.Cleanup();
        }
        #endregion
    }
}
