/*
 * Response row with IclNumberAux, IclId, CoyId and a non-nullable IclDeleted flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class InsuranceCodeRes
    {
        public string IclNumberAux { get; set; }
        public string IclId { get; set; }
        public bool IclDeleted { get; set; }
        public string CoyId { get; set; }
    }
}
