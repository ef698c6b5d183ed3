/*
 * Holds a fleet contact's name and email, with an IsDeleted flag.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class FRContactDetails
    {
        public string FleetId { get; set; }
        public string Name { get; set; }
        public string Email { get; set; }
        public bool IsDeleted { get; set; }
    }
}
