/*
 * Request pairing a coyId with a legalCmpId.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class CoyLegalCompanyRequestV2
    {
        public string coyId { get; set; }
        public string legalCmpId { get; set; }
    }
}
