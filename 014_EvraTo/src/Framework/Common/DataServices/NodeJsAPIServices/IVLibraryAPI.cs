/*
 * Declares label list and label search calls, all asynchronous and cancellable. The three label
 * lookups return nullable lists, so null must be handled separately from an empty list. The
 * signatures match the label members of IVDocumentAPI.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.NodeJs.DocumentManager;

namespace EvraTo.Framework.Common.DataServices.NodeJsAPIServices;

public interface IVLibraryAPI
{
    Task<List<DMLabelListResponse>> GetDMLabelList( 
        DMLabelListRequest request, CancellationToken token );

    Task<List<SearchLabelResponseDto>?> GetLabelDetailsByParentId(
        string parentLabelId, CancellationToken token );
    
    Task<List<SearchLabelResponseDto>?> GetLabelDetailsByParentIdList(
        List<int> parentIds, CancellationToken token );

    Task<List<SearchLabelResponseDto>?> SearchlabelDetailsByName(
        string searchText, CancellationToken token );
}
