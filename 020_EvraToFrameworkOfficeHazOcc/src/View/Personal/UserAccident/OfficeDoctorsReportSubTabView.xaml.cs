/*
 * Code-behind for a WPF user control among the UserAccident views; construction loads the markup
 * that declares its displayed elements.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.OfficeHazOcc.View.Personal.UserAccident
{
    /// <summary>
    /// Interaction logic for OfficeDoctorsReportSubTabView.xaml
    /// </summary>
    public partial class OfficeDoctorsReportSubTabView : UserControl
    {
        public OfficeDoctorsReportSubTabView()
        {
            InitializeComponent();
        }
    }
}
