/*
 * Code-behind for a WPF user control with no logic of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.CrewList.PayscaleAndAllowances
{
    /// <summary>
    /// Interaction logic for PayScaleDetailsDialogView.xaml
    /// </summary>
    public partial class PayScaleDetailsDialogView : UserControl
    {
        public PayScaleDetailsDialogView()
        {
            // Builds the control's elements from its XAML markup.
            InitializeComponent();
        }
    }
}
