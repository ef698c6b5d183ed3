/*
 * Pin request with a new pin and an old pin, both nullable.
 */
namespace EvraTo.Framework.Common.Model.Marine.OnboardCrewing
{
    public class SaveUserPinRequest
    {
        public string? NewPin { get; set; }
        public string? OldPin{ get; set; }

    }
}
