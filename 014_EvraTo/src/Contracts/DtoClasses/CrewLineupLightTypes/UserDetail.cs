/*
 * Carries only a user display name string.
 */
namespace EvraTo.Contracts.DtoClasses.CrewLineupLightTypes
{
    public class UserDetail
    {
       

        public string UsrDisplayName { get; set; }

    }
}
