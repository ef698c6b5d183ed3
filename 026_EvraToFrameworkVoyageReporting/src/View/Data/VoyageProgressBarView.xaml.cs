/*
 * Code-behind for a WPF user control whose whole layout comes from its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Data
{
    /// <summary>
    /// Interaction logic for VoyageProgressBarView.xaml
    /// </summary>
    public partial class VoyageProgressBarView : UserControl
    {
        public VoyageProgressBarView()
        {
            // Builds the XAML-defined content; without it the control renders empty.
            InitializeComponent();
        }
    }
}
