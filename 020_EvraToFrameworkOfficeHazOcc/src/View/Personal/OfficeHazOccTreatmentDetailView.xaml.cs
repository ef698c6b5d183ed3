/*
 * Code-behind for a WPF user control; its constructor builds the content by loading the paired
 * XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal
{
    /// <summary>
    /// Interaction logic for OfficeHazOccTreatmentDetailView.xaml
    /// </summary>
    public partial class OfficeHazOccTreatmentDetailView : UserControl
    {
        public OfficeHazOccTreatmentDetailView()
        {
            InitializeComponent();
        }
    }
}
