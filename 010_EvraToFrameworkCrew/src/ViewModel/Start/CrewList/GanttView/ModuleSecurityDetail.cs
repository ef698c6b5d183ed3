using EvraTo.Framework.Common.Model.SharedAPI;

namespace EvraTo.Framework.Crew.ViewModel.Start.CrewList.GanttView
{
    /// <summary>
    /// A module control's permission as the Gantt view's menus read it: the module service's
    /// <see cref="ControlPermission"/> for the key.
    /// </summary>
    public class ModuleSecurityDetail
    {
        public bool Permission { get; set; }

        public static implicit operator ModuleSecurityDetail(ControlPermission permission)
        {
            return permission == null ? null : new ModuleSecurityDetail { Permission = permission.Permission };
        }
    }
}
