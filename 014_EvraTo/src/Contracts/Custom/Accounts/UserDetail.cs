/*
 * Holds a user's id, display name, email, role, mobile number, office and site location code. Id,
 * display name and email each also exist as a separate property with a Usr prefix.
 */
namespace EvraTo.Contracts.Custom.Accounts
{
    public class UserDetail
    {
        public string UserId { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string PrimaryRole { get; set; }
        public string UsrId { get; set; }
        public string UsrDisplayName { get; set; }
        public string UsrMobileNo1 { get; set; }
        public string UserOfficeDetail { get; set; }
        public string UsrEmail { get; set; }
        public string SitLocCode { get; set; }
    }
}
