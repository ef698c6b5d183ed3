/*
 * Holds the editable rows of a vessel procurement setup grid, loaded from the purchasing API for
 * the request stored in VesselProcurementRequest. Each row view model receives the shared spare
 * part type list, the consumable type list and the raisedCommandChanges callback. The same
 * callback is also called whenever the selected row changes, so the owner can refresh its
 * commands. VesselProcurementRequest has to be assigned before RefreshItems runs. Cleanup drops
 * the request, both lists and the callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Filters;
using EvraTo.Framework.Common.Module.ViewModelBase.Purchasing;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Resource;
using EvraTo.Framework.Resource.Properties;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;

namespace EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.VesselProcurementMaintainer
{
     public class VesselProcurementEditableMaintainerViewModel : BaseEditableCollection<VesselProcurementResponseViewModel>
    {
        #region Fields

        /// <summary>
        /// Supplied by the caller. It is null when the constructor that takes only the navigation
        /// context is used, which is why it is checked before each call.
        /// </summary>
        private Action _raisedCommandChanges;
        private SpecialisedObservableCollection<SparePartType> _sparePartTypeList;
        private SpecialisedObservableCollection<SparePartType> _consumableTypeList;
        public VesselProcurementRequest VesselProcurementRequest;
        #endregion
        public VesselProcurementEditableMaintainerViewModel(INavigationContext navigationContext)
            : base(navigationContext)
        {
        }

        public VesselProcurementEditableMaintainerViewModel(INavigationContext navigationContext, Action raisedCommandChanges, SpecialisedObservableCollection<SparePartType> SparePartList,
            SpecialisedObservableCollection<SparePartType> ConsumabletList) : base(navigationContext)
        {
            _raisedCommandChanges = raisedCommandChanges;
            _sparePartTypeList = SparePartList;
            _consumableTypeList = ConsumabletList;
        }


        /// <summary>
        /// Releases the current cancellation token and takes a fresh one for this request. A
        /// cancelled call is swallowed and adds no rows. Rows from a result are appended to
        /// whatever the collection already holds.
        /// </summary>
        public override async Task RefreshItems(CancellationToken token)
        {
            List<VesselProcurementResponse> result = null;


            ReleaseCurrentCancelationToken();
            var tokens = GetCurrentCancellationToken();
            AddIsBusy();
            try
            {
               result = await VMService.DataService.SSVesselPurchasingAPI.GetProcureSetupVesselsByMenuItem(VesselProcurementRequest, tokens);

            }
            catch (OperationCanceledException)
            {
                // Do nothing
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result != null && result.Any())
            {
               
                 // Every row gets the same two list instances and the same callback, so a change
                 // to either list is seen by all rows.
                 this.AddRange(result.Select(x => new VesselProcurementResponseViewModel(x,_sparePartTypeList,_consumableTypeList,NavigationContext,_raisedCommandChanges  )).ToList());
                
            }

          

        }

        /// <summary>
        /// Notifies the owner before the base class handles the selection change.
        /// </summary>
        protected override void OnSelectedItemChanged()
        {
            if (_raisedCommandChanges != null)
            {
                _raisedCommandChanges();
            }
            base.OnSelectedItemChanged();
        }

        /// <summary>
        /// Only the references are released. The two lists were passed in by the caller and are not
        /// cleaned up here.
        /// </summary>
        public override void Cleanup()
        {
            if (VesselProcurementRequest != null)
            {
                this.VesselProcurementRequest = null;
            }
            if (_consumableTypeList != null)
            {
                _consumableTypeList = null;
            }
            if (_sparePartTypeList != null)
            {
                _sparePartTypeList = null;
            }
            _raisedCommandChanges = null;
            base.Cleanup();
        }
    }
}
