/*
 * Links one crew id to a working list id for saving.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class SaveCrewWorkingListDetails
    {
        public string WktId { get; set; } 
        public string CrwId { get; set; }
    }
}
