/*
 * Request carrying three string ids: a crew id, CdbId and SetId.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class GetCrewDebriefingDetailsRequest
    {
        #region Public Properties

        public string CrewId { get; set; }

        public string CdbId { get; set; }

        public string SetId { get; set; }

        #endregion Public Properties
    }
}
