using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a crew document type by name through the crewing service. With
    /// UsePersistantCacheMode the whole list is read once and searched in memory.
    /// </summary>
    public class DocumentNameLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CrewDocumentTypeLookup>>
    {
        private List<CrewDocumentTypeLookup> _cache;
        private bool _usePersistantCacheMode;

        public DocumentNameLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<CrewDocumentTypeLookup>> selectedItemChanged)
            : base(context, selectedItemChanged)
        {
        }

        /// <summary>
        /// The whole list is read once and searched in memory.
        /// </summary>
        public bool UsePersistantCacheMode
        {
            get { return _usePersistantCacheMode; }
            set { Set(() => UsePersistantCacheMode, ref _usePersistantCacheMode, value); }
        }

        private async Task<List<CrewDocumentTypeLookup>> Search(string searchText, CancellationToken token)
        {
            if (!UsePersistantCacheMode)
            {
                return await VMService.DataService.SSCrewingAPI.GetCrewDocumentType(new CrewDocumentTypeRequest { SearchText = searchText }, token);
            }

            if (_cache == null)
            {
                _cache = await VMService.DataService.SSCrewingAPI.GetCrewDocumentType(new CrewDocumentTypeRequest(), token);
            }

            return _cache?
                .Where(x => x.Description != null && x.Description.IndexOf(searchText, StringComparison.OrdinalIgnoreCase) >= 0)
                .ToList();
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<CrewDocumentTypeLookup>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<BaseScrollItem<CrewDocumentTypeLookup>>>.EmptyResult();
            }

            try
            {
                AddIsBusy();
                var items = await Search(searchText, token);
                if (items != null)
                {
                    // The whole result arrives in one call, so it is one page.
                    var result = items.Select(x => new BaseScrollItem<CrewDocumentTypeLookup>(x)).ToList();
                    return new ScrollResult<List<BaseScrollItem<CrewDocumentTypeLookup>>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return ScrollResult<List<BaseScrollItem<CrewDocumentTypeLookup>>>.EmptyResult();
        }

        public override void Cleanup()
        {
            _cache = null;
            base.Cleanup();
        }
    }
}
