/*
 * Holds one fleet's settings as plain properties; FleetType is a non-nullable enum, so an unset
 * value is the enum's zero value.
 */
namespace EvraTo.Contracts.Custom.Security
{
    public class FleetDetail
    {
        public string FleetName { get; set; }
        public string DepartmentId { get; set; }
        public string OfficeId { get; set; }
        public bool IsActive { get; set; }
        public string UserId { get; set; }
        public EvraTo.DataServices.Shared.Enumerations.Common.FleetType FleetType { get; set; }
        public string FleetIdentifier { get; set; }
    }
}
