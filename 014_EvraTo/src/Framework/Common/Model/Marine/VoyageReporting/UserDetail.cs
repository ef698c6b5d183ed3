/*
 * Pair of a UsrId and a display name.
 */
namespace EvraTo.Framework.Common.Model.Marine.VoyageReporting
{
    public class UserDetail
    {
        public string UsrId { get; set; }

        public string UsrDisplayName { get; set; }
    }
}
