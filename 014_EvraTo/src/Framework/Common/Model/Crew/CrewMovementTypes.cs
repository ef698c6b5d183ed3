/*
 * Holds the id and description of one crew movement type as strings.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class CrewMovementTypes
    {
        public string StsId { get; set; }

        public string StsDesc { get; set; }
    }
}
