/*
 * One vessel-specific attribute row: ids tying it to the vessel, a lookup code and a welneren
 * record, audit fields, a deleted flag, and nullable bit, date and integer value slots.
 */
using System;
using Newtonsoft.Json;

namespace EvraTo.Framework.Common.Model.VesselDetails
{
    public class VESSpecificAttributeEntityDetails
    {
        public string SsmId { get; set; }

        public string VesId { get; set; }

        public string VlkIdLookupCode { get; set; }

        public string WelnerenId { get; set; }

        public string VseAttribute { get; set; }

        public string VseCreatedBy { get; set; }

        /// <summary>
        /// Non-nullable dates hold DateTime.MinValue when absent from the input.
        /// </summary>
        public DateTime VseCreatedOn { get; set; }

        public bool VseDeleted { get; set; }

        public string VseId { get; set; }

        public string VseRefId { get; set; }

        public string VseUpdatedBy { get; set; }

        public DateTime VseUpdatedOn { get; set; }

        public bool? VseValueBit { get; set; }

        public DateTime? VseValueDate { get; set; }

        public int? VseValueInt { get; set; }

        public VesselManagementDetailEntityDetails? VesselManagementDetail { get; set; }
    }
}
