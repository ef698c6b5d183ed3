/*
 * Returns a crew pool's id and description.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewPoolDetailsResponse
    {
        #region Public Properties

        public string CrewPoolId { get; set; }
        public string CrewPoolDescription { get; set; }

        #endregion
    }
}
