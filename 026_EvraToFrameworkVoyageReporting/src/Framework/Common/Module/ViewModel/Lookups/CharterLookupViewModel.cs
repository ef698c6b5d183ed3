/*
 * Searches one vessel's charters by typed text, one page at a time, and restores a selection from
 * a charter id. GetItems pairs the base's page request with a private search request that carries
 * the vessel id, the optional passage id and the text. It calls the vessel service and turns each
 * returned charter into a scroll item with the service's page totals. UpdateSelectionFromId reads
 * a single charter by id and sets SelectedItem through the same Wrap helper, so searched and
 * restored items have the same shape.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a charter of one vessel (and, when given, one sea passage or port call):
    /// the typed text is searched page by page through the vessel service's charter lookup.
    /// </summary>
    public class CharterLookupViewModel : BaseLookupViewModel<BaseScrollItem<CharterDetailLookupViewModel>>
    {
        /// <summary>
        /// Read-only, so every search and restore of this instance targets the vessel given at
        /// construction.
        /// </summary>
        private readonly string _vesId;
        /// <summary>
        /// Null when the three-argument constructor is used; the request then carries a null PosId.
        /// </summary>
        private readonly string _posId;

        /// <summary>
        /// Sends no passage id and passes false for first-result default selection.
        /// </summary>
        public CharterLookupViewModel(INavigationContext context, Action<BaseScrollItem<CharterDetailLookupViewModel>> selectedChanged, string vesId)
            : this(context, selectedChanged, vesId, null, false)
        {
        }

        public CharterLookupViewModel(INavigationContext context, Action<BaseScrollItem<CharterDetailLookupViewModel>> selectedChanged, string vesId, string posId, bool enableFirstResultDefaultSelection)
            : base(context, selectedChanged, enableFirstResultDefaultSelection)
        {
            _vesId = vesId;
            _posId = posId;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<CharterDetailLookupViewModel>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Whitespace counts as blank, so clearing the box gives an empty result with no
            // service call.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<CharterDetailLookupViewModel>>>.EmptyResult();
            }

            var response = await VMService.DataService.VesselServiceCoreAPI.GetCharterDetailLookupPaged(
                new CorePagedRequest<CharterSearchRequest>(request, new CharterLookupSearchRequest { VesselId = _vesId, PosId = _posId, SearchText = searchText }), token);
            // A missing response or missing list is treated as no match; an empty list still
            // returns a normal result carrying the service's totals.
            if (response == null || response.Result == null)
            {
                return ScrollResult<List<BaseScrollItem<CharterDetailLookupViewModel>>>.EmptyResult();
            }

            return new ScrollResult<List<BaseScrollItem<CharterDetailLookupViewModel>>>(
                response.Result.Select(Wrap).ToList(),
                response.TotalPages,
                response.TotalRecords,
                response.PageSize,
                response.PageNumber);
        }

        /// <summary>
        /// Selects the charter with this id, read from the vessel service; no id clears the
        /// selection.
        /// </summary>
        public async Task UpdateSelectionFromId(string chtId)
        {
            if (string.IsNullOrWhiteSpace(chtId))
            {
                SelectedItem = null;
                return;
            }

            try
            {
                // Uses the lookup's current token; a cancelled read is swallowed below and
                // SelectedItem keeps its previous value.
                var charter = await VMService.DataService.VesselServiceCoreAPI.GetCharterDetailByCharterId(chtId, GetCurrentCancellationToken());
                // An id for which the service returns no charter clears the selection instead of
                // keeping the old one.
                SelectedItem = charter != null ? Wrap(charter) : null;
            }
            catch (OperationCanceledException)
            {
            }
        }

        private BaseScrollItem<CharterDetailLookupViewModel> Wrap(CharterDetailLookup charter)
        {
            return new BaseScrollItem<CharterDetailLookupViewModel>(new CharterDetailLookupViewModel(charter, NavigationContext));
        }

        /// <summary>
        /// The charter search as this lookup sends it: the vessel, the passage and the typed text.
        /// </summary>
        private class CharterLookupSearchRequest : CharterSearchRequest
        {
            public string VesselId { get; set; }
            public string PosId { get; set; }
            public string SearchText { get; set; }
        }
    }
}
