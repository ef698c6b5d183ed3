/*
 * Carries the FgsId and FsaId pair that selects a mapped account.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class GetFinPosStmntMappAccountRequest
    {
        public string FgsId { get; set; }
        public string FsaId { get; set; }
    }
}
