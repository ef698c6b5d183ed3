/*
 * Carries the CoyId and VoyCode pair that names the code to delete.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DeleteDLVoyCodeRequest
    {
        public string CoyId { get; set; }
        public string VoyCode { get; set; }
    }
}
