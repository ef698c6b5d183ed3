/*
 * Carries an attribute id and description to be validated.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class ValidateAttributeRequest
    {
        public string AttributeDescription { get; set; }
        public string AttributeId { get; set; }
    }
}
