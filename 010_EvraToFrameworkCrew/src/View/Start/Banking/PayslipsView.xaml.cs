/*
 * Code-behind for a WPF user control; constructing it only loads the layout its XAML declares.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Banking
{
    public partial class PayslipsView : UserControl
    {
        public PayslipsView()
        {
            InitializeComponent();
        }
    }
}
