/*
 * Pages through entity auxiliaries from the accounts service and wraps each result in a row view
 * model for a scrolling list. It queries even when no request has been set, falling back to a
 * default request. Selection changes call the supplied callback so the owner can refresh its
 * command states. Cleanup drops the request and the callback.
 */
namespace EvraTo.Framework.AccountMaintenance.ViewModel.Data
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Accounts;
    using EvraTo.Framework.Common.Model.Common;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.Services;
    using EvraTo.Framework.Common.ViewModel;

    public class EntityAuxiliaryCollectionViewModel : BaseScrollCollection<GeneralAuxiliaryResponseViewModel>
    {

        #region fields
        private Action _raiseCommandChanges;
        private GeneralAuxiliaryRequest _auxiliaryRequest;

        #endregion

        #region constructor
        public EntityAuxiliaryCollectionViewModel(INavigationContext context, Action raiseCommandChanges) : base(context, false)
        {
            // Paging is enabled from construction, so loading can begin before any filter is set.
            AutoPage = true;
            _raiseCommandChanges = raiseCommandChanges;
        }

        #endregion

        protected override async Task<ScrollResult<List<GeneralAuxiliaryResponseViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // With no filter set, or after Cleanup has nulled it, a default request is created and
            // kept, so later pages reuse it.
            if (_auxiliaryRequest == null)
            {
                _auxiliaryRequest = new GeneralAuxiliaryRequest();
            }

            DataServices.Shared.PagedResponse<List<GeneralAuxiliaryResponse>> auxiliaries = null;
            try
            {
                auxiliaries = await this.VMService.DataService.AccountsServiceCoreAPI.GetEntityAuxiliaries(new CorePagedRequest<GeneralAuxiliaryRequest>(request, this._auxiliaryRequest), token);
            }
            catch (OperationCanceledException)
            {

            }

            // An empty result list is treated the same as no response and returns EmptyResult.
            if (auxiliaries?.Result != null && auxiliaries.Result.Any())
            {
                var auxiliaryList = auxiliaries.Result.Select(x => new GeneralAuxiliaryResponseViewModel(x, NavigationContext)).ToList();

                return new ScrollResult<List<GeneralAuxiliaryResponseViewModel>>(
                                                        auxiliaryList,
                                                        auxiliaries.TotalPages,
                                                        auxiliaries.TotalRecords,
                                                        auxiliaries.PageSize,
                                                        auxiliaries.PageNumber);
            }

            return ScrollResult<List<GeneralAuxiliaryResponseViewModel>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            // The owner's callback runs before the base handling of the selection change.
            _raiseCommandChanges?.Invoke();
            base.OnSelectedItemChanged();
        }

        #region public methods
        public void SetAuxiliaryRequest(GeneralAuxiliaryRequest request)
        {
            this._auxiliaryRequest = request;
        }
        #endregion

        #region overrides
        public override void Cleanup()
        {
            this._auxiliaryRequest = null;
            this._raiseCommandChanges = null;
            base.Cleanup();
        }
        #endregion

    }
}
