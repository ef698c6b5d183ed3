/*
 * Code-behind for a WPF user control that carries no logic; everything it shows is declared in its
 * XAML.
 */
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.Input;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.OnboardCrewing.ViewModel;

namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for EditCrewPhysicalDetailsView.xaml
    /// </summary>
    public partial class EditCrewPhysicalDetailsView : UserControl
    {
        public EditCrewPhysicalDetailsView()
        {
            // Must run first so the named XAML elements exist.
            this.InitializeComponent();

        }
    }
}
