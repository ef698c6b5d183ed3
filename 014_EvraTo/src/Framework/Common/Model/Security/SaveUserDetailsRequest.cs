/*
 * Carries a UserDetailMain to save and a RefetchAfterSave flag, which is false unless set.
 */
#region using

using EvraTo.Contracts.Custom.Security;

#endregion

namespace EvraTo.Framework.Common.Model.Security
{
    public class SaveUserDetailsRequest
    {
        public UserDetailMain UserDetail { get; set; }
        public bool RefetchAfterSave { get; set; }
    }
}
