/*
 * Defines the incident shapes for a mobile view. A preview holds identifiers, status, dates and
 * recommendation counts, and a full incident extends it with a description and recommendation
 * list. Alongside these are KPI totals and a recommendation with an optional due date. None of
 * these classes has a DataContract attribute, and MobileIncidentKpis has no DataMember attributes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace EvraTo.Contracts.Custom.HazardousOccurrences
{
    public class MobileIncidentPreview
    {
        [DataMember]
        public string Identifier { get; set; }
        [DataMember]
        public string VesselId { get; set; }

        [DataMember]
        public string VesselName { get; set; }

        [DataMember]
        public string Status { get; set; }

        [DataMember]
        public string Type { get; set; }

        [DataMember]
        public string Class { get; set; }

        /// <summary>
        /// ReportDate and IncidentDate are non-nullable, while ReportCloseDate below is nullable,
        /// so an incident can be sent without a close date.
        /// </summary>
        [DataMember]
        public DateTime ReportDate { get; set; }

        [DataMember]
        public DateTime IncidentDate { get; set; }

        /// <summary>
        /// Counts are plain ints set by whoever fills the object. Nothing in this type derives them
        /// from a recommendation list.
        /// </summary>
        [DataMember]
        public int OutstandingCount { get; set; }

        [DataMember]
        public int RecommendationCount { get; set; }

        [DataMember]
        public int OverdueCount { get; set; }

        [DataMember]
        public string ShipReferenceNumber { get; set; }

        [DataMember]
        public DateTime? ReportCloseDate { get; set; }

        /// <summary>
        /// Stored independently of ReportCloseDate, and the type does not keep the two consistent.
        /// </summary>
        [DataMember]
        public bool IsOpen { get; set; }

    }


    /// <summary>
    /// Inherits every preview property, so a full incident carries the preview fields plus
    /// Description and Recommendations.
    /// </summary>
    public class MobileIncident : MobileIncidentPreview
    {
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Starts null unless the producer fills it.
        /// </summary>
        [DataMember]
        public List<MobileIncidentRecommendation> Recommendations { get; set; }
    }

    /// <summary>
    /// KPI totals as plain ints that default to 0, with no serialization attributes.
    /// </summary>
    public class MobileIncidentKpis
    {

        public int Open { get; set; }

        public int RecommendationsOutstanding { get; set; }

        public int RecommendationsOverdue { get; set; }
    }

    public class MobileIncidentRecommendation
    {
        [DataMember]
        public string Details { get; set; }

        [DataMember]
        public DateTime? DueDate { get; set; }
    }
}
