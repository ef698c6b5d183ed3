/*
 * Code-behind for a WPF view whose constructor loads its XAML content and whose hyperlinks pass
 * navigation requests to a shared helper.
 */
using EvraTo.Framework.Resource.Helpers;

namespace EvraTo.Framework.Crew.View.Start.Service
{
    /// <summary>
    /// Interaction logic for AddEditDebriefingDialogView.xaml
    /// </summary>
    public partial class AddEditDebriefingDialogView 
    {
        public AddEditDebriefingDialogView()
        {
            InitializeComponent();
        }

        private void Hyperlink_RequestNavigate(object sender, System.Windows.Navigation.RequestNavigateEventArgs e)
        {
            // The sender must be a Hyperlink, or this cast throws InvalidCastException.
            HyperlinkHelper.ProcessHyperlink((System.Windows.Documents.Hyperlink)sender);
        }
    }
}
