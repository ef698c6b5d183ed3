using System;
using System.Linq;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// class to return the detail of the appraisal missing for a crew
    /// </summary>
    public class CrewAppraisalMissingDetail
    {
        /// <summary>
        /// <see cref="EvraTo.Contracts.Custom.Crew.CrewPerformanceLog.Id"/>
        /// </summary>
        public string AppraisalId { get; set; }

        /// <summary>
        /// <see cref="EvraTo.Contracts.Custom.Crew.CrewPerformanceLog.SetId"/>
        /// </summary>
        public string SetId { get; set; }

        /// <summary>
        /// CPl crewid <see cref="EvraTo.Contracts.Custom.Crew.CrewPerformanceLog.CrewId"/>
        /// </summary>
        public string CrewId { get; set; }

        /// <summary>
        /// CPL vessel id <see cref="EvraTo.Contracts.Custom.Crew.CrewPerformanceLog.VesselId"/>
        /// </summary>
        public string VesselId { get; set; }

        /// <summary>
        /// CPL rank id <see cref="EvraTo.Contracts.Custom.Crew.CrewPerformanceLog.RankId"/>
        /// </summary>
        public string RankId { get; set; }

        /// <summary>
        /// CPL vessel name
        /// </summary>
        public string VesselName { get; set; }

        /// <summary>
        /// CPL crew name first
        /// </summary>
        public string CrewFirstName { get; set; }

        /// <summary>
        /// CPL cew name middle
        /// </summary>
        public string CrewMiddleName { get; set; }

        /// <summary>
        /// CPL crew name last
        /// </summary>
        public string CrewLastName { get; set; }

        /// <summary>
        /// CPL rank desc
        /// </summary>
        public string RankDescription { get; set; }

        /// <summary>
        /// CPL personal company number
        /// </summary>
        public string PCN { get; set; }

        /// <summary>
        /// CPL sign on date
        /// </summary>
        public DateTime? SignOnDate { get; set; }

        /// <summary>
        /// CPL sign off date
        /// </summary>
        public DateTime? SignOffDate { get; set; }

        /// <summary>
        /// CPL appraisal status
        /// <para> (in notification it is fetched from disctionary :: AppraiserReportStatus)</para>
        /// </summary>
        public string AppraisalStatus { get; set; }

        /// <summary>
        /// CPL crew current status
        /// <para> (in notification it is fetched from disctionary :: CrewCurrentStatus)</para>
        /// </summary>
        public string CurrentStatus { get; set; }

        /// <summary>
        /// CPL crew lock flag
        /// </summary>
        public bool IsCrewLock { get; set; }
    }
}
