/*
 * Pin reset request that carries only an optional user id.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class ResetUserPinRequest
    {
        public string? UserId { get; set; }
    }
}
