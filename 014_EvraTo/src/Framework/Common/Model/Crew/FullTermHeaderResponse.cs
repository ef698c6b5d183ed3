/*
 * Holds a crew member's id, PCN, and first, middle and last names.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
  public  class FullTermHeaderResponse
    {
        public string CrwId { get; set; }
        public string PCN { get; set; }
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
    }
}
