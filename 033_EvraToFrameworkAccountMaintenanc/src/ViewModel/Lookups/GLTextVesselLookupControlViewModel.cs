/*
 * Vessel lookup for GL text reports that leaves searching and paging to the accounts service. Each
 * call sends the base class's paged request together with the search text. Every returned row is
 * wrapped in a GLTextVesselLookupWrapper inside a scroll item. The server's paging figures are
 * passed on in the scroll result. The constructor sets AllowLookup to false and forwards an
 * optional flag to the base for default selection of the first result.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Model.Finance;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class GLTextVesselLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<GLTextVesselLookupWrapper>>
    {
        /// <summary>
        /// The flag is only forwarded to the base constructor. AllowLookup is false here, unlike in
        /// the client and unassigned vessel lookups.
        /// </summary>
        public GLTextVesselLookupControlViewModel(INavigationContext context, System.Action<BaseScrollItem<GLTextVesselLookupWrapper>> selectionAction, bool _enableFirstResultDefaultSelection = false) : base(context, selectionAction, _enableFirstResultDefaultSelection)
        {
            AllowLookup = false;
        }

        #region Overrides
        protected override async Task<ScrollResult<List<BaseScrollItem<GLTextVesselLookupWrapper>>>> GetItems(PagedRequest request, string searchText, System.Threading.CancellationToken token)
        {
            // Whitespace-only text counts as empty here, so no request is sent and busy is never
            // raised.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<GLTextVesselLookupWrapper>>>.EmptyResult();
            };
            try
            {
                // Busy is raised inside the try block, so the finally block clears it even when
                // the return below exits early or the call is cancelled.
                this.AddIsBusy();
                var items =
                    await
                        this.VMService.DataService.AccountsServiceCoreAPI.GetGLTextReportVesselListPaged(
                            new CorePagedRequest<GetGLTextReportVesselListPagedRequest>(
                                request, new GetGLTextReportVesselListPagedRequest()
                                {
                                    SearchParameter = searchText
                                }), token);

                if (items != null && items.Result != null)
                {
                    // The server's total pages, total records, page size and page number are
                    // passed on unchanged, so the scroll result mirrors the page the server
                    // returned.
                    return new ScrollResult<List<BaseScrollItem<GLTextVesselLookupWrapper>>>(
                          items.Result.Select(x => new BaseScrollItem<GLTextVesselLookupWrapper>(new GLTextVesselLookupWrapper(x))).ToList(),
                          items.TotalPages,
                          items.TotalRecords,
                          items.PageSize,
                          items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
                // Absorb
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // Reached when the response or its result is null, or when the request was cancelled.
            return ScrollResult<List<BaseScrollItem<GLTextVesselLookupWrapper>>>.EmptyResult();
        }
    }
    #endregion
}
