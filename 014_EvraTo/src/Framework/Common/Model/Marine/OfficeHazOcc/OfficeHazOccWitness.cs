/*
 * Statement record for one person, tied to a report by ImrId and identified by IcwId, holding
 * personal details, occupation and the statement text.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.OfficeHazOcc
{
    public class OfficeHazOccWitness
    {
        public string AccidentLocation { get; set; }
        public string Address { get; set; }
        public string BookNo { get; set; }
        public string UserId { get; set; }
        public DateTime? Date { get; set; }
        public string Forename { get; set; }
        public string Surname { get; set; }
        /// <summary>
        /// Nullable, so the deleted flag can be true, false or null.
        /// </summary>
        public bool? IcwDeleted { get; set; }
        public string IcwId { get; set; }
        public string ImrId { get; set; }
        /// <summary>
        /// Also nullable; null is kept apart from false.
        /// </summary>
        public bool? InjPersonStatement { get; set; }
        public string InvComments { get; set; }
        /// <summary>
        /// Name is stored apart from Forename and Surname, and nothing here keeps them in step.
        /// </summary>
        public string Name { get; set; }
        public string Nationality { get; set; }
        public string Occupation { get; set; }
        public string OccurrenceDetails { get; set; }
        public string PassportNo { get; set; }
        public string RoleId { get; set; }
        public string RoleDescription { get; set; }
        public string RoleName { get; set; }
        public string Statement { get; set; }
    }
}
