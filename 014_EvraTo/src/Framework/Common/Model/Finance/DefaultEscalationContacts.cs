/*
 * Holds the default escalation contacts for one company, vessel and fleet, as roles, names and
 * email.
 */
namespace EvraTo.Framework.Common.Model.Finance
{
    public class DefaultEscalationContacts
    {
        public string CoyId { get; set; }
        public string VesselName { get; set; }
        /// <summary>
        /// Single strings despite plural names; this class defines no separator format.
        /// </summary>
        public string UserRoles { get; set; }
        public string UserNames { get; set; }
        public string UserEmail { get; set; }
        public string FltId { get; set; }
    }
}
