/*
 * Code-behind for a WPF user control with no members beyond its constructor.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.Performance
{
    /// <summary>
    /// Interaction logic for NTBRManagementTabItemView.xaml
    /// </summary>
    public partial class NTBRManagementTabItemView : UserControl
    {
        public NTBRManagementTabItemView()
        {
            // Without this call the control's XAML content would never be loaded.
            InitializeComponent();
        }
    }
}
