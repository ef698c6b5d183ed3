/*
 * Code-behind for a WPF user control; its constructor only loads the XAML-defined content and adds
 * no other behavior.
 */
using System.Windows;
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.BioData
{
    /// <summary>
    /// Interaction logic for ManageCrewMobileAccountView.xaml
    /// </summary>
    public partial class ManageCrewMobileAccountView : UserControl
    {
        public ManageCrewMobileAccountView()
        {
            // Without this call the control would show none of its XAML content.
            this.InitializeComponent();
        }
    }
}
