/*
 * Holds one mobile account: id, user email, and optional created, updated and last-login times.
 */
using System;
namespace EvraTo.Contracts.Custom.Crew
{
    public class CrewMobileDetail
    {
        public string AccountMobileId { get; set; }
        public string UserEmail { get; set; }
        public DateTime? CreatedOn { get; set; }
        public DateTime? UpdatedOn { get; set; }
        public DateTime? LastLogin { get; set; }
    }
}
