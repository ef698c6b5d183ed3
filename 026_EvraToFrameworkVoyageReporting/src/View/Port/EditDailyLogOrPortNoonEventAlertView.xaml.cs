/*
 * Code-behind for a WPF user control whose constructor builds the visual tree from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    public partial class EditDailyLogOrPortNoonEventAlertView : UserControl
    {
        public EditDailyLogOrPortNoonEventAlertView()
        {
            InitializeComponent();
        }
    }
}
