/*
 * Save arguments consisting only of the two id strings EpmId and MlaIdAttribute.
 */
namespace EvraTo.Contracts.Custom.Maintainer
{
    public class SavePermitAuthorityRequest
    {
        //EPM ID
        public string EpmId { get; set; }
        //MLA ID
        public string MlaIdAttribute { get; set; }
    }
}
