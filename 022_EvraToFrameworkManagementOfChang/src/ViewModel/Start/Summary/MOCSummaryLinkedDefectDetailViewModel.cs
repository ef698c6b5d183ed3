/*
 * Loads the data for a change record's Linked Defect summary view. RefreshAsync reads the vessel
 * and change ids from a ManagementOfChangeParameter and wraps the shared change record when one is
 * given. It then awaits the vessel header refresh before fetching the work orders linked to the
 * change. Both loaders bracket their work with AddIsBusy and RemoveIsBusy, and each fetch replaces
 * MocLinkedDefectDetail with a new collection. Cleanup tears down the header, the change record
 * and the collection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Common;
using EvraTo.Contracts.Custom.ManagementOfChange;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common;
using EvraTo.Framework.Common.ModuleNavigation.ManagementOfChange;
using EvraTo.Framework.Common.Module.ViewModel.Marine;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    public class MOCSummaryLinkedDefectDetailViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// These ids are set on each refresh from the parameter and read by both loaders. A blank
        /// value suppresses the linked-item request.
        /// </summary>
        private string _vesselId;
        private string _modId;
        private VesselHeaderDetailViewModel _vesselHeaderDetail;
        public VesselHeaderDetailViewModel VesselHeaderDetail
        {
            get { return _vesselHeaderDetail; }
            set { Set(() => VesselHeaderDetail, ref _vesselHeaderDetail, value); }
        }

        private ManagementOfChangeDetailViewModel _managementOfChangeDetail;
        public ManagementOfChangeDetailViewModel ManagementOfChangeDetail
        {
            get { return _managementOfChangeDetail; }
            set { Set(() => ManagementOfChangeDetail, ref _managementOfChangeDetail, value); }
        }

        private SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> _mocLinkedDefectDetail;
        public SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel> MocLinkedDefectDetail
        {
            get { return _mocLinkedDefectDetail; }
            set { Set(() => MocLinkedDefectDetail, ref _mocLinkedDefectDetail, value); }
        }

        public MOCSummaryLinkedDefectDetailViewModel() : base("Linked Defect", "Linked Defect")
        {
            if (IsInDesignMode)
            {
                /* DESIGN TIME CODE */
            }
        }

        /// <summary>
        /// Does nothing when the parameter is null or not a ManagementOfChangeParameter, so the
        /// earlier ids and data remain in place.
        /// </summary>
        public async override Task RefreshAsync(Object parameter)
        {
            if (parameter != null)
            {
                var param = parameter as ManagementOfChangeParameter;
                if (param != null)
                {
                    _vesselId = param.VesselId;
                    _modId = param.ModId;

                    // If the shared object is missing or of another type, the previous
                    // ManagementOfChangeDetail is kept rather than cleared.
                    if (param.SharedObject != null)
                    {
                        var entity = param.SharedObject as ManagementOfChangeDetail;
                        if (entity != null)
                        {
                            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(entity, NavigationContext);
                        }
                    }
                    // The token taken after releasing the current one goes only to the linked
                    // defect request; the header refresh is awaited without it.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    // The header is awaited first, so the two loads run one after the other, not
                    // in parallel.
                    await GetVesselHeaderDetail();
                    await GetMOCLinkedDefectDetail(token);
                }
            }
        }

        /// <summary>
        /// Every path that returns normally assigns a new collection, including a skipped or
        /// cancelled request; that collection is empty when there is nothing to show.
        /// </summary>
        async Task GetMOCLinkedDefectDetail(CancellationToken token)
        {
            List<LinkedDefectWorkOrderDetail> response = null;
            AddIsBusy();
            try
            {
                // With either id blank, no call is made and response stays null, which gives an
                // empty list.
                if (!string.IsNullOrWhiteSpace(_vesselId) && (!string.IsNullOrWhiteSpace(_modId)))
                {
                    // Asks for work orders associated with this change as module-in-module links,
                    // naming the change table as the source.
                    response = await VMService.DataService.VesselMOCServiceCoreAPI.GetLinkedDefectWorkOrdersForMOC
                        (new LinkedModuleDetailRequest
                        {
                            AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.ModuleInModule),
                            RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.WorkOrders),
                            ModId = _modId,
                            SourceName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.ManagementOfChange),
                            VesselId = _vesselId,
                        }, token);
                }
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                // Runs in finally, so the busy count is undone on success, on cancellation or on
                // any other exception. Any other exception still propagates, and the collection is
                // then left unchanged.
                RemoveIsBusy();
            }

            // A cancelled request is swallowed above, so response is null here and the view shows
            // an empty list.
            if (response != null && response.Any())
            {
                // Each row is stamped with the vessel id from the latest refresh.
                MocLinkedDefectDetail = new SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel>(NavigationContext
                    , response.Select(x => new LinkedDefectWorkOrderDetailViewModel(x, NavigationContext) { VesselId = _vesselId }));
            }
            else
            {
                MocLinkedDefectDetail = new SpecialisedObservableCollection<LinkedDefectWorkOrderDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// The header view model is created once, with this view's ID. Later refreshes reuse it and
        /// change only its VesselId before reloading it.
        /// </summary>
        async Task GetVesselHeaderDetail()
        {
            if (VesselHeaderDetail == null)
            {
                VesselHeaderDetail = new VesselHeaderDetailViewModel(NavigationContext, ID);
            }

            VesselHeaderDetail.VesselId = _vesselId;
            AddIsBusy();
            await VesselHeaderDetail.RefreshDetail();
            RemoveIsBusy();
        }

        public override void Cleanup()
        {
            // Fields are cleared directly rather than through the properties, and the null checks
            // let Cleanup run more than once.
            if (_vesselHeaderDetail != null)
            {
                _vesselHeaderDetail.Cleanup();
                _vesselHeaderDetail = null;
            }

            if(_managementOfChangeDetail != null)
            {
                _managementOfChangeDetail.Cleanup();
                _managementOfChangeDetail = null;
            }
            
            if(_mocLinkedDefectDetail != null)
            {
                _mocLinkedDefectDetail.Cleanup();
                _mocLinkedDefectDetail = null;
            }
            base.Cleanup();
        }
    }
}
