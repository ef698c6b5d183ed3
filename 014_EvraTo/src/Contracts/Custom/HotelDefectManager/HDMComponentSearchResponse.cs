/*
 * Holds one component result as plain settable properties with no behaviour. The fields
 * ComponentId, ComponentName, SystemAreaId, MakerId, AlternativeNumber and IsPMSComponentLinked
 * also appear by name on HDMSearchComponentsRequest.
 */
#region NameSpaces

using System;

#endregion

namespace EvraTo.Contracts.Custom.HotelDefectManager
{
    public class HDMComponentSearchResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentCode { get; set; }
        public string Position { get; set; }
        public string Model { get; set; }
        public string Maker { get; set; }
        public bool IsCritical { get; set; }
        public string SystemAreaId { get; set; }
        /// <summary>
        /// IsActive is nullable, so a result can leave the active state unknown, whereas IsCritical
        /// and the counter flags fall back to false.
        /// </summary>
        public bool? IsActive { get; set; }
        public string ParentComponentId { get; set; }
        public string AlternativeNumber { get; set; }
        public string AlternateName { get; set; }
        public string DepartmentId { get; set; }
        public string DepartmentName { get; set; }

        public DateTime? WarrantyDate { get; set; }

        public bool IsRunningHoursCounter { get; set; }
        public bool IsEventsCounter { get; set; }
        public bool IsRevolutionsCounter { get; set; }
        public string MakerId { get; set; }

        public bool IsPMSComponentLinked { get; set; }
    }
}
