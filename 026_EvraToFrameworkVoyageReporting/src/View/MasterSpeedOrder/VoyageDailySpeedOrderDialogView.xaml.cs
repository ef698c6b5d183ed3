/*
 * WPF UserControl code-behind whose sole job is loading the XAML layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.MasterSpeedOrder
{
    /// <summary>
    /// Interaction logic for VoyageDailySpeedOrderDialogView.xaml
    /// </summary>
    public partial class VoyageDailySpeedOrderDialogView : UserControl
    {
        public VoyageDailySpeedOrderDialogView()
        {
            // Must run in the constructor; without it, elements named in the XAML stay null and
            // nothing renders.
            InitializeComponent();
        }
    }
}
