using System.Windows.Controls;

namespace EvraTo.Framework.Resource.Common.Controls.Dashboard
{
    /// <summary>The frame of a dashboard page: holds its tiles.</summary>
    public class Dashboard : ContentControl
    {
    }

    /// <summary>A tile of a dashboard.</summary>
    public class DashboardTile : ContentControl
    {
    }
}
