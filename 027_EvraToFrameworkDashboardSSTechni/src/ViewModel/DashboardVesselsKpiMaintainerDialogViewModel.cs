/*
 * Backs a dialog that edits per-vessel dashboard KPI settings and writes the changed ones back.
 * Refresh builds a fresh collection view model from the navigation context and hands it
 * RaiseCommandChanges as a callback, so edits in the rows re-evaluate whether saving is allowed.
 * Saving needs a module permission and at least one dirty row or dirty column. Save gathers
 * mappings from the collection through SetSave and either sends them through SaveAsync or, when
 * there are none, reports success straight away. Both paths end by closing the dialog.
 */
using EvraTo.DataServices.Shared.Contracts.Common;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Dashboards.SSTechnicalManager;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel.Data;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.ViewModel
{
    public class DashboardVesselsKpiMaintainerDialogViewModel : BaseNavigationViewModel
    {
        #region Private Members
        private ViewModel.Data.DashboardVesselKpiSummaryCollectionViewModel _vesselDashboardCollection;
        private RelayCommand _saveCommand;
        #endregion

        #region Public Properties
        public ViewModel.Data.DashboardVesselKpiSummaryCollectionViewModel VesselDashboardCollection
        {
            get { return _vesselDashboardCollection; }
            set
            {
                Set(() => VesselDashboardCollection, ref _vesselDashboardCollection, value);
            }
        }
        #endregion

        #region Command Properties
        public RelayCommand SaveCommand
        {
            get
            {
                // Built lazily on first read, which is why RaiseCommandChanges checks for null.
                // Cleanup drops it, so a later read would build a new one.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        #endregion

        #region Constructor
        public DashboardVesselsKpiMaintainerDialogViewModel()
            : base("Dashboard Vessel Kpi", "Dashboard Vessel Kpi", null)

        { }
        #endregion

        #region Overrides
        protected override void Refresh(object parameter)
        {

            // Passing RaiseCommandChanges lets the collection ask SaveCommand to re-query CanSave
            // whenever its rows change.
            VesselDashboardCollection = new ViewModel.Data.DashboardVesselKpiSummaryCollectionViewModel(NavigationContext, RaiseCommandChanges);
            VesselDashboardCollection.Refresh();
        }

        public override void RaiseCommandChanges()
        {
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }
        #endregion

        #region Command Methods
        private bool CanSave()
        {
            // Permission is checked first, and with a null collection the && chain stops before
            // Any is called. A row counts as changed when it is dirty itself or when any of its
            // non-null Columns is dirty.
            return VMService.ModuleService.GetSecurityKey("ShipsureSeniorManagersAndDirectorsDashboard", "19EA12CC-EA9D-498B-9659-37304C213DC5").Permission
                && VesselDashboardCollection != null && (VesselDashboardCollection.Any(x => x.IsDirty) || VesselDashboardCollection.Any(x => x.Columns != null && x.Columns.Any(c => c.IsDirty)));
        }
        private void Save()
        {
            if (VesselDashboardCollection != null && VesselDashboardCollection.Any())
            {
                var mappingsToSave = VesselDashboardCollection.SetSave();

                // A null or empty result takes the else branch, which shows the success alert and
                // closes without calling the service.
                if (mappingsToSave != null && mappingsToSave.Any())
                {
                    // The task is not awaited, so Save returns at once, and SaveAsync shows the
                    // outcome and closes the dialog on its own.
                    Task task = SaveAsync(mappingsToSave);
                }
                else
                {
                    VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Data saved successfully.");
                    CloseAfterSave();
                }
            }
        }
        #endregion

        #region Private Methods
        private async Task SaveAsync(List<VesselDashboardMappingDetail> mappingsToSave)
        {
            // The busy count goes up before the call and comes down in finally, so it stays
            // balanced even when the service throws. Any earlier token is released before a new
            // one is made for this save.
            AddIsBusy();
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();
            // A result of zero covers cancellation, a failed call and no rows written, and all are
            // reported as failure.
            var result = 0;

            try
            {
                if (mappingsToSave != null && mappingsToSave.Any())
                {
                    result = await VMService.DataService.SSTechnicalManagerDashboardService.SaveVesselDashboardKpiList(mappingsToSave, token);
                }
            }
            catch (OperationCanceledException) { }
            catch (Exception) { }
            finally
            {
                RemoveIsBusy();
            }
            // Success needs a positive result, for example 3 from saving 3 mappings; a thrown
            // exception leaves result at 0 and reaches the error alert. Either way the dialog
            // closes afterwards.
            if (result > 0)
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Success, "Data saved successfully.");
            }
            else
            {
                VMService.DialogService.AlertOnUI(EvraTo.Framework.Common.Model.MessageType.Error, "Data saved unsuccessfull.");
            }
            CloseAfterSave();
        }
        #endregion

        #region Cleanup
        public override void Cleanup()
        {
            // The child collection is cleaned up and dropped before the base cleanup runs.
            if (_vesselDashboardCollection != null)
            {
                _vesselDashboardCollection.Cleanup();
                _vesselDashboardCollection = null;
            }
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion

    }
}
