using Infragistics.Windows.DataPresenter;

namespace EvraTo.Framework.Dashboard.Superintendent.Common.Controls.Dashboard
{
    /// <summary>
    /// The dashboard's data grid: the data presenter grid as the dashboard views place it.
    /// </summary>
    public class VXamDataGrid : XamDataGrid
    {
    }
}
