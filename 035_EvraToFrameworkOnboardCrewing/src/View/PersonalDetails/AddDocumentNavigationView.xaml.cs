/*
 * Code-behind for a WPF user control with no logic of its own; its layout and bindings live in its
 * XAML.
 */
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for AddDocumentNavigationView.xaml
    /// </summary>
    public partial class AddDocumentNavigationView : UserControl
    {
        public AddDocumentNavigationView()
        {
            InitializeComponent();
        }
    }
}
