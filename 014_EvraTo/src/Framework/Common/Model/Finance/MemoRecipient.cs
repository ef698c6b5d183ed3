/*
 * One memo recipient: their user id, display name, email address and mobile number.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class MemoRecipient
    {
        public string? UserId { get; set; }

        public string? UserDisplayName { get; set; }

        public string? UserEmail { get; set; }

        public string? UserMobileNo { get; set; }
    }
}
