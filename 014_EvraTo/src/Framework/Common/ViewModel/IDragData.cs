/*
 * Describes one dragged item: a title to show and the navigation context it carries.
 */
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.ViewModel
{
    public interface IDragData
    {
        string DragTitle { get; }
        Services.Default.NavigationContext NavigationContext { get; }
    }
}
