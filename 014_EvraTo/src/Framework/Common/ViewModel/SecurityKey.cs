using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Common.ViewModel
{
    /// <summary>
    /// A screen control's permission as the module screens read it: the module service's
    /// <see cref="ControlPermission"/> for the key.
    /// </summary>
    public class SecurityKey
    {
        public bool Permission { get; set; }

        public static implicit operator SecurityKey(ControlPermission permission)
        {
            return permission == null ? null : new SecurityKey { Permission = permission.Permission };
        }
    }
}
