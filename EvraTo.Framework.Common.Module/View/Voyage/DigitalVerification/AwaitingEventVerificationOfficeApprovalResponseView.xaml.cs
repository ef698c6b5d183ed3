using System.Windows.Controls;

namespace EvraTo.Framework.Common.Module.View.Voyage.DigitalVerification
{
    /// <summary>
    /// The event awaiting verification: the vessel, event and date.
    /// </summary>
    public partial class AwaitingEventVerificationOfficeApprovalResponseView : UserControl
    {
        public AwaitingEventVerificationOfficeApprovalResponseView()
        {
            InitializeComponent();
        }
    }
}
