using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Crew;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using Microsoft.Practices.ServiceLocation;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for a crew document type by name through the crewing service. With
    /// UsePersistantCacheMode (the default) the whole list is read once, shared by every document
    /// name lookup (see <see cref="LoadPersitentCacheAsync"/>), and searched in memory; a lookup
    /// limited to waiver documents or to document ids always asks the service.
    /// </summary>
    public class DocumentNameLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<CrewDocumentTypeLookup>>
    {
        private static List<CrewDocumentTypeLookup> _cache;
        private bool _usePersistantCacheMode = true;
        private bool _fetchOnlyWaiverDocs;
        private List<string> _documentIds;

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

        /// <summary>
        /// Only the document types that can be waived (dispensations).
        /// </summary>
        public bool FetchOnlyWaiverDocs
        {
            get { return _fetchOnlyWaiverDocs; }
            set { Set(() => FetchOnlyWaiverDocs, ref _fetchOnlyWaiverDocs, value); }
        }

        /// <summary>
        /// Document ids the search passes to the service (its DocIds); null for none.
        /// </summary>
        public List<string> DocumentIds
        {
            get { return _documentIds; }
            set { Set(() => DocumentIds, ref _documentIds, value); }
        }

        /// <summary>
        /// Reads the whole list of document types into the cache the lookups share, replacing
        /// what it held; a screen calls it once before its lookups search. A null answer leaves
        /// the cache as it was.
        /// </summary>
        public static async Task LoadPersitentCacheAsync(CancellationToken token)
        {
            var vmService = ServiceLocator.Current.GetInstance<IViewModelService>();
            var documentTypes = await vmService.DataService.SSCrewingAPI.GetCrewDocumentType(new CrewDocumentTypeRequest(), token);
            if (documentTypes != null)
            {
                _cache = documentTypes;
            }
        }

        private async Task<List<CrewDocumentTypeLookup>> Search(string searchText, CancellationToken token)
        {
            if (!UsePersistantCacheMode || FetchOnlyWaiverDocs || DocumentIds != null)
            {
                return await VMService.DataService.SSCrewingAPI.GetCrewDocumentType(new CrewDocumentTypeRequest
                {
                    SearchText = searchText,
                    FetchOnlyWaiverDocs = FetchOnlyWaiverDocs,
                    DocIds = DocumentIds
                }, token);
            }

            if (_cache == null)
            {
                await LoadPersitentCacheAsync(token);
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
            // The shared cache stays for the other lookups.
            _documentIds = null;
            base.Cleanup();
        }
    }
}
