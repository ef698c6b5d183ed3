/*
 * Closure details for one action, identified by IaeId: who closed it, when, and the action taken
 * with its description. The closer can be described several ways: by name, by crew id and rank, by
 * user and role, or by a third-party position.
 */
namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    using System;

    public class HazoccClosureActionDetail
    {
        public string IaeId { get; set; }
        public string VlkIdClosedBy { get; set; }
        /// <summary>
        /// Nullable, so an action's closure date may be absent.
        /// </summary>
        public DateTime? ClosureDate { get; set; }
        public string ActionTaken { get; set; }
        public string ActionTakenDescription { get; set; }
        public string ActionClosedByName { get; set; }
        public string ActionClosedByCrwId { get; set; }
        /// <summary>
        /// This is kept as its own string beside ActionClosedByCrwId; nothing here links the two
        /// values.
        /// </summary>
        public string ActionClosedByCrwIdTp { get; set; }
        public string ActionClosedByFirstName { get; set; }
        public string ActionClosedByLastName { get; set; }
        public string ActionClosedByCrewRankId { get; set; }
        public string ActionClosedByCrewRankName { get; set; }
        public string ActionClosedByUserId { get; set; }
        public string ActionClosedByUserName { get; set; }
        public string ActionClosedByRoleId { get; set; }
        public string ActionClosedByRoleName { get; set; }
        public string ActionClosedByThirdPartyPosition { get; set; }
    }
}
