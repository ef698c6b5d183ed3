/*
 * Holds one vessel-specific attribute value in typed slots, a nullable bool, int or date, keyed by
 * lookup code and vessel, with a deleted flag and its attribute detail.
 */
using System;
using System.Collections.Generic;

namespace EvraTo.Contracts.Custom.Common
{
    public class VesselSpecificAttribute
    {
        public string VlkIdLookupCode { get; set; }
        public string VesId { get; set; }
        public bool IsDeleted { get; set; }
        public string WelnerenId { get; set; }
        public bool? ValueBit { get; set; }
        public int? ValueInt { get; set; }
        public DateTime? ValueDate { get; set; }
        public EvraTo.Framework.Common.Model.VesselDetails.VesselSpecificAttributeDetail AttributeDetail { get; set; }
    }
}
