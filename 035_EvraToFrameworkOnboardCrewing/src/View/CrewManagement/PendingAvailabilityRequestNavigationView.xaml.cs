/*
 * WPF code-behind for a pending availability request navigation control. The alias pins
 * UserControl to the WPF type, because System.Windows.Forms, which is also imported, declares a
 * class with the same name.
 */
namespace EvraTo.Framework.OnboardCrewing.View.CrewManagement
{
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Forms;
    using Application = System.Windows.Application;
    using MessageBox = System.Windows.MessageBox;
    using UserControl = System.Windows.Controls.UserControl;

    /// <summary>
    /// Interaction logic for PendingAvailabilityRequestNavigationView.xaml
    /// </summary>
    public partial class PendingAvailabilityRequestNavigationView : UserControl
    {
        public PendingAvailabilityRequestNavigationView()
        {
            // Loads the XAML-defined content into this instance; without it the control has no
            // children or bindings.
            InitializeComponent();
        }
    }
}
