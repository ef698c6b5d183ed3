/*
 * Holds one assigned Coy's id and name, plus an IsVesselCoy flag.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    public class UserAssignedCoyDetails
    {
        public bool IsVesselCoy { get; set; }
        public string CoyId { get; set; }
        public string CoyName { get; set; }
    }
}
