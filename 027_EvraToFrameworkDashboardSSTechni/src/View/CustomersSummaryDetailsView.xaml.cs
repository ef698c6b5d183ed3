/*
 * Code-behind for a user control whose layout comes from XAML; the constructor only loads it
 * through InitializeComponent.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls.ChartView;

namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    public partial class CustomersSummaryDetailsView : UserControl
    {
        public CustomersSummaryDetailsView()
        {
            InitializeComponent();
        }
    }
}
