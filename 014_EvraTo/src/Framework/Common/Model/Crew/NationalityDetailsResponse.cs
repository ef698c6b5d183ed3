/*
 * A nationality id paired with its description text.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class NationalityDetailsResponse
    {
        public string NationalityId { get; set; }
        public string Description { get; set; }
    }
}
