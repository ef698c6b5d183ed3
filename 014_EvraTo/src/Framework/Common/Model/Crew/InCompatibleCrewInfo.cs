 
namespace EvraTo.Framework.Common.Model.Crew
{
    /// <summary>
    /// A crew member found to be incompatible, given by id and full name.
    /// </summary>
    public class InCompatibleCrewInfo
    {
        /// <summary>
        ///  Gets or sets the Value of CrewId
        /// </summary>
        public string CrewId { get; set; }
        /// <summary>
        ///  Gets or sets the crew Full name
        /// </summary>
        public string CrewFullName { get; set; }
        
    }
}
