/*
 * Result of a pin reset: a pin record id and a temporary pin, both nullable.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class ResetUserPinResponse
    {
        public string? UserPinId { get; set; }
        public string? TempPin { get; set; }
    }
}
