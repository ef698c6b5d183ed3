/*
 * Loads the batch entries for one file name and batch type, wraps each as a view model and adds
 * them to the collection. The file name is fixed at construction; BatchType is read when Refresh
 * builds the request. A blank file name loads nothing.
 */
using GalaSoft.MvvmLight.Threading;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.TravelInterface.Data
{
    public class TravelInterfaceBatchDetailsCollection : BaseEntityCollection<TravelInterfaceBatchDetailsViewModel>
    {
        private string _fileName;
        /// <summary>
        /// Public field that is read only when the request is built. A value set after construction
        /// but before a refresh is the one sent.
        /// </summary>
        public TravelInterfaceBatchType BatchType;
        public TravelInterfaceBatchDetailsCollection(INavigationContext navigationContext, string fileName) : base(navigationContext)
        {
            _fileName = fileName;
        }

        protected override async Task Refresh(CancellationToken token)
        {
            // A null, empty or whitespace file name skips the service call entirely.
            if (!string.IsNullOrWhiteSpace(_fileName))
            {
                List<TravelInterfaceBatchDetails> searchResponse = null;

                AddIsBusy();
                try
                {
                    // Both filters go in one request: the file name from the constructor and the
                    // current BatchType.
                    searchResponse = await VMService.DataService.AccountsServiceCoreAPI.GetTravelInterfaceBatchList(new GetTravelInterfaceBatchListRequest() { FileName = _fileName, BatchType = BatchType }, token);
                }
                catch (OperationCanceledException)
                {
                    // ignore;
                }
                finally
                {
                    RemoveIsBusy();
                }

                // A cancelled call or an empty list adds nothing; otherwise every entry is wrapped
                // and added in one AddRange.
                if (searchResponse != null && searchResponse.Any())
                {
                    AddRange(searchResponse.Select(x => new TravelInterfaceBatchDetailsViewModel(x, NavigationContext)).ToList());
                }
            }
        }
    }
}
