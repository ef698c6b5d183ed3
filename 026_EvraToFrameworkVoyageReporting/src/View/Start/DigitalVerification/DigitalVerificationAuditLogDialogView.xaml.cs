/*
 * WPF user control code-behind that only initializes the view defined in its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for DigitalVerificationAuditLogDialogView.xaml
    /// </summary>
    public partial class DigitalVerificationAuditLogDialogView : UserControl
    {
        public DigitalVerificationAuditLogDialogView()
        {            
            // Any code added to this constructor that reads named elements belongs after this
            // call.
            InitializeComponent();            
        }        
    }
}
