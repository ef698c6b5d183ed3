/*
 * Code-behind for a WPF user control; its constructor only loads the XAML-declared layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    public partial class ClarificationDetailsRemarkDialogView : UserControl
    {
        public ClarificationDetailsRemarkDialogView()
        {
            InitializeComponent();
        }
    }
}
