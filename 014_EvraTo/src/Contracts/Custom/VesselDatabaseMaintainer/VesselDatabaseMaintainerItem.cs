/*
 * One vessel database maintainer entry, combining list fields such as status and creator with the
 * management start date and type, the linked server and SSVersion.
 */
using System;

namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VesselDatabaseMaintainerItem
    {
        public string VDD_ID { get; set; }
        public string Ves_Id { get; set; }
        public string Name { get; set; }
        public string DatabaseTypeId { get; set; }
        public string DatabaseType { get; set; }
        public string StatusId { get; set; }
        public string CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public DateTime? ManagementStartDate { get; set; }
        public string ManagementType { get; set; }
        /// <summary>
        /// The property is spelled LinkedSever, so any serializer or mapper that matches by name
        /// must use that exact spelling.
        /// </summary>
        public string LinkedSever { get; set; }
        public string SSVersion { get; set; }
        public string SSVersionId { get; set; }
    }
}
