/*
 * Reports whether a line-up update took effect, along with an error message string.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewLineupUpdateResponse
    {
        #region Public Properties

        public bool HasLineupUpdated { get; set; }

        public string ErrorMessage { get; set; }
        #endregion
    }
}
