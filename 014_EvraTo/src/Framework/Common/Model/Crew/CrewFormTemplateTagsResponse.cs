/*
 * One tag result: an identifier with a form field name and its value.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewFormTemplateTagsResponse
    {
        public string Identifier { get; set; }
        public string FormFieldName { get; set; }
        public string FormFieldValue { get; set; }
    }
}
