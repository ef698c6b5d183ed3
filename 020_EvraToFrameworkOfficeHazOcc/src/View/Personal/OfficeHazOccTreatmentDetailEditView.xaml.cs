/*
 * Code-behind for a WPF user control; construction just loads the XAML markup, adding no
 * behaviour.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal
{
    /// <summary>
    /// Interaction logic for OfficeHazOccTreatmentDetailEditView.xaml
    /// </summary>
    public partial class OfficeHazOccTreatmentDetailEditView : UserControl
    {
        public OfficeHazOccTreatmentDetailEditView()
        {
            // Creates the controls declared in XAML; anything added to this constructor must
            // follow it.
            InitializeComponent();
        }
    }
}
