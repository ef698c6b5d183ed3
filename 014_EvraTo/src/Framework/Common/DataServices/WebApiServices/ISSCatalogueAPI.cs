/*
 * Declares an asynchronous, cancellable contract for reading catalogue item details one page at a
 * time and for listing catalogue-to-component mappings.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.Framework.Common.Model.Catalogue;
namespace EvraTo.Framework.Common.DataServices.WebApiServices
{
    public interface ISSCatalogueAPI
    {
        Task<PagedResponse<List<CatalogueItemDetailsResponse>>> GetCatalogueItemDetailsPaged(CatalogueItemDetailRequest request, CancellationToken cancelToken);

        Task<List<CatalogueMappedComponentResponse>> GetCatalogueMappedComponents(CatalogueMappedComponentRequest request, CancellationToken cancelToken);
    }
}
