using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.ViewBase
{
    /// <summary>
    /// The noon report's weather: wind, temperatures, pressure and bad weather.
    /// </summary>
    public partial class NoonReportWeatherView : UserControl
    {
        public NoonReportWeatherView()
        {
            InitializeComponent();
        }
    }
}
