/*
 * Code-behind for the buyers volume report user control; its constructor only calls
 * InitializeComponent, which builds the XAML-declared layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start
{
    /// <summary>
    /// Interaction logic for BuyersVolumeReportView.xaml
    /// </summary>
    public partial class BuyersVolumeReportView : UserControl
    {
        public BuyersVolumeReportView()
        {
            InitializeComponent();
        }
    }
}
