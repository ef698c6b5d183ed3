/*
 * Code-behind for a WPF user control; all of its content and behaviour come from the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.DigitalVerificationWizards
{
    /// <summary>
    /// Interaction logic for AddCommentView.xaml
    /// </summary>
    public partial class AddCommentView : UserControl
    {
        public AddCommentView()
        {
            // Loads that markup into this instance.
            InitializeComponent();
        }
    }
}
