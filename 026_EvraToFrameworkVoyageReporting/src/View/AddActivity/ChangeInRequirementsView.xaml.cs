/*
 * Obsolete-marked WPF user control code-behind; compiler warnings flag any reference, and
 * construction does nothing beyond loading the XAML-defined layout.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.VoyageReporting.ViewModel.AddActivity;

namespace EvraTo.Framework.VoyageReporting.View.AddActivity
{
    /// <summary>
    /// Interaction logic for ChangeInRequirementsView.xaml
    /// </summary>
    [Obsolete("This class is not used anymore.")]
    public partial class ChangeInRequirementsView : System.Windows.Controls.UserControl
    {
        public ChangeInRequirementsView()
        {
            // Named XAML elements stay null until this call.
            InitializeComponent();
        }
    }
}
