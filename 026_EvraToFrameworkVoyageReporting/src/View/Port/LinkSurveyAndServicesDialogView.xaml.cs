/*
 * Code-behind for a WPF user control; construction loads the element tree declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Port
{
    /// <summary>
    /// Interaction logic for LinkSurveyAndServicesDialogView.xaml
    /// </summary>
    public partial class LinkSurveyAndServicesDialogView : UserControl
    {
        public LinkSurveyAndServicesDialogView()
        {
            // InitializeComponent is generated from the XAML; skipping it leaves the control
            // without its markup-defined content.
            InitializeComponent();
        }
    }
}
