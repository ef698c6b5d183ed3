/*
 * Filter set for a component search: vessel and system area scope, id and name text, class code,
 * and designer, maker and model ids. It also covers alternative number, name and type, landing
 * status ids, module, and equipment category, condition and code filters. Each field is only
 * carried here, with no validation.
 */
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.PlannedMaintenance
{
    public class SearchComponentsRequest
    {
        public string VesselId { get; set; }

        public string TopSystemAreaId { get; set; }

        public string SyatemAreaId { get; set; }

        public string ComponentId { get; set; }

        public string ComponentName { get; set; }

        /// <summary>
        /// Boolean switches like this one read false when omitted.
        /// </summary>
        public bool IsFullTextSearch { get; set; }

        /// <summary>
        /// IsCritical, IsAssigned and OnlyWithClassCode are ints rather than bools, so they can
        /// hold more than two values. The class gives them no range, and they read 0 by default.
        /// </summary>
        public int IsCritical { get; set; }

        public string ClassCode { get; set; }

        public bool IsFullTextSearchForClassCode { get; set; }


        public string DesignerId { get; set; }

        public string MakerId { get; set; }

        public string ModelId { get; set; }

        public int IsAssigned { get; set; }

        public string AlternativeNumber { get; set; }

        public string AlternateName { get; set; }

        public int OnlyWithClassCode { get; set; }

        public string AlternateTreeTemplateId { get; set; }

        public List<string> ComponentLandingStatusIds { get; set; }
        public string ModuleId { get; set; }

        public bool IsHDMComponentLinked { get; set; }

        public string AlternativeType { get; set; }

        public string EquipmentCategory { get; set; }

        public string ConditionId { get; set; }

        public string ComponentCode { get; set; }

    }
}
