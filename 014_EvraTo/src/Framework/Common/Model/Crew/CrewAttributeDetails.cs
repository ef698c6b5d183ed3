/*
 * Carries one attribute value for a crew member: the attribute id, description and value, all
 * stored as strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewAttributeDetails
    {
        #region Public Properties

        public string AttributeId { get; set; }
        public string AttributeDesc { get; set; }
        public string AttributeValue { get; set; }
        public string CrewId { get; set; }

        #endregion
    }
}
