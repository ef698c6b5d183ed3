/*
 * Code-behind for a WPF user control laid out in XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port.FaopEosp
{
    public partial class AddEditRobSurveyView : UserControl
    {
        public AddEditRobSurveyView()
        {
            // Loads the XAML content and its named elements.
            this.InitializeComponent();
        }
    }
}
