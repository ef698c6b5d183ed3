/*
 * Returns a checklist header: its MchId, its service id, and the header status id with its text.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMobilisationHeaderDetailsResponse
    {
        #region Public Properties

        public string MchId { get; set; }
        public string ServiceId { get; set; }
        public string CheckListHeaderStatusId { get; set; }
        public string CheckListHeaderStatus { get; set; }

        #endregion
    }
}
