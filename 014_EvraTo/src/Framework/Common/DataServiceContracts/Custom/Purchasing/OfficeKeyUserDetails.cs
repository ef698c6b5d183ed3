/*
 * Holds the name, user identifier, email and fax of one office key user, all as strings.
 */
namespace EvraTo.Framework.Common.DataServiceContracts.Custom.Purchasing
{
    public class OfficeKeyUserDetails
    {
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string UserIdentifier { get; set; }
        public string Email { get; set; }
        public string Fax { get; set; }
    }
}
