/*
 * Names a user and the active status to set for that user.
 */
namespace EvraTo.Framework.Common.Model.SharedAPI
{
    public class UpdateUserActiveStatusRequest
    {
        public string UserId { get; set; }
        public bool ActiveStatus { get; set; }
    }
}
