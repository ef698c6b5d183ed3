/*
 * Wraps model-maintainer payloads into request envelopes. One is a save request carrying a model
 * detail and a re-fetch flag, and three are search requests that each pair a search filter with
 * paging.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.Contracts.Custom.MakerMaintainer;

namespace EvraTo.Contracts.Custom.ModelMaintainer
{
    public class SaveModelDetailRequest
    {

        /// <summary>
        /// Fully qualified, so the name resolves to this namespace's ModelDetailResponse and not to
        /// any type of that name in the imported namespaces.
        /// </summary>
        public EvraTo.Contracts.Custom.ModelMaintainer.ModelDetailResponse ModelDetail { get; set; }

        public bool RefetchAfterSave { get; set; }

    }
    public class SearchLinkDesignerPagedRequest
    {
        public LinkMakerModelRequest Request { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }

    public class SearchLinkModelPagedRequest
    {
        public LinkMakerModelRequest Request { get; set; }
        public PagedRequest PagedRequest { get; set; }
    }

    public class SearchModelsPagedRequest
    {
        public ComponentAttributeRequest DesignerSearchRequest { get; set; }
        public PagedRequest PageRequest { get; set; }
    } 
    

}
