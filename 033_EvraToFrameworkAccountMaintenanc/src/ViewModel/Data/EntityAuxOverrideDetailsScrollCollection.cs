/*
 * Loads paged auxiliary override details for an accounting company into a scrolling collection and
 * wraps each returned record in a row view model. SetAccountAuxiliaryRequest must be called before
 * paging yields data; until then every page comes back empty. The vessel flag given at
 * construction picks which service endpoint is queried. Each row receives that flag inverted,
 * together with the callback and the current CrewServiceLists. Cleanup switches paging off and
 * drops the request, the callback and the crew list.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Contracts.DtoClasses;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Model.Finance;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class EntityAuxOverrideDetailsScrollCollection : BaseScrollCollection<AcccompanyAuxMainViewModel>
    {

        #region fields
        private Action _action;
        private string _coyId;
        private AcccompanyAuxSearchRequest _auxSearchRequest;
        private bool _isVessel = false;
        private List<CrewServiceTypeResponse> _crewServiceLists;
        #endregion fields

        #region properties
        public List<CrewServiceTypeResponse> CrewServiceLists
        {
            get
            {
                return this._crewServiceLists;
            }
            set
            {
                this.Set(() => this.CrewServiceLists, ref this._crewServiceLists, value);
            }
        }
        #endregion
        #region constructor
        /// <summary>
        /// The action is handed on to every row view model built in GetItems.
        /// </summary>
        public EntityAuxOverrideDetailsScrollCollection(INavigationContext navigationContext, Action action, bool isVessel) : base(navigationContext, false)
        {
            _action = action;
            _isVessel = isVessel;
        }

        /// <summary>
        /// Design-time constructor: it sets no callback and leaves the vessel flag false, so the
        /// entity endpoint would be queried.
        /// </summary>
        public EntityAuxOverrideDetailsScrollCollection() : base(Common.Services.Default.NavigationContext.DesignContext(), false)
        {
        }
        #endregion

        #region overrides
        protected override async Task<ScrollResult<List<AcccompanyAuxMainViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            if (_auxSearchRequest != null)
            {
                DataServices.Shared.PagedResponse<List<AcccompanyAuxMain>> result = null;
                // Automatic paging is switched on only once a request exists, at the first page
                // that actually queries the service.
                AutoPage = true;
                AddIsBusy();
                try
                {
                    if (_isVessel)
                    {
                        result = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyVesselAuxDetail(new CorePagedRequest<AcccompanyAuxSearchRequest>(request, this._auxSearchRequest), token);
                    }
                    else
                    {
                        result = await this.VMService.DataService.AccountsServiceCoreAPI.GetAccCompanyEntityAuxDetail(new CorePagedRequest<AcccompanyAuxSearchRequest>(request, this._auxSearchRequest), token);
                    }
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    // Inside a finally, so the busy count is lowered whatever the outcome.
                    RemoveIsBusy();
                }
                if (result?.Result != null)
                {

                    // Rows receive !_isVessel, so a vessel collection builds rows with false and
                    // an entity collection builds them with true.
                    var data = result.Result.Select(x => new AcccompanyAuxMainViewModel(x, NavigationContext, _action, !_isVessel, CrewServiceLists)).ToList();

                    // Paging totals are copied straight from the service response.
                    return new ScrollResult<List<AcccompanyAuxMainViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }

            return ScrollResult<List<AcccompanyAuxMainViewModel>>.EmptyResult();
        }
        #endregion

        #region Public Methods
        /// <summary>
        /// Replaces the filter used by later page loads; it does not trigger a reload itself.
        /// </summary>
        public void SetAccountAuxiliaryRequest(AcccompanyAuxSearchRequest request)
        {
            _auxSearchRequest = request;
        }


        #endregion

        #region DISPOSE
        public override void Cleanup()
        {
            this.AutoPage = false;
            this._auxSearchRequest = null;
            this._action = null;
            this._coyId = null;
            // Clearing the list before dropping the reference also empties it for any other holder
            // of the same list object.
            if (_crewServiceLists != null)
            {
                _crewServiceLists.Clear();
                _crewServiceLists = null;
            }
            base.Cleanup();
        }
        #endregion
    }

}
