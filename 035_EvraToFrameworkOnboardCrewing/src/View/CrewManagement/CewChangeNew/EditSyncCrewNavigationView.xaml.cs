/*
 * Code-behind for a WPF user control whose constructor only loads its paired XAML markup, so all
 * layout and bindings live in that markup.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;

using System.Windows.Automation.Peers;
using System.Windows.Automation.Provider;

namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement.CewChangeNew
{
    /// <summary>
    /// Interaction logic for EditSyncCrewNavigationView.xaml
    /// </summary>
    public partial class EditSyncCrewNavigationView : UserControl
    {
        public EditSyncCrewNavigationView()
        {
            // Creates the markup's elements and connects named fields, which stay null until this
            // call returns.
            InitializeComponent();
        }
    }
}
