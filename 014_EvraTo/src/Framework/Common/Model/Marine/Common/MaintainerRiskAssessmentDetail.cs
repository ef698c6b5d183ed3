/*
 * One risk assessment record tied to a source through SourceId and VlkIdSource, with work activity
 * and system area ids and descriptions, interval, risk summaries and its hazard list.
 */
using System.Collections.Generic;

namespace EvraTo.Framework.Common.Model.Marine.Common
{
    public class MaintainerRiskAssessmentDetail
    {
        public string MraId { get; set; }
        public string VlkIdSource { get; set; }
        public string SourceId { get; set; }
        public string RagId { get; set; }
        public string WorkActivityId { get; set; }
        public string WorkActivityDescription { get; set; }
        public string SystemAreaId { get; set; }
        public string SystemAreaDescription { get; set; }
        public int RefNumber { get; set; }
        public string Originator { get; set; }
        public int Interval { get; set; }
        public bool IsDeleted { get; set; }
        public string MaxRiskFactorDescription { get; set; }
        /// <summary>
        /// MaxRiskCount is an int while AverageRiskCount is a double, so only the average can hold
        /// a fractional value, for example 2.5.
        /// </summary>
        public int MaxRiskCount { get; set; }
        public string AverageRiskFactorDescription { get; set; }
        public double AverageRiskCount { get; set; }
        /// <summary>
        /// Null until assigned, since the class sets no default list.
        /// </summary>
        public List<MaintainerHazardDetail> HazardList { get; set; }
    }
}
