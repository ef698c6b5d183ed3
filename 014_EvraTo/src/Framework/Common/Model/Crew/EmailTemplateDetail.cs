/*
 * Names one email template by its id and description.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class EmailTemplateDetail
    {
        public string EmtId { get; set; }
        public string Description { get; set; }
    }
}
