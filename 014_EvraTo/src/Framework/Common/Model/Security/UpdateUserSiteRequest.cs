/*
 * Pairs a user id with the site id to set for that user.
 */
namespace EvraTo.Framework.Common.Model.Security
{
    public class UpdateUserSiteRequest
    {
        public string UserId { get; set; }
        public string SiteId { get; set; }
    }
}
