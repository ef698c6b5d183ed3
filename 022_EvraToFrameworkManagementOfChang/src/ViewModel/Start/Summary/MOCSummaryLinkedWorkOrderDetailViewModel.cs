/*
 * Loads and holds, for one management-of-change record on one vessel, three things: the vessel
 * header, a detail view model built from a shared entity, and the work orders linked to that
 * record. RefreshAsync is the entry point. It reads the vessel and module ids from a
 * ManagementOfChangeParameter, then awaits the header refresh before fetching linked work orders
 * with a freshly obtained cancellation token. Both loaders read the ids that RefreshAsync stores,
 * so they depend on it having set them first. Cleanup releases each child view model and then the
 * base.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Framework.Common.Model.Marine.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    /// <summary>
    /// It will get the Linked Work Order Details based on the Module Id and Vessel Id
    /// </summary>
    public class MOCSummaryLinkedWorkOrderDetailViewModel : BaseNavigationViewModel
    {
        #region Local Private Members

        /// <summary>
        /// Set by RefreshAsync and read by both loaders; it stays null until a
        /// ManagementOfChangeParameter arrives, and a blank value skips the work-order fetch.
        /// </summary>
        private string _vesselId;
        private string _modId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        /// <summary>
        /// Replaced wholesale on every fetch rather than edited in place; it ends up as an empty
        /// collection, not null, when nothing is returned or the fetch is cancelled.
        /// </summary>
        private SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> _mocLinkedWorkOrderDetail;

        #endregion

        #region Public Properties

        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get => _vesselHeaderDetail;
            set => Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value);
        }
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get => _managementOfChangeDetail;
            set => Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value);
        }
        public SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel> MocLinkedWorkOrderDetail
        {
            get => _mocLinkedWorkOrderDetail;
            set => Set(() => MocLinkedWorkOrderDetail, ref _mocLinkedWorkOrderDetail, value);
        }

        #endregion

        /// <summary>
        /// Constructor of MOCSummaryLinkedWorkOrderDetailViewModel class
        /// </summary>
        public MOCSummaryLinkedWorkOrderDetailViewModel() 
            : base("Linked Work Order", "Linked Work Order") { }

        /// <summary>
        /// It is an override of RefreshAsync method
        /// </summary>
        /// <param name="parameter">It will identify the Parameter that need to pass</param>
        /// <returns>returns a task</returns>
        public async override Task RefreshAsync(object parameter)
        {
            // A parameter that is null or not a ManagementOfChangeParameter is ignored, leaving
            // every current value and list unchanged.
            if (parameter != null)
            {
                if (parameter is ManagementOfChangeParameter param)
                {
                    _vesselId = param.VesselId;
                    _modId = param.ModId;
                    // If the shared object is missing or of another type, the previous
                    // ManagementOfChangeDetail is kept rather than cleared.
                    if (param.SharedObject != null)
                    {
                        if (param.SharedObject is Contracts.Custom.ManagementOfChange.ManagementOfChangeDetail entity)
                        {
                            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(entity,NavigationContext);
                        }
                    }
                    // The token is taken after the release call so the work-order request below
                    // uses the token obtained for this refresh; the header load is given no token.
                    ReleaseCurrentCancelationToken();
                    CancellationToken token = GetCurrentCancellationToken();
                    // Awaited in sequence, so the work-order list is only requested once the
                    // header refresh has finished.
                    await GetVesselHeaderDetail();
                    await GetMOCLinkedWorkOrderDetail(token);
                }
            }
        }

        /// <summary>
        /// It will get the Linked Work Order Details based on the Vessel Id and ModuleId
        /// </summary>
        /// <param name="token">It is a Cancellationtoken instance</param>
        /// <returns>The result is a list of Linked Work Order</returns>
        private async Task GetMOCLinkedWorkOrderDetail(CancellationToken token)
        {
            List<LinkedWorkOrderDetail> response = null;
            // Paired with RemoveIsBusy in the finally block so the busy count is restored even
            // when the request throws.
            AddIsBusy();

            try
            {
                // Both ids must be non-blank; otherwise no request is made, response stays null,
                // and an empty list is built below.
                if(!string.IsNullOrWhiteSpace(_vesselId) && !string.IsNullOrWhiteSpace(_modId))
                {
                    // Asks for ptjb-table records that the moc record with this ModId depends on,
                    // for this vessel.
                    response = await VMService.DataService.VesselPMSService.GetLinkedWorkOrders(
                        new LinkedModuleDetailRequest()
                        {
                            AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.DependentOn),
                            RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ptjb),
                            ModId = _modId,
                            SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.moc),
                            VesselId = _vesselId,
                        }, token);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // Reached only on success or cancellation, since other exceptions leave through the
            // finally block with the list untouched. A null response and an empty one both produce
            // an empty collection.
            if (response != null && response.Any())
            {
                // Each returned item is wrapped and stamped with the current vessel id; for
                // example, three results give three view models, each carrying _vesselId.
                MocLinkedWorkOrderDetail = new SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel>(NavigationContext, response.Select(x => new LinkedWorkOrderDetailViewModel(x, NavigationContext) { VesselId = _vesselId }));
            }
            else
            {
                MocLinkedWorkOrderDetail = new SpecialisedObservableCollection<LinkedWorkOrderDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// It will get the Vesselheaderdetails
        /// </summary>
        /// <returns>returns a task</returns>
        private async Task GetVesselHeaderDetail()
        {
            // The header view model is created once and reused; later refreshes only change its
            // VesselId and reload it.
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }
            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        /// <summary>
        /// Perform explicit cleanup operation
        /// </summary>
        public override void Cleanup()
        {
            // Each child is cleaned up and its field cleared before base cleanup runs.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }
            if (_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }
            if (_mocLinkedWorkOrderDetail != null)
            {
                _mocLinkedWorkOrderDetail.Cleanup();
                _mocLinkedWorkOrderDetail = null;
            }
            base.Cleanup();
        }
    }
}
