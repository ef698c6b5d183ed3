/*
 * WPF user control whose code-behind only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.Reports
{
    /// <summary>
    /// Interaction logic for HazardousGoodsReportView.xaml
    /// </summary>
    public partial class HazardousGoodsReportView : UserControl
    {
        public HazardousGoodsReportView()
        {
            // Builds the content declared in the control's markup.
            InitializeComponent();
        }
    }
}
