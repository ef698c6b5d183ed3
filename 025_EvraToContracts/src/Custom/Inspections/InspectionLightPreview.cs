/*
 * Lightweight inspection preview for lists. It holds who inspected, type, company, category,
 * finding type, vessel, optional dates and location, plus totals of findings, outstanding and
 * overdue items with a responsible party.
 */
using System;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.Inspections
{
    [DataContract]
    public class InspectionLightPreview
    {

        [DataMember] public string InspectionId { get; set; }
        [DataMember] public string InspectedBy { get; set; }
        [DataMember] public string InspectionType { get; set; }
        [DataMember] public string Company { get; set; }
        [DataMember] public string Category { get; set; }
        [DataMember] public string InspectionFindingType { get; set; }
        [DataMember] public string VesselName { get; set; }
        /// <summary>
        /// The three dates are nullable, so unknown dates serialize as null.
        /// </summary>
        [DataMember] public DateTime? LastInspectionDate { get; set; }
        [DataMember] public DateTime? FromDate { get; set; }
        [DataMember] public DateTime? ToDate { get; set; }
        [DataMember] public string Location { get; set; }

        /// <summary>
        /// Totals are non-nullable ints that default to 0 when not set.
        /// </summary>
        [DataMember] public int TotalFindings { get; set; }

        [DataMember] public int TotalOutstanding { get; set; }
        [DataMember] public int TotalOverdue { get; set; }
        [DataMember] public string Responsible { get; set; }

    }

}
