/*
 * Plain holder carrying PgrId and CoyId as two string properties.
 */
namespace EvraTo.Framework.Common.Model.Purchasing
{
    public class GetComponentAccountCodeRequest
    {
        public string PgrId { get; set; }
        public string CoyId { get; set; }
    }
}
