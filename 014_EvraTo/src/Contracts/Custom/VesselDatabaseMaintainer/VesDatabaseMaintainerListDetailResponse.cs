/*
 * One row of the database maintainer list, with status id, short code and name, creator, creation
 * date and database name.
 */
using System;

namespace EvraTo.Contracts.Custom.VesselDatabaseMaintainer
{
    public class VesDatabaseMaintainerListDetailResponse
    {
        /// <summary>
        /// VDD_ID and Ves_Id use underscore names, as VesselDatabaseMaintainerItem does, unlike the
        /// VddId and VesselId found in the other types.
        /// </summary>
        public string VDD_ID { get; set; }
        public string Ves_Id { get; set; }
        public string Name { get; set; }
        public string DatabaseTypeId { get; set; }
        public string DatabaseType { get; set; }
        public string StatusId { get; set; }
        public string StatusShortCode { get; set; }
        public string StatusName { get; set; }
        public string CreatedById { get; set; }
        public string CreatedBy { get; set; }
        public DateTime? CreatedDate { get; set; }
        public string VddDatabaseName { get; set; }

    }
}
