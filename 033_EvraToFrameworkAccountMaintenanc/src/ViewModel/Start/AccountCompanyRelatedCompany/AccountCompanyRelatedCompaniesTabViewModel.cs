/*
 * Lists the companies related to an accounting company, filling in each one's CoyName from vessel
 * details. Refresh passes the company id to GetRelatedCompanyDetails. That method binds an empty
 * collection, fetches the related companies and then fetches vessel details for their COY_IDs. It
 * copies the matching names across and finally adds every related company to the bound collection.
 * Each service call releases the current cancellation token, takes a fresh one and is wrapped in
 * the busy indicator. A cancelled call is swallowed and leaves an empty result. ClearFilters
 * resets the column filters of a grid passed in from the view.
 */
using System.Threading.Tasks;
using EvraTo.Framework.Common.Module.Patterns.Tabs;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Resource.Controls;
using System.Linq;
using Telerik.Windows.Controls.GridView;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccountCompanyRelatedCompany
{
    public class AccountCompanyRelatedCompaniesTabViewModel : TabItemViewModel<AccountingCompanyViewModel>
    {
        private SpecialisedObservableCollection<RelatedCompanyDetailsResponse> _relatedCompaniesDetailsList;

        public SpecialisedObservableCollection<RelatedCompanyDetailsResponse> RelatedCompaniesDetailsList
        {
            get { return _relatedCompaniesDetailsList; }
            set { Set(() => RelatedCompaniesDetailsList, ref _relatedCompaniesDetailsList, value); }
        }

        private RelayCommand<VGridView> _clearFilterCommand;

        public RelayCommand<VGridView> ClearFilterCommand
        {
            get { return _clearFilterCommand ?? (_clearFilterCommand = new RelayCommand<VGridView>(ClearFilters)); }
        }

        public AccountCompanyRelatedCompaniesTabViewModel(INavigationContext NavigationContext)
        : base(NavigationContext, "RELATED COMPANIES", true, false)
        {
        }

        /// <summary>
        /// A null parameter leaves the current list as it is.
        /// </summary>
        public override async void Refresh(AccountingCompanyViewModel parameter)
        {
            if (parameter != null)
                await GetRelatedCompanyDetails(parameter.AccountingCompanyId);
        }

        private async Task GetRelatedCompanyDetails(string coyId)
        {
            var detailsList = new SpecialisedObservableCollection<RelatedCompanyDetailsResponse>();
            // The empty collection is bound before any fetch, so the old rows disappear at once
            // and results are added to this same instance later.
            RelatedCompaniesDetailsList = detailsList;
            ReleaseCurrentCancelationToken();
            var token = GetCurrentCancellationToken();
            // Starts as an empty list so that a cancelled fetch falls through to the Any check and
            // adds nothing.
            var relatedComResponse = new System.Collections.Generic.List<RelatedCompanyDetailsResponse>();
            AddIsBusy();
            try
            {
                // An OperationCanceledException is caught below and ignored, and the busy count is
                // always decremented in the finally block.
                relatedComResponse = await base.VMService.DataService.AccountServiceOMNI.getRelatedCompanies(coyId, token);
            }
            catch (System.OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            if (relatedComResponse != null && relatedComResponse.Any())
            {
                // Collects every related company's COY_ID for one vessel-detail request.
                System.Collections.Generic.List<string> coyIds = relatedComResponse.Select(x => x.COY_ID).ToList();
                var vesselDetailResponse = await GetVesselDetails(coyIds);
                if (vesselDetailResponse != null && vesselDetailResponse.Any())
                {
                    foreach (var item in relatedComResponse)
                    {
                        // Takes the first vessel name whose coyId matches. With companies A and B
                        // and details only for A, B's CoyName becomes null. If the vessel response
                        // is empty or null, CoyName is left untouched.
                        item.CoyName = vesselDetailResponse.Where(x => x.coyId == item.COY_ID).Select(y => y.welnerenVesselName).FirstOrDefault();
                    }
                }
                // Added in the order the service returned them, after the names are set.
                detailsList.AddRange(relatedComResponse.Select(x => x));
            }

        }

        private async Task<System.Collections.Generic.List<VesselDetailByCoyIdResponseV2>> GetVesselDetails(System.Collections.Generic.List<string> coyIds)
        {
            if (coyIds != null && coyIds.Any())
            {
                VesselDetailByCoyIdRequest request = new VesselDetailByCoyIdRequest();
                request.coyIds = coyIds;
                System.Collections.Generic.List<VesselDetailByCoyIdResponseV2> vesselDetailResponse = new System.Collections.Generic.List<VesselDetailByCoyIdResponseV2>();
                // This releases the token again, so the token from the related-companies call is
                // replaced; the two calls run one after the other.
                ReleaseCurrentCancelationToken();
                var token = GetCurrentCancellationToken();
                AddIsBusy();
                try
                {
                    vesselDetailResponse = await base.VMService.DataService.VesselAPI.GetVesselDetailByCoyIdV2(request, token);
                }
                catch (System.OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                // After a cancellation this is the empty list made above, and the caller then
                // skips the naming step.
                return vesselDetailResponse;
            }
            // Returned for a null or empty id list; the caller only calls with a non-empty one.
            return null;
        }

        void ClearFilters(VGridView dataGrid)
        {
            if (dataGrid != null && dataGrid.FilterDescriptors != null)
            {
                // Notifications are suspended while the filters of every column are cleared, and
                // resumed afterward.
                dataGrid.FilterDescriptors.SuspendNotifications();
                foreach (var c in dataGrid.Columns)
                {
                    c.ClearFilters();
                }
                dataGrid.FilterDescriptors.ResumeNotifications();
            }
        }

        /// <summary>
        /// Empties the list before dropping the reference and resets the command so it is rebuilt
        /// on next use.
        /// </summary>
        public override void Cleanup()
        {
            if (_relatedCompaniesDetailsList != null)
            {
                _relatedCompaniesDetailsList.Clear();
                _relatedCompaniesDetailsList = null;
            }
            _clearFilterCommand = null;
            base.Cleanup();
        }
    }
}
