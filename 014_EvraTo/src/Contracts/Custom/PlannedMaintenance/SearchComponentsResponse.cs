/*
 * One row of a component search result: identity, code and sequence, position, class and type,
 * maker and designer, counter flags, active state, parent id and serial number. It also covers
 * alternative numbers, landing basket and landing details, linked HDM component, equipment
 * category and condition fields.
 */
using System;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchComponentsResponse
    {
        public string ComponentId { get; set; }
        public string ComponentName { get; set; }
        public string ComponentCode { get; set; }
        public int? ComponentSequence { get; set; }
        public string Position { get; set; }
        public string ComponentClassCode { get; set; }
        public string ComponentType { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// Declared as byte?, while the other flags are bool?, and SearchComponentsRequest sends
        /// IsCritical as an int.
        /// </summary>
        public byte? IsCritical { get; set; }
        public bool? RunningHourCounter { get; set; }
        public bool? RevolutionCounter { get; set; }
        public bool? EventCounter { get; set; }
        public string SystemAreaId { get; set; }
        public bool? IsActive { get; set; }
        /// <summary>
        /// Carried on each row rather than on a wrapper, so a list of results holds one copy of the
        /// total per item.
        /// </summary>
        public int TotalRecords { get; set; }
        public string ParentComponentId { get; set; }
        public string Designer { get; set; }
        public string SerialNumber { get; set; }
        public string AlternativeNumber { get; set; }
        public string AlternateName { get; set; }
        public string MakerId { get; set; }
        public bool? IsAddedToLandingBasket { get; set; }
        public bool? IsLanded { get; set; }
        public string LfdId { get; set; }
        public string LandingFormNumber { get; set; }
        public string LandingPortName { get; set; }
        public string LandingCountryName { get; set; }
        /// <summary>
        /// Nullable, so an absent landing date reads null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? LandingDate { get; set; }

        public string LinkedHDMComponentId { get; set; }
        public int? AlternativeNoCount { get; set; }
        public string EquipmentCategoryName { get; set; }
        public string MlaIdConditionSource { get; set; }
        public string ConditionSourceId { get; set; }
        public string PwcId { get; set; }
        public string ConditionName { get; set; }

        public string AlternativePartType { get; set; }

        public string AlternativePartNumberDescription { get; set; }
        
    }
}
