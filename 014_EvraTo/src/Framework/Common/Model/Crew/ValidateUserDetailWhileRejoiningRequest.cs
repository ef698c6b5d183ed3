/*
 * Wraps a UserRejoinDetail with a RefetchAfterSave flag that defaults to false when unset.
 */
namespace EvraTo.Framework.Common.Model.Crew
{
    using global::EvraTo.Contracts.Custom.Common;

    public class ValidateUserDetailWhileRejoiningRequest
    {
        public UserRejoinDetail Request { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
