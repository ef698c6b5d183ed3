/*
 * Searches certificates by typed text, narrowed to a vessel type when one is set, and hands them
 * to the base lookup as a single page of wrappers. GetItems returns an empty result for blank
 * text, after a cancellation, or when the service returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.VesselDetails;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups.Data
{
    /// <summary>
    /// Quick search for a certificate, for a vessel type when one is given: the typed text is
    /// searched through the vessel service's certificate search.
    /// </summary>
    public class CertificateLookupControlViewModel : BaseLookupViewModel<CertificateLookupWrapper>
    {
        private string _vesselTypeId;

        public CertificateLookupControlViewModel(INavigationContext context, CertificateLookupWrapper selectedItem, string vesselTypeId = null,
            Action<CertificateLookupWrapper> onSelectedItemChanged = null)
            : base(context, onSelectedItemChanged)
        {
            // It may be null, in which case the search sends no vessel type.
            _vesselTypeId = vesselTypeId;

            if (selectedItem != null && selectedItem.Entity != null && !string.IsNullOrWhiteSpace(selectedItem.Entity.Identifier))
            {
                // A preselected item is kept only when its entity has a non-blank identifier;
                // otherwise the lookup starts with nothing selected.
                SelectedItem = selectedItem;
            }
        }

        /// <summary>
        /// The vessel type whose certificates are searched; all when none.
        /// </summary>
        public string VesselTypeId
        {
            get { return _vesselTypeId; }
            // GetItems reads this at each search, so a change applies from the next search onward.
            set { Set(() => VesselTypeId, ref _vesselTypeId, value); }
        }

        protected override async Task<ScrollResult<List<CertificateLookupWrapper>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            if (string.IsNullOrWhiteSpace(searchText))
            {
                // Blank text skips the service call entirely.
                return ScrollResult<List<CertificateLookupWrapper>>.EmptyResult();
            }

            try
            {
                // Paired with RemoveIsBusy in the finally block, so the busy state ends after a
                // success, a cancellation or any exception.
                AddIsBusy();
                var certificates = await VMService.DataService.VesselServiceCoreAPI.SearchCertificates(new SearchCertificatesRequest
                {
                    SearchText = searchText,
                    VesselTypeId = VesselTypeId
                }, token);

                if (certificates != null)
                {
                    // The whole result arrives in one call, so it is one page.
                    var result = certificates.Select(x => new CertificateLookupWrapper(x)).ToList();
                    // With 7 certificates, this builds the result as (list, 1, 7, 7, 1).
                    return new ScrollResult<List<CertificateLookupWrapper>>(result, 1, result.Count, result.Count, 1);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached after a cancellation or a null result from the service.
            return ScrollResult<List<CertificateLookupWrapper>>.EmptyResult();
        }
    }
}
