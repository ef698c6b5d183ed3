/*
 * Code-behind for a WPF user control that adds no logic beyond building its XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal
{
    /// <summary>
    /// Interaction logic for OfficeHazOccDoctorsReportView.xaml
    /// </summary>
    public partial class OfficeHazOccDoctorsReportView : UserControl
    {
        public OfficeHazOccDoctorsReportView()
        {
            // Loads the matching XAML and builds its elements; named controls exist only
            // afterwards.
            InitializeComponent();
        }
    }
}
