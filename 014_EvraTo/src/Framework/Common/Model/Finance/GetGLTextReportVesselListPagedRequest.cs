/*
 * Carries only the search parameter string used to filter the vessel list.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetGLTextReportVesselListPagedRequest
    {
        public string SearchParameter { get; set; }
    }
}
