/*
 * Carries a single string, DmfId, which is null until a caller sets it.
 */
namespace EvraTo.Framework.Common.Model.DocumentManager
{
    public class LatestEttIdRequest
    {
        public string DmfId { get; set; }
    }
}
