/*
 * The partial class carries no logic beyond its constructor, so everything this WPF user control
 * shows is declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.SignOff
{
    /// <summary>
    /// Interaction logic for SignOffClarificationDetailsRemarkDialogView.xaml
    /// </summary>
    public partial class SignOffClarificationDetailsRemarkDialogView : UserControl
    {
        public SignOffClarificationDetailsRemarkDialogView()
        {
            InitializeComponent();
        }
    }
}
