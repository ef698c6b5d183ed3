/*
 * Response row describing a hotel defect linked to an order. It carries the defect's number and
 * description, site type, cabin and equipment, the crew member's ids and name parts, the status,
 * and a reference to another HdwId.
 */
using System;

namespace EvraTo.Framework.Common.Model.Marine.PMSOrders
{
    public class LinkedHDMResponse
    {
        public string VmaId { get; set; }

        public string HdwId { get; set; }

        public string SiteTypeId { get; set; }

        public string SiteTypeDescription { get; set; }

        public string HotelDefectNumber { get; set; }

        public string DefectDescription { get; set; }

        public string CrewId { get; set; }

        public string CrewIdTp { get; set; }

        public string CrewFirstName { get; set; }

        public string CrewMiddleName { get; set; }

        public string CrewLastName { get; set; }

        public string StatusId { get; set; }

        public string StatusShortCode { get; set; }

        public string StatusDescription { get; set; }

        /// <summary>
        /// Nullable; null when no due date is set.
        /// </summary>
        public DateTime? DueDate { get; set; }

        public string ReferenceHdwId { get; set; }

        public string CabinName { get; set; }

        public string EquipmentName { get; set; }
    }
}
