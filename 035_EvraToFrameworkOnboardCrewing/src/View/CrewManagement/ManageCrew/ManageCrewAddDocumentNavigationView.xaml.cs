/*
 * Code-behind for a WPF user control whose content is declared wholly in XAML.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.ManageCrew
{

    /// <summary>
    /// Interaction logic for ManageCrewAddDocumentNavigationView.xaml
    /// </summary>
    public partial class ManageCrewAddDocumentNavigationView : UserControl
    {
        public ManageCrewAddDocumentNavigationView()
        {
            // Loads that markup into this instance.
            InitializeComponent();
        }
    }
}
