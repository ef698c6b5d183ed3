namespace EvraTo.Contracts.Custom.Accounts
{
    public class UserDetail
    {
        public string UserId { get; set; }
        public string DisplayName { get; set; }
        public string Email { get; set; }
        public string PrimaryRole { get; set; }
    }
}
