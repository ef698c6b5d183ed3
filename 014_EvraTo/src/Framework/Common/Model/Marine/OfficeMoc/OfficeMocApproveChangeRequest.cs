/*
 * Request carrying an approval decision for a MOC: MsaId, ModId, status id and comment.
 */
namespace EvraTo.Framework.Common.Model.Marine.OfficeMoc
{
    public class OfficeMocApproveChangeRequest
    {
        public string MsaId { get; set; }
        public string ModId { get; set; }
        public string Comment { get; set; }
        public string StatusId { get; set; }
    }
}
