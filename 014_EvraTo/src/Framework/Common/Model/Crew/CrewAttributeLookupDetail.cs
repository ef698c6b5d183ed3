/*
 * Describes one lookup entry for an attribute: an id, description text and an IsCancelled flag.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAttributeLookupDetail
    {
        #region Public Properties

        public string AttributeLookupId { get; set; }
        public string AttributeLookupDesc { get; set; }
        public bool IsCancelled { get; set; }

        #endregion
    }
}
