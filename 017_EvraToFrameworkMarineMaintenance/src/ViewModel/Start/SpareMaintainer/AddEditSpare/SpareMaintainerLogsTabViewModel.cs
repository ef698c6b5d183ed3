/*
 * Shows the audit history of one vessel inventory spare as a tab. The runtime constructor stores
 * the inventory id and starts a load straight away through Refresh. The load replaces
 * SpareAuditLog with a new collection of detail view models built from the service reply. The
 * parameterless constructor fills three sample rows, but only in design mode. Cleanup releases the
 * collection before the base tab is cleaned up.
 */
using GalaSoft.MvvmLight.Command;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.Model.VesselPMS;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.MarineMaintenance.ViewModel.Start.SpareMaintainer.AddEditSpare
{
    public class SpareMaintainerLogsTabViewModel : TabItemViewModel
    {
        #region Variables

        /// <summary>
        /// Id of the inventory whose log is loaded; set once by the runtime constructor, and a null
        /// or blank value stops every load.
        /// </summary>
        private string _vesselInventoryId;
        private SpecialisedObservableCollection<PPMAuditLogDetailViewModel> _spareAuditLog;

        #endregion Variables

        #region Properties

        /// <summary>
        /// Replaced as a whole on each load rather than edited in place, so the view rebinds to the
        /// new collection.
        /// </summary>
        public SpecialisedObservableCollection<PPMAuditLogDetailViewModel> SpareAuditLog { get { return _spareAuditLog; } set { Set(() => SpareAuditLog, ref _spareAuditLog, value); } }

        #endregion Properties

        #region Constructor

        // Runtime use
        public SpareMaintainerLogsTabViewModel(INavigationContext navigtionContext, string vesselInventoryId) : base(navigtionContext, "LOGS")
        {
            _vesselInventoryId = vesselInventoryId;

            // The load task is not awaited, so the constructor returns before any log rows arrive.
            Refresh(null);
        }

        // Design or Test
        public SpareMaintainerLogsTabViewModel() : base(NavigationContext.DesignContext(), "LOGS")
        {
            // Outside design mode this constructor leaves SpareAuditLog null and loads nothing.
            if (IsInDesignMode)
            {
                SpareAuditLog = new SpecialisedObservableCollection<PPMAuditLogDetailViewModel>(NavigationContext.DesignContext());

                SpareAuditLog.Add(new PPMAuditLogDetailViewModel(new PPMAuditLogDetail() {
                    LogDateUTC = System.DateTime.UtcNow, LogDateLocal = System.DateTime.Now,Event = "Spare Created", FieldDescription = "Inventory created", OldValue = null, NewValue = "All In One Piston", UserName = "Alex Morgan",UserRole = "Information System Manager" }, NavigationContext.DesignContext()));
                SpareAuditLog.Add(new PPMAuditLogDetailViewModel(new PPMAuditLogDetail() {
                    LogDateUTC = System.DateTime.UtcNow, LogDateLocal = System.DateTime.Now, Event = "Spare Updated", FieldDescription = "Inventory name changed", OldValue = "All In One Piston", NewValue = "In One Piston", UserName = "Alex Morgan", UserRole = "Information System Manager" }, NavigationContext.DesignContext()));
                SpareAuditLog.Add(new PPMAuditLogDetailViewModel(new PPMAuditLogDetail() {
                    LogDateUTC = System.DateTime.UtcNow, LogDateLocal = System.DateTime.Now, Event = "Spare Deleted", FieldDescription = "Inventory deleted", OldValue = "In One Piston", NewValue = null, UserName = "Alex Morgan", UserRole = "Information System Manager" }, NavigationContext.DesignContext()));
            }
        }

        #endregion Constructor

        #region Refresh

        public override void Refresh(object parameter)
        {
            // A blank id means there is nothing to query, so the tab keeps its current collection.
            if (!string.IsNullOrWhiteSpace(_vesselInventoryId))
            {
                GetSpareAuditLogDetail(_vesselInventoryId);
            }            
        }

        #endregion Refresh

        #region Methods

        private async Task GetSpareAuditLogDetail(string vesselInventoryId)
        {
            // The previous token is released before a fresh one is created for this call.
            ReleaseCurrentCancelationToken();

            var token = CreateCurrentCancelationToken();

            List<PPMAuditLogDetail> response = null;

            // The busy count rises here and is lowered in finally, so it is balanced even when the
            // call throws.
            AddIsBusy();
            try
            {                
                response = await VMService.DataService.VesselPMSService.GetSpareAuditLogDetail(new GetSpareAuditLogDetailRequest() { VesselInventoryId = vesselInventoryId }, token);  
            }
            catch (System.OperationCanceledException)
            { }
            finally
            {
                RemoveIsBusy();
            }            

            // A cancelled call leaves response null, and an empty reply has no rows; both end in
            // an empty collection rather than null.
            if (response != null && response.Any())
            {
                SpareAuditLog = new SpecialisedObservableCollection<PPMAuditLogDetailViewModel>(NavigationContext, response.Select(x => new PPMAuditLogDetailViewModel(x, NavigationContext)));
            }
            else
            {
                SpareAuditLog = new SpecialisedObservableCollection<PPMAuditLogDetailViewModel>(NavigationContext);
            }
        }

        #endregion Methods


        #region Cleanup

        public override void Cleanup()
        {
            if (SpareAuditLog != null)
            {
                // The collection is cleaned up before the property is cleared, and only then is
                // the base tab cleaned up.
                SpareAuditLog.Cleanup();
                SpareAuditLog = null;
            }

            base.Cleanup();
        }

        #endregion Cleanup
    }
}
