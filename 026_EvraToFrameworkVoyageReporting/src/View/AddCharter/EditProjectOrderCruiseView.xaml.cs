/*
 * WPF user control defined wholly in XAML; construction only loads that markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.AddCharter
{
    /// <summary>
    /// Interaction logic for EditProjectOrderCruiseView.xaml
    /// </summary>
    public partial class EditProjectOrderCruiseView : System.Windows.Controls.UserControl
    {
        /// <summary>
        /// Public and parameterless, so XAML or a hosting view can instantiate this control.
        /// </summary>
        public EditProjectOrderCruiseView()
        {
            InitializeComponent();
        }
    }
}
