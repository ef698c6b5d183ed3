/*
 * WPF user control code-behind whose constructor only loads the XAML, with no behaviour in code.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View
{
    /// <summary>
    /// Interaction logic for UserVesselLookupView.xaml
    /// </summary>
    public partial class UserVesselLookupView : UserControl
    {
        public UserVesselLookupView()
        {
            this.InitializeComponent();
        }
    }
}
