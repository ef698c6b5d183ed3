using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Dashboard
{
    /// <summary>
    /// One tile of the dashboard: holds the panel view shown in it.
    /// </summary>
    public class DashboardTile : ContentControl
    {
    }
}
