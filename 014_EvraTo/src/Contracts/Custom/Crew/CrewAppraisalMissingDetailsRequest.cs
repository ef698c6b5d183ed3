using EvraTo.DataServices.Shared.Enumerations.Crew;

namespace EvraTo.Contracts.Custom.Crew
{
    /// <summary>
    /// class to send parameters to fetch appraisal missing crews
    /// </summary>
    public class CrewAppraisalMissingDetailsRequest
    {
        /// <summary>
        /// <see cref="EvraTo.Contracts.Custom.Crew.CrewAppraisalLog.Id"/>
        /// </summary>
        public string CplId { get; set; }

        /// <summary>
        /// <see cref="EvraTo.Contracts.Custom.Crew.CrewAppraisalLog.CmpCellId"/>
        /// </summary>
        public string CmpCellId { get; set; }

        /// <summary>
        /// appraisal missing type for master and slave
        /// </summary>
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CrewAppraisalMissingType? AppraisalType { get; set; }
    }
}
