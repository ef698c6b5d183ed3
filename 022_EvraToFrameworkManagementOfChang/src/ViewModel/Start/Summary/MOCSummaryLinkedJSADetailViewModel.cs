/*
 * Loads the data for a change record's Linked JSA summary view. RefreshAsync takes the vessel and
 * change ids from a ManagementOfChangeParameter and wraps the shared change record when one is
 * supplied. It refreshes the vessel header and then fetches the JSAs linked to the change, filling
 * MocLinkedJSADetail with a fresh collection. The header has to load first, because each JSA row
 * copies the vessel name from it. In design mode the constructor adds a single sample row.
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
using Services = EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.ManagementOfChange.ViewModel.Start.Summary
{
    public class MOCSummaryLinkedJSADetailViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// These ids are written by each successful refresh and read by both loaders. If either is
        /// blank, no JSA request is sent.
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

        private SpecialisedObservableCollection<LinkedJsaDetailViewModel> _mocLinkedJSADetail;
        public SpecialisedObservableCollection<LinkedJsaDetailViewModel> MocLinkedJSADetail
        {
            get { return _mocLinkedJSADetail; }
            set { Set(() => MocLinkedJSADetail, ref _mocLinkedJSADetail, value); }
        }

        public MOCSummaryLinkedJSADetailViewModel() : base("Linked JSA", "Linked JSA")
        {
            if (IsInDesignMode)
            {
                // Only in the designer: a design navigation context feeds one sample JSA row so
                // the view has something to show.
                var navigationContext = Services.Default.NavigationContext.DesignContext();
                MocLinkedJSADetail = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(navigationContext);
                MocLinkedJSADetail.Add(new LinkedJsaDetailViewModel(new LinkedJsaDetail { ReferenceNumber = "204", UpdatedSite = "V", JobName = "STS Operations" }, navigationContext));
            }
        }

        /// <summary>
        /// A null parameter, or one of another type, leaves the earlier state untouched.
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

                    // A shared object that is not a ManagementOfChangeDetail keeps the previous
                    // change record.
                    if (param.SharedObject != null)
                    {
                        var entity = param.SharedObject as ManagementOfChangeDetail;
                        if (entity != null)
                        {
                            ManagementOfChangeDetail = new ManagementOfChangeDetailViewModel(entity, NavigationContext);
                        }
                    }
                    // The token obtained after releasing the current one is passed only to the JSA
                    // request, not to the header refresh.
                    ReleaseCurrentCancelationToken();
                    var token = GetCurrentCancellationToken();
                    // This order matters: if the JSA rows are built before the header has loaded,
                    // they may get a null vessel name.
                    await GetVesselHeaderDetail();
                    await GetMOCLinkedJSADetail(token);
                }
            }
        }

        /// <summary>
        /// Ends by assigning a new collection when the request completes, is skipped or is
        /// cancelled; the collection is empty in the last two cases.
        /// </summary>
        async Task GetMOCLinkedJSADetail(CancellationToken token)
        {
            List<LinkedJsaDetail> response = null;
            AddIsBusy();
            try
            {
                // Either id blank means no call, so response stays null and the list comes out
                // empty.
                if (!string.IsNullOrWhiteSpace(_vesselId) && (!string.IsNullOrWhiteSpace(_modId)))
                {
                    // Requests JSAs associated with this change through the JSA-in-module
                    // association, naming the change table as the source.
                    response = await VMService.DataService.VesselJSAService.GetLinkedJsa
                        (new LinkedModuleDetailRequest
                        {
                            AssociationTypeId = EnumsHelper.GetKeyValue(VesselModuleAssociationType.JSAInModule),
                            RelatedToName = EnumsHelper.GetKeyValue(VesselModuleAssociationTable.JSA),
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
                // In finally, so the busy count is restored even when the request is cancelled or
                // throws. A non-cancellation exception still escapes, and then the collection is
                // not replaced.
                RemoveIsBusy();
            }

            // A cancellation is swallowed above and leaves response null, which takes the empty
            // branch.
            if (response != null && response.Any())
            {
                // The vessel name becomes null if the header or its VesselDetail is null, rather
                // than throwing.
                MocLinkedJSADetail = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext
                    , response.Select(x => new LinkedJsaDetailViewModel(x, NavigationContext) { VesselId = _vesselId, VesselName = _vesselHeaderDetail?.VesselDetail?.Name }));
            }
            else
            {
                MocLinkedJSADetail = new SpecialisedObservableCollection<LinkedJsaDetailViewModel>(NavigationContext);
            }
        }

        /// <summary>
        /// The header view model is built once, using this view's ID, and then reused. Each call
        /// only repoints its VesselId and reloads it.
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
            // Fields are released directly rather than through the properties, and the null checks
            // make repeated Cleanup calls harmless.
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
            if(_mocLinkedJSADetail != null)
            {
                _mocLinkedJSADetail.Cleanup();
                _mocLinkedJSADetail = null;
            }
            base.Cleanup();
        }
    }
}
