using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Dashboard
{
    /// <summary>
    /// The superintendent dashboard's frame as the start view places it: the ribbon groups, the
    /// overview and vessel panels and the dashboard tiles, shown in the order they are declared.
    /// </summary>
    public class Dashboard : ItemsControl
    {
    }
}
